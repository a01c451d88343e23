using System;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Shown when an export ends: saves the report and opens the destination folder
    /// </summary>
    internal partial class ExportCompletionView : Form
    {
        private const string CLASS_NAME = "ExportCompletionView";
        private ViewManager objViewManager;
        private Logger.ExceptionLogger m_ExceptionLogger;

        internal ExportCompletionView(ViewManager p_objViewManager)
        {
            InitializeComponent();
            objViewManager = p_objViewManager;
            m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);
            this.Text = ClassObjects.ResourceStrManager.GetString(objViewManager.m_ExpStopFlag ? "COMPLETION_FORM_TEXT_EXPORT_STOP" : "COMPLETION_FORM_TEXT", AppSettings.AppLanguage);
        }

        private void sysBtnSaveReport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog objSaveFileDialog = new SaveFileDialog();
                objSaveFileDialog.Filter = "CSV Files(*.csv)|*.csv";
                objSaveFileDialog.DefaultExt = "csv";
                if (DialogResult.OK == objSaveFileDialog.ShowDialog() && objViewManager.GenerateReport(objSaveFileDialog.FileName))
                {
                    MessageBox.Show(Classes.Common.Message.MESSAGE_SUCCESSFULLY_GENERATE_REPORT, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "sysBtnSaveReport_Click", ex);
            }
        }

        private void sysBtnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(objViewManager.GetDestinationFolder());
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "sysBtnOpenFolder_Click", ex);
            }
        }

        private void sysBtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
