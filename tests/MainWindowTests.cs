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
            var dialogs = ProgramStart.CloseDialogs(() => form.btnNext.PerformClick());
            Assert.Equal(new[] { "MessageBoxForm: SyriRa for Exchange Server" }, dialogs);
            Assert.Single(form.pnlBody.Controls);
            string message = null;
            Assert.False(((ucFileBrowseView)form.pnlBody.Controls[0]).CheckValidation(ref message));
            Assert.Equal("Please select at least one file.", message);
            form.Close();
        }

        [Fact]
        public void ExitInTheDemoVersionOpensTheDemoDialog()
        {
            SyriRaComponent form = ProgramStart.NewWindow();
            var exit = (PictureBox)form.Controls.Find("sysPictureBoxExit", true)[0];
            var dialogs = ProgramStart.CloseDialogs(() => exit.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(exit, new object[] { System.EventArgs.Empty }));
            Assert.Equal(new[] { "DemoVersion: SyriRa for Exchange Server" }, dialogs);
            form.Close();
        }
    }
}
