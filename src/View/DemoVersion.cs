using System;
using System.Windows.Forms;
using static TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Tells the limits of the demo version when the user leaves it
    /// </summary>
    internal partial class DemoVersion : Form
    {
        private const string CLASS_NAME = "DemoVersion";

        public DemoVersion()
        {
            InitializeComponent();
            this.Text = AppSettings.ProductTitle;
            sysLblSubHeading.Text = Classes.Common.Message.MESSAGE_DEMO_LIMITATION_SUBHEADING;
            sysLblLimitation.Text = Classes.Common.Message.MESSAGE_DEMO_LIMITATION;
        }

        private void sysBtnBuyNow_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(AppSettings.BuyWebsite);
            }
            catch (Exception ex)
            {
                new Logger.ExceptionLogger(CLASS_NAME).LogError(CLASS_NAME, "sysBtnBuyNow_Click", ex);
            }
        }

        private void sysBtnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
            // Under Mono, Exit from a dialog ends only the dialog's message loop: end the process too
            Environment.Exit(0);
        }
    }
}
