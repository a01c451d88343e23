using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using TORTEZA.SyriRaComponent.View;
using Xunit;

namespace SyriRa.Tests
{
    public class ExportTests
    {
        private const string EveryKind = @"<Database><Mailbox Name='Alice Archer'>
  <Folder Name='Inbox' Type='ipf_InBox'>
    <Mail Subject='Figures' From='bob@example.com' To='alice@example.com' Cc='carol@example.com' Sent='2024-03-04T09:30:00'>The figures.
From now on, Mondays.</Mail>
    <Folder Name='Projects'><Mail Subject='Kickoff' From='dave@example.com' To='alice@example.com' Sent='2024-03-06T10:00:00'>Kickoff notes</Mail></Folder>
  </Folder>
  <Folder Name='Contacts' Type='Contact'><Contact Subject='Bob Baker'>bob@example.com</Contact><DistList Subject='Team'>alice; bob</DistList></Folder>
  <Folder Name='Calendar' Type='Calendar'><Appointment Subject='Review' Start='2024-03-07T14:00:00' End='2024-03-07T15:00:00'>Quarterly review</Appointment></Folder>
  <Folder Name='Tasks' Type='Task'><Task Subject='Send report'>Before Friday</Task></Folder>
  <Folder Name='Notes' Type='Note'><Note Subject='Ideas'>Plants</Note></Folder>
  <Folder Name='Journal' Type='Journal'><Journal Subject='Call with Bob'>Figures</Journal></Folder>
</Mailbox></Database>";

        private static string Repeated(string p_Item, int p_Count)
        {
            return string.Concat(Enumerable.Range(1, p_Count).Select(i => p_Item.Replace("#", i.ToString())));
        }

        /// <summary>Steps 1 and 2 with the source, then step 3 with a new destination and the format's row clicked.</summary>
        private static ucExportOptionView StepThree(SyriRaComponent p_Form, string p_Layout, int p_FormatRow, out string p_Destination)
        {
            StepOneAndTwoTests.AddFile(p_Form, ProgramStart.SourceFile("Source.edb", p_Layout));
            StepOneAndTwoTests.ClickCell(p_Form, 0);
            StepOneAndTwoTests.NextAndScan(p_Form);
            p_Form.btnNext.PerformClick();
            ucExportOptionView step3 = p_Form.pnlBody.Controls.OfType<ucExportOptionView>().Single();
            ProgramStart.ClickCell(step3.dgExportOptionList, p_FormatRow);
            p_Destination = Path.GetDirectoryName(ProgramStart.SourceFile("destination", ""));
            step3.sysTextBoxDestinationPath.Text = p_Destination;
            return step3;
        }

        /// <summary>Next on step 3: step 4 exports; returns the export folder once the completion dialog has been answered.</summary>
        private static string Export(SyriRaComponent p_Form, string p_Destination, Action<Form> p_Completion = null, Action p_During = null)
        {
            bool done = false;
            ProgramStart.RunWithDialogs(() =>
            {
                p_Form.btnNext.PerformClick();
                p_During?.Invoke();
                ProgramStart.WaitFor(() => done);
            }, dialog =>
            {
                if (dialog is ExportCompletionView)
                {
                    (p_Completion ?? (d => d.Close()))(dialog);
                    done = true;
                }
                else if (dialog.GetType().Name == "DialogForm")
                    ProgramStart.ChooseFile(dialog, Path.Combine(p_Destination, "report.csv"));
                else if (dialog.Text == "SyriRa for Exchange Server" && ProgramStart.Descendants(dialog).OfType<Button>().Any(b => b.Text == "Yes"))
                    ProgramStart.Press(dialog, "Yes");
                else
                    dialog.Close();
            });
            Assert.True(done);
            return Directory.GetDirectories(p_Destination, "SyriRa_*").Single();
        }

        private static DataGridViewRow GridRow(SyriRaComponent p_Form)
        {
            return p_Form.pnlBody.Controls.OfType<ucExportProgressView>().Single().sysDataGridViewProgress.Rows.Cast<DataGridViewRow>().Single();
        }

        [Fact]
        public void PstWithoutOutlookModeListsEveryFolderAndItemThroughPawAndCountsThem()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            ucExportOptionView step3 = StepThree(form, EveryKind, 0, out destination);
            var asked = ProgramStart.RunWithDialogs(() => step3.sysChkPstWriter.Checked = false, dialog => ProgramStart.Press(dialog, "Yes"));
            Assert.Equal("MessageBoxForm: Without Outlook mode, some item properties may not be exported. Do you want to export without Outlook mode?", asked.Single());

            string listing = File.ReadAllText(Path.Combine(Export(form, destination), "Alice Archer.pst"));
            Assert.Contains("Folder\tAlice Archer\\Inbox\\Projects\n", listing);
            Assert.Contains("Item\tAlice Archer\\Calendar\tAppointmentItem\tReview\n", listing);
            Assert.Equal(8, listing.Split('\n').Count(l => l.StartsWith("Item\t")));
            Assert.Contains(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name == "PAW");

            DataGridViewRow row = GridRow(form);
            Assert.Equal(new object[] { "8", "0", "2", "2", "1", "1", "1", "1", "Completed" }, row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
            Assert.True(form.btnBack.Enabled);
            form.Close();
        }

        [Fact]
        public void MsgWritesAnOutlookMessagePerItemUnderTheMailboxTree()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, EveryKind, 1, out destination);
            string mailbox = Path.Combine(Export(form, destination), "Alice Archer");

            string[] messages = Directory.GetFiles(mailbox, "*.msg", SearchOption.AllDirectories);
            Assert.Equal(8, messages.Length);
            Assert.True(File.Exists(Path.Combine(mailbox, "Inbox", "Projects", "Kickoff.msg")));
            Assert.True(File.Exists(Path.Combine(mailbox, "Calendar", "Review.msg")));
            Assert.All(messages, m => Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, File.ReadAllBytes(m).Take(4)));
            form.Close();
        }

        [Fact]
        public void TheNamingConventionChosenInStepThreeNamesTheMailFiles()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            ucExportOptionView step3 = StepThree(form, EveryKind, 1, out destination);
            ProgramStart.Find<ComboBox>(step3, "comboBox_NamConv").SelectedItem = "From+Subject+Date(YYYY-MM-DD)";
            string mailbox = Path.Combine(Export(form, destination), "Alice Archer");

            Assert.True(File.Exists(Path.Combine(mailbox, "Inbox", "bob@example.com_Figures_2024_3_4.msg")));
            form.Close();
        }

        [Fact]
        public void EmlCopiesTheMailsOfMailFoldersOnly()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            ucExportOptionView step3 = StepThree(form, EveryKind, 2, out destination);
            // the destination as a network share path, \\tmp\... (MONO_IOMAP maps it to //tmp/...)
            step3.sysTextBoxDestinationPath.Text = "\\\\" + destination.TrimStart('/').Replace('/', '\\');
            string mailbox = Path.Combine(Export(form, destination), "Alice Archer");

            Assert.Equal(new[] { "Figures.eml", "Kickoff.eml" }, Directory.GetFiles(mailbox, "*", SearchOption.AllDirectories).Select(Path.GetFileName).OrderBy(n => n));
            string eml = File.ReadAllText(Path.Combine(mailbox, "Inbox", "Figures.eml"));
            Assert.Contains("Subject: Figures", eml);
            Assert.Contains("To: alice@example.com", eml);
            Assert.Contains("From now on, Mondays.", eml);
            Assert.Equal("2", GridRow(form).Cells["Mails"].Value);
            form.Close();
        }

        [Fact]
        public void PdfWritesARenderableDocumentPerItem()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, EveryKind, 3, out destination);
            string mailbox = Path.Combine(Export(form, destination), "Alice Archer");

            Assert.Equal(8, Directory.GetFiles(mailbox, "*.pdf", SearchOption.AllDirectories).Length);
            string pdf = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(Path.Combine(mailbox, "Inbox", "Figures.pdf")));
            Assert.StartsWith("%PDF-1.4", pdf);
            Assert.Contains("(From: bob@example.com) Tj", pdf);
            Assert.Contains("(From now on, Mondays.) Tj", pdf);
            int xref = int.Parse(pdf.Substring(pdf.LastIndexOf("startxref") + 10).Split('\n')[0]);
            Assert.StartsWith("xref", pdf.Substring(xref));
            form.Close();
        }

        [Fact]
        public void MboxAppendsTheMailsOfEachMailFolderBehindFromLines()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, EveryKind, 4, out destination);
            string mailbox = Path.Combine(Export(form, destination), "Alice Archer");

            string[] inbox = File.ReadAllLines(Path.Combine(mailbox, "Inbox.mbox"));
            Assert.StartsWith("From bob@example.com Mon Mar 4 09:30:00 2024", inbox[0]);
            Assert.Single(inbox, l => l.StartsWith("From "));
            Assert.Contains(">From now on, Mondays.", inbox);
            Assert.True(File.Exists(Path.Combine(mailbox, "Inbox", "Projects.mbox")));
            Assert.False(File.Exists(Path.Combine(mailbox, "Contacts.mbox")));
            form.Close();
        }

        [Fact]
        public void SaveReportWritesARowPerSourceFile()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, EveryKind, 0, out destination);
            Export(form, destination, completion =>
            {
                Assert.Equal("Export Completed", completion.Text);
                ProgramStart.Press(completion, "Save Report");
                completion.Close();
            });

            string[] report = File.ReadAllLines(Path.Combine(destination, "report.csv"));
            Assert.Equal("Source File,Exported Path,Item Count,Failed,Mails,Contacts,Calendars,Tasks,Journals,Notes,Status", report[0]);
            Assert.Equal(2, report.Length);
            Assert.EndsWith(",8,0,2,2,1,1,1,1,Completed", report[1]);
            form.Close();
        }

        [Fact]
        public void StopDuringAnExportEndsInAborted()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, "<Database><Mailbox Name='Big'><Folder Name='Inbox' Type='ipf_InBox'>" + Repeated("<Mail Subject='Mail #'>Body #</Mail>", 10000) + "</Folder><Folder Name='Archive' Type='ipf_InBox'><Mail Subject='Late'>x</Mail></Folder></Mailbox></Database>", 0, out destination);
            string title = null;
            Export(form, destination, completion => { title = completion.Text; completion.Close(); }, () =>
            {
                ProgramStart.WaitFor(() => form.pnlBody.Controls.OfType<ucExportProgressView>().Single().sysDataGridViewProgress.Rows.Count > 0 && int.Parse((string)GridRow(form).Cells["ItemCount"].Value) > 0);
                form.pnlBody.Controls.OfType<ucExportProgressView>().Single().sysButtonStopExport.PerformClick();
            });
            Assert.Equal("Export Stopped", title);
            Assert.Equal("Aborted", GridRow(form).Cells["Status"].Value);
            Assert.InRange(int.Parse((string)GridRow(form).Cells["ItemCount"].Value), 1, 9999);
            form.Close();
        }

        [Fact]
        public void TheDemoVersionStopsAt25ItemsOfAKindAndBlanksTheMailsPastThem()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            StepThree(form, "<Database><Mailbox Name='Demo'><Folder Name='Inbox' Type='ipf_InBox'>" + Repeated("<Mail Subject='Mail #'>Body #</Mail>", 30)
                + "</Folder><Folder Name='Contacts' Type='Contact'>" + Repeated("<Contact Subject='Contact #'>c</Contact>", 20) + Repeated("<DistList Subject='List #'>d</DistList>", 10)
                + "</Folder></Mailbox></Database>", 3, out destination);
            string mailbox = Path.Combine(Export(form, destination), "Demo");

            Assert.Equal(30, Directory.GetFiles(Path.Combine(mailbox, "Inbox"), "*.pdf").Length);
            Assert.Equal(25, Directory.GetFiles(Path.Combine(mailbox, "Contacts"), "*.pdf").Length);
            Assert.Contains("(Body 25) Tj", File.ReadAllText(Path.Combine(mailbox, "Inbox", "Mail 25.pdf")));
            Assert.Contains("(SyriRa for Exchange Server) Tj", File.ReadAllText(Path.Combine(mailbox, "Inbox", "Mail 26.pdf")));
            form.Close();
        }

        [Fact]
        public void StepThreeRefusesAMissingDestinationWithOrWithoutASplitAndASplitSizeOfZero()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            string destination;
            ucExportOptionView step3 = StepThree(form, EveryKind, 0, out destination);
            step3.sysTextBoxDestinationPath.Text = Path.Combine(destination, "missing");
            Assert.Equal(new[] { "MessageBoxForm: The destination folder does not exist. Please choose a valid folder." }, ProgramStart.RunWithDialogs(() => form.btnNext.PerformClick()));

            step3.sysTextBoxDestinationPath.Text = destination;
            step3.checkBoxSplitPST.Checked = true;
            step3.numericUpDownPstSize.Value = 0;
            Assert.Equal(new[] { "MessageBoxForm: Please enter a valid PST size." }, ProgramStart.RunWithDialogs(() => form.btnNext.PerformClick()));
            step3.numericUpDownPstSize.Value = 5;
            step3.sysTextBoxDestinationPath.Text = Path.Combine(destination, "missing");
            Assert.Equal(new[] { "MessageBoxForm: The destination folder does not exist. Please choose a valid folder." }, ProgramStart.RunWithDialogs(() => form.btnNext.PerformClick()));
            Assert.True(step3.Visible);
            form.Close();
        }
    }
}
