using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using TORTEZA.SyriRaComponent.Classes;

namespace SyriRa.Tests
{
    /// <summary>
    /// Starts the main window as Program does, and answers the dialogs it opens.
    /// </summary>
    internal static class ProgramStart
    {
        /// <summary>
        /// A new window, as in a new process: the ViewManager singleton is made anew. The test host is not
        /// SyriRa.exe, so Settings is handed the appSettings of the program's own SyriRa.exe.config.
        /// </summary>
        internal static SyriRaComponent NewWindow()
        {
            typeof(ViewManager).GetField("m_objViewManager", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Settings.m_keyValueCollection = ConfigurationManager.OpenExeConfiguration(typeof(SyriRaComponent).Assembly.Location).AppSettings.Settings;
            SyriRaComponent form = new SyriRaComponent();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs an action that may open modal dialogs. Each dialog is recorded ("Type: text", a message box by its
        /// message) and handed to the answer, which by default closes it.
        /// </summary>
        internal static List<string> RunWithDialogs(Action p_Action, Action<Form> p_Answer = null)
        {
            List<string> dialogs = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Modal || !open.Visible || !seen.Add(open))
                        continue;
                    FieldInfo message = open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogs.Add(open.GetType().Name + ": " + (message != null ? message.GetValue(open) : open.Text));
                    Form dialog = open;
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try { (p_Answer ?? (f => f.Close()))(dialog); }
                        catch (Exception) { dialog.Close(); throw; }
                    }));
                }
            };
            timer.Start();
            try { p_Action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return dialogs;
        }

        /// <summary>Answers Mono's file dialog with a path.</summary>
        internal static void ChooseFile(Form p_FileDialog, string p_Path)
        {
            List<Control> all = Descendants(p_FileDialog).ToList();
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = p_Path;
            all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        internal static T Find<T>(Control p_Root, string p_Name) where T : Control
        {
            return (T)p_Root.Controls.Find(p_Name, true)[0];
        }

        /// <summary>Clicks a button of a dialog by its text (a message box's "Yes", say).</summary>
        internal static void Press(Form p_Dialog, string p_Text)
        {
            Descendants(p_Dialog).OfType<Button>().First(b => b.Text == p_Text).PerformClick();
        }

        /// <summary>Clicks a cell of a grid: it becomes the current cell, then the click.</summary>
        internal static void ClickCell(DataGridView p_Grid, int p_Row)
        {
            p_Grid.CurrentCell = p_Grid.Rows[p_Row].Cells[0];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p_Grid, new object[] { new DataGridViewCellEventArgs(0, p_Row) });
        }

        internal static void Click(Control p_Control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p_Control, new object[] { EventArgs.Empty });
        }

        /// <summary>Pumps the window's messages until the condition holds (or the time is out).</summary>
        internal static void WaitFor(Func<bool> p_Condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!p_Condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        internal static IEnumerable<Control> Descendants(Control p_Root)
        {
            foreach (Control child in p_Root.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        /// <summary>A source file in the reader's layout, in a new temporary folder.</summary>
        internal static string SourceFile(string p_Name, string p_Layout)
        {
            string folder = Path.Combine(Path.GetTempPath(), "SyriRaTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, p_Name);
            File.WriteAllText(path, p_Layout);
            return path;
        }
    }
}
