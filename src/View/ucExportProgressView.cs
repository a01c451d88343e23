/*
 * Shows export progress and hands its logic to an ExportProgressViewPresenter, which receives this
 * view and the ViewManager. The presenter sets label texts through the write-only Label properties
 * below. On Load it reads labels and headers, then DoTask resets the status and runs the
 * presenter's export on a background thread. The stop button asks for confirmation, then disables
 * itself and notifies the presenter.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent.View
{
    internal partial class ucExportProgressView : UserControl
    {
        private ExportProgressViewPresenter objExportProgressViewPresenter;

        internal ucExportProgressView(ViewManager objMgr)
        {
            InitializeComponent();
            // Created after InitializeComponent, so the labels and grid already exist when the
            // presenter gets this view.
            objExportProgressViewPresenter = new ExportProgressViewPresenter(this, objMgr);

        }

        internal string LabelCurrentStatus
        {
            set { sysLabelCurrentStatus.Text = value; }
        }

        internal string LabelDestinationPath
        {
            set { sysLabelDestinationPath.Text = value; }
        }

        internal string LabelExportStatus
        {
            set { sysLabelExportStatus.Text = value; }
        }

        internal string LabelStepInfo
        {
            set { sysLabelStepInfo.Text = value; }
        }

        internal string LabelSteps
        {
            set { sysLabelSteps.Text = value; }
        }

        internal string LabelPercent
        {
            set { sysLabelPercent.Text = value; }
        }

        internal string LabelScanningInProgress
        {
            set { sysLabelScanningInProgress.Text = value; }
        }

        private void ucExportProgressView_Load(object sender, EventArgs e)
        {
            // Texts and headers are loaded before DoTask starts the export, so the screen is
            // filled in before any progress arrives.
            objExportProgressViewPresenter.ReadLabelsFromResourceFile();
            objExportProgressViewPresenter.ReadHeadersFromXMLFile();
            DoTask();
        }

        /// <summary>
        /// Returns as soon as the worker thread starts. Any exception from the reset or from
        /// starting the thread is caught and discarded.
        /// </summary>
        public void DoTask()
        {
            try
            {
                objExportProgressViewPresenter.ResetExportStatus();
                ThreadStart delFetch = () => ExportFolders();
                Thread th = new Thread(delFetch);
                // A background thread does not keep the process alive once all foreground threads
                // have ended.
                th.IsBackground = true;
                th.Start();
            }
            catch (System.Exception)
            {
            }
        }

        private void sysButtonStopExport_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show(Classes.Common.Message.MESSAGE_CONFIRM_TO_STOP_EXPORT,
                                       AppSettings.ProductTitle,
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Disabled only after a Yes answer, so choosing No leaves the export running
                    // and the button usable.
                    sysButtonStopExport.Enabled = false;
                    objExportProgressViewPresenter.sysButtonStop_Click();
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// To Export the selected folders from Exchange database to destination path
        /// </summary>
        private void ExportFolders()
        {
            // Runs on the worker thread started by DoTask, not on the UI thread.
            objExportProgressViewPresenter.ExportFolders();
        }

    }
}
