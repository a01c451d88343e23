using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using TORTEZA.SyriRaComponent.Classes;

namespace SyriRa.Tests
{
    /// <summary>
    /// Starts the main window as Program does. The test host is not SyriRa.exe, so Settings is handed the
    /// appSettings of the program's own SyriRa.exe.config, which its start would read.
    /// </summary>
    internal static class ProgramStart
    {
        internal static SyriRaComponent NewWindow()
        {
            Settings.m_keyValueCollection = ConfigurationManager.OpenExeConfiguration(typeof(SyriRaComponent).Assembly.Location).AppSettings.Settings;
            SyriRaComponent form = new SyriRaComponent();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs an action that may open modal dialogs; each dialog is recorded (its type and text) and closed.
        /// </summary>
        internal static List<string> CloseDialogs(System.Action p_Action)
        {
            List<string> dialogs = new List<string>();
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open.Modal)
                    {
                        dialogs.Add(open.GetType().Name + ": " + open.Text);
                        open.Close();
                    }
                }
            };
            timer.Start();
            try { p_Action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return dialogs;
        }

        private static IEnumerable<Form> Cast(this FormCollection p_Forms)
        {
            foreach (Form f in p_Forms) yield return f;
        }
    }
}
