using System.Reflection;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyriRa.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowStartsAtStepOneWithItsTexts()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            ucFileBrowseView step1 = Assert.IsType<ucFileBrowseView>(form.pnlBody.Controls[0]);
            Assert.True(step1.Visible);
            Assert.Equal("SyriRa for Exchange Server", form.Text);
            Assert.Equal("< Back", form.btnBack.Text);
            Assert.Equal("Next >", form.btnNext.Text);
            Assert.False(form.btnBack.Enabled);
            Assert.True(form.btnNext.Enabled);
            form.Close();
        }

        [Fact]
        public void NextWithNoFileCheckedStaysAtStepOne()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            var dialogs = ProgramStart.RunWithDialogs(() => form.btnNext.PerformClick());
            Assert.Equal(new[] { "MessageBoxForm: Please select at least one file." }, dialogs);
            Assert.Single(form.pnlBody.Controls);
            form.Close();
        }

        [Fact]
        public void DraggingTheHeaderMovesTheWindowAndRaisesMouseMove()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            foreach (Control header in new Control[] { ProgramStart.Find<Panel>(form, "sysPanelHeader"), ProgramStart.Find<Label>(form, "sysLabelTitle") })
            {
                int moves = 0, left = form.Left;
                header.MouseMove += (s, e) => moves++;
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(header, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(header, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 30, 10, 0) });
                Assert.Equal(1, moves);
                Assert.Equal(left + 20, form.Left);
            }
            form.Close();
        }

        [Fact]
        public void ExitInTheDemoVersionOpensTheDemoDialog()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            var exit = ProgramStart.Find<PictureBox>(form, "sysPictureBoxExit");
            var dialogs = ProgramStart.RunWithDialogs(() => ProgramStart.Click(exit));
            Assert.Equal(new[] { "DemoVersion: SyriRa for Exchange Server" }, dialogs);
            form.Close();
        }
    }
}
