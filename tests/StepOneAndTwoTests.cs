using System.IO;
using System.Linq;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.View;
using Xunit;

namespace SyriRa.Tests
{
    public class StepOneAndTwoTests
    {
        internal const string TwoMailboxes = @"<Database>
  <Mailbox Name='Alice Archer'>
    <Folder Name='Inbox' Type='ipf_InBox'>
      <Mail Subject='Figures' From='bob@example.com' To='alice@example.com' Sent='2024-03-04T09:30:00'>The figures.</Mail>
      <Folder Name='Projects'><Mail Subject='Kickoff' From='dave@example.com' To='alice@example.com'>Mondays.</Mail></Folder>
    </Folder>
    <Folder Name='Contacts' Type='Contact'><Contact Subject='Bob Baker'>bob@example.com</Contact></Folder>
  </Mailbox>
  <Mailbox Name='Bob Baker'><Folder Name='Inbox' Type='ipf_InBox'/></Mailbox>
</Database>";

        internal const string OneMailbox = "<Database><Mailbox Name='Carol'><Folder Name='Inbox' Type='ipf_InBox'/></Mailbox></Database>";

        /// <summary>Browse, choose each .edb in turn in the file dialog, OK: the last one joins the grid.</summary>
        internal static System.Collections.Generic.List<string> AddFile(SyriRaComponent p_Form, params string[] p_EdbPaths)
        {
            ucFileBrowseView step1 = (ucFileBrowseView)p_Form.pnlBody.Controls[0];
            int chosen = 0;
            return ProgramStart.RunWithDialogs(() => ProgramStart.Find<Button>(step1, "btnBrowse").PerformClick(), dialog =>
            {
                if (dialog is SelectEdbWithStmFile)
                {
                    foreach (string edb in p_EdbPaths)
                        ProgramStart.Find<Button>(dialog, "sysButtonEDBFile").PerformClick();
                    ProgramStart.Find<Button>(dialog, "sysBtnOK").PerformClick();
                }
                else if (dialog.GetType().Name == "DialogForm")
                    ProgramStart.ChooseFile(dialog, p_EdbPaths[chosen++]);
                else
                    dialog.Close();
            });
        }

        internal static void ClickCell(SyriRaComponent p_Form, int p_Row)
        {
            ProgramStart.ClickCell(((ucFileBrowseView)p_Form.pnlBody.Controls[0]).dataGridViewBrowseFile, p_Row);
        }

        /// <summary>Next from step 1, then waits until step 2 has scanned.</summary>
        internal static TreeView NextAndScan(SyriRaComponent p_Form)
        {
            p_Form.btnNext.PerformClick();
            ucFolderView step2 = p_Form.pnlBody.Controls.OfType<ucFolderView>().Single();
            ProgramStart.WaitFor(() => step2.sysRadioButtonAll.Enabled);
            return ProgramStart.Find<TreeView>(step2, "sysTreeViewFolders");
        }

        [Fact]
        public void BrowseAddsTheEdbWithTheStmBesideItAndItsRowIsChecked()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string edb = ProgramStart.SourceFile("First.edb", TwoMailboxes);
            string stm = Path.ChangeExtension(edb, ".stm");
            File.WriteAllText(stm, "");

            Assert.Equal(2, AddFile(form, edb).Count);
            DataGridViewRow row = ((ucFileBrowseView)form.pnlBody.Controls[0]).dataGridViewBrowseFile.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal(edb, row.Cells["FileName"].Value);
            Assert.Equal(new FileInfo(edb).Length / 1024, row.Cells["FileSize"].Value);
            Assert.Equal(stm, row.Cells["STMFileName"].Value);

            ProgramStart.Find<CheckBox>(form, "chkBoxAdvanceScan").Checked = true;
            ClickCell(form, 0);
            Assert.Equal(edb, ViewManager.GetInstance().m_SelectedFiles.Single().fileName);
            Assert.True(ViewManager.GetInstance().m_SelectedFiles.Single().IsAdvanceScan);
            ClickCell(form, 0);
            Assert.Empty(ViewManager.GetInstance().m_SelectedFiles);

            // First.edb, then Second.edb that has no .stm beside it: Second.edb's row has no .stm
            AddFile(form, edb, ProgramStart.SourceFile("Second.edb", OneMailbox));
            Assert.Equal("", ((ucFileBrowseView)form.pnlBody.Controls[0]).dataGridViewBrowseFile.Rows[1].Cells["STMFileName"].Value);
            form.Close();
        }

        [Fact]
        public void StepOneRefusesAWrongExtensionAnEmptyPathAndAFileAddedTwice()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            ucFileBrowseView step1 = (ucFileBrowseView)form.pnlBody.Controls[0];
            string edb = ProgramStart.SourceFile("First.edb", TwoMailboxes);
            string txt = Path.ChangeExtension(edb, ".txt");
            File.WriteAllText(txt, "");

            var dialogs = ProgramStart.RunWithDialogs(() => ProgramStart.Find<Button>(step1, "btnBrowse").PerformClick(), dialog =>
            {
                if (dialog is SelectEdbWithStmFile)
                {
                    ProgramStart.Find<Button>(dialog, "sysButtonEDBFile").PerformClick();
                    ProgramStart.Find<Button>(dialog, "sysBtnOK").PerformClick();
                    dialog.Close();
                }
                else if (dialog.GetType().Name == "DialogForm")
                    ProgramStart.ChooseFile(dialog, txt);
                else
                    dialog.Close();
            });
            Assert.Equal("MessageBoxForm: Please select a file with the proper extension.", dialogs[2]);
            Assert.Equal("MessageBoxForm: Please select an EDB file.", dialogs[3]);
            Assert.Equal(0, step1.dataGridViewBrowseFile.RowCount);

            AddFile(form, edb);
            Assert.Equal("MessageBoxForm: This file has already been added.", AddFile(form, edb).Last());
            Assert.Equal(1, step1.dataGridViewBrowseFile.RowCount);
            form.Close();
        }

        [Fact]
        public void NextScansTheCheckedFilesIntoTheTree()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string first = ProgramStart.SourceFile("First.edb", TwoMailboxes);
            string second = ProgramStart.SourceFile("Second.edb", OneMailbox);
            AddFile(form, first);
            AddFile(form, second);
            CheckBox selectAll = ((ucFileBrowseView)form.pnlBody.Controls[0]).dataGridViewBrowseFile.Controls.OfType<CheckBox>().Single();
            ProgramStart.Click(selectAll);
            ProgramStart.Click(selectAll);
            Assert.Empty(ViewManager.GetInstance().m_SelectedFiles);
            ProgramStart.Click(selectAll);
            Assert.Equal(2, ViewManager.GetInstance().m_SelectedFiles.Count);

            TreeView tree = NextAndScan(form);
            Assert.Equal(new[] { first, second }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode alice = tree.Nodes[0].Nodes[0];
            Assert.Equal(new[] { "Alice Archer", "Bob Baker" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Inbox", "Contacts" }, alice.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Projects", alice.Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { "Inbox", "Contacts" }, alice.Nodes.Cast<TreeNode>().Select(n => n.ImageKey));
            Assert.True(alice.Nodes[0].Nodes[0].Checked);
            Assert.Equal(5, ViewManager.GetInstance().m_SelectedFoldersForExport.Values.Sum(f => f.Count));
            Assert.True(form.btnNext.Enabled && form.btnBack.Enabled);
            form.Close();
        }

        [Fact]
        public void SelectedFoldersLetsTheUserUncheckAndNextWantsOneFolder()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            AddFile(form, ProgramStart.SourceFile("First.edb", TwoMailboxes));
            ClickCell(form, 0);
            TreeView tree = NextAndScan(form);
            ucFolderView step2 = (ucFolderView)tree.Parent.Parent.Parent;

            step2.sysRadioButtonSelected.Checked = true;
            Assert.True(tree.Enabled);
            Assert.Equal(0, ViewManager.GetInstance().m_SelectedFoldersForExport.Values.Sum(f => f.Count));
            tree.Nodes[0].Nodes[0].Nodes[1].Checked = true;
            Assert.Equal("Contacts", ((TORTEZA.SysMessagingItems.Folder)ViewManager.GetInstance().m_SelectedFoldersForExport.Values.Single(f => f.Count > 0)[0]).m_strFolderName);

            tree.Nodes[0].Nodes[0].Nodes[1].Checked = false;
            var dialogs = ProgramStart.RunWithDialogs(() => form.btnNext.PerformClick());
            Assert.Equal(new[] { "MessageBoxForm: Please select at least one folder." }, dialogs);
            Assert.True(step2.Visible);
            form.Close();
        }

        [Fact]
        public void BackUncheckAndAddAnotherFileUpdatesTheTree()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string first = ProgramStart.SourceFile("First.edb", TwoMailboxes);
            string second = ProgramStart.SourceFile("Second.edb", OneMailbox);
            AddFile(form, first);
            ClickCell(form, 0);
            NextAndScan(form);

            form.btnBack.PerformClick();
            ClickCell(form, 0);
            AddFile(form, second);
            ClickCell(form, 1);
            TreeView tree = NextAndScan(form);
            Assert.Equal(new[] { second }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Carol" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            form.Close();
        }
    }
}
