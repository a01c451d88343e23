/*
 * Connects a long-running export in ViewManager to the ucExportProgressView control, showing a row
 * of item counts per exported file plus status labels, a progress bar and a completion dialog. The
 * two-argument constructor subscribes four private handlers to the manager's events. Each handler
 * first checks InvokeRequired and, when raised off the UI thread, re-posts itself with BeginInvoke
 * through one of the nested delegates before touching any control. Grid columns must be created by
 * ReadHeadersFromXMLFile before progress rows arrive, because the update handler finds cells by
 * column name. ResetExportStatus clears the grid, labels and the manager's stop flag between runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Principal;
using System.Xml;

using TORTEZA.SyriRaComponent.View;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;

using SYSLocalLibrary;
using Logger;

using TORTEZA.SysMessagingItems;
using TORTEZA.MailExaminerCommon;



namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// Presenter for the export progress step; it holds no export state itself and reads the stop
    /// flag and export info from the shared ViewManager.
    /// </summary>
    class ExportProgressViewPresenter
    {
        private const string CLASS_NAME = "ExportProgressViewPresenter";
        /// <summary>
        /// View whose controls every handler writes to; only the two-argument constructor assigns
        /// it.
        /// </summary>
        private ucExportProgressView objExportProgressView;
        /// <summary>
        /// Supplies localized strings, looked up by key with AppSettings.AppLanguage in each call.
        /// </summary>
        private ClassResourceManager objResourceFile;
        private ExceptionLogger m_ExceptionLogger;
        /// <summary>
        /// Source of export events and holder of m_ExpStopFlag and m_ExpInfoObj, which this
        /// presenter both reads and writes.
        /// </summary>
        private ViewManager objViewManager;

        /// <summary>
        /// Constructor.
        /// </summary>        
        public ExportProgressViewPresenter()
        {
            // Builds only the resource manager and logger; the view and ViewManager fields stay
            // null, and no event handlers are attached.
            this.objResourceFile = new ClassResourceManager(GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }
        public ExportProgressViewPresenter(ucExportProgressView p_objExportProgressView, ViewManager objMgr)
        {
            this.objExportProgressView = p_objExportProgressView;
            this.objResourceFile = new ClassResourceManager(GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);

            this.objViewManager = objMgr;
            // Removing before adding leaves at most one subscription of this instance's handler;
            // on a freshly built instance the removal finds nothing and does nothing.
            objViewManager.OnUpdateProcess -= new ViewManager.delUpdateProgress(objViewManager_OnUpdateProcess);
            objViewManager.OnUpdateProcess += new ViewManager.delUpdateProgress(objViewManager_OnUpdateProcess);

            objViewManager.OnExportStart -= new ViewManager.delExportStart(objViewManager_OnExportStart);
            objViewManager.OnExportStart += new ViewManager.delExportStart(objViewManager_OnExportStart);

            // The completion event shares the delExportStart signature, so it carries an
            // ExportStatusInfo just like the start event.
            objViewManager.OnExportCompletion -= new ViewManager.delExportStart(objViewManager_OnExportCompletion);
            objViewManager.OnExportCompletion += new ViewManager.delExportStart(objViewManager_OnExportCompletion);

            objViewManager.OnUpdateProgressBarPercentage -= new ViewManager.delUpdateProgressBar(objViewManager_OnProgressBarPercentage);
            objViewManager.OnUpdateProgressBarPercentage += new ViewManager.delUpdateProgressBar(objViewManager_OnProgressBarPercentage);

            // Subscribed with a plain += only, without the removal step used for the other three
            // events.
            objViewManager.OnExportFolderChanged += new ViewManager.delUpdateExportFOlder(objViewManager_OnExportFolderChanged);

        }

        /// <summary>
        /// Updates status of the folder being exported
        /// </summary>
        private void objViewManager_OnExportFolderChanged(Folder objFolder)
        {
            try
            {                
                if (this.objExportProgressView.InvokeRequired)
                {
                    // BeginInvoke queues this same method on the control's UI thread and returns
                    // at once; on that second pass InvokeRequired is false and the else branch
                    // runs.
                    this.objExportProgressView.BeginInvoke(new delUpdateExportingFolder(objViewManager_OnExportFolderChanged), objFolder);
                }
                else
                {
                    // A null folder makes this line throw, and the empty catch swallows it, so the
                    // label simply keeps its previous text.
                    this.objExportProgressView.lblExportStatusVal.Text = "Exporting " + objFolder.m_strFolderName;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Updates the progress bar control
        /// </summary>
        private void objViewManager_OnProgressBarPercentage(int iPercent)
        {
            try
            {
                if (this.objExportProgressView.InvokeRequired)
                {
                    this.objExportProgressView.BeginInvoke(new delUpdateProgressBar(objViewManager_OnProgressBarPercentage), iPercent);
                }
                else
                {
                    // ProgressBar.Value throws ArgumentOutOfRangeException for a value outside
                    // Minimum..Maximum; the empty catch swallows it, so such a percentage leaves
                    // the bar where it was.
                    objExportProgressView.sysProgressBarExport.Value = iPercent;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Does the assignment to objview  
        /// updates the export completion information with the result 
        /// by calling the export completion view popup
        /// </summary>       
        /// <param name="objExportStatus"></param>
        private void objViewManager_OnExportCompletion(ExportStatusInfo objExportStatus)
        {
            try
            {
                if (this.objExportProgressView.InvokeRequired)
                {
                    this.objExportProgressView.BeginInvoke(new delExportStatusInfo(objViewManager_OnExportCompletion), objExportStatus);
                }
                else
                {
                    // A null status object is ignored without changing any control.
                    if (objExportStatus != null)
                    {
                        objExportProgressView.lblExportStatusVal.Text = objExportStatus.exportStatus;

                        //To Show Finsh button after Completing export
                        objViewManager.ChangeBackBtnEnableSatus(true);
                        // Undoes the wait cursor set by sysButtonStop_Click.
                        objExportProgressView.Cursor = Cursors.Default;

                        // The bar is forced to 100 whether the export finished or was stopped.
                        objExportProgressView.sysProgressBarExport.Value = 100;

                        objExportProgressView.sysButtonStopExport.Enabled = false;

                        // A new completion dialog is built for every completion event; ShowDialog
                        // below blocks the UI thread until the user closes it.
                        ExportCompletionView objExportCompletion = new ExportCompletionView(objViewManager);
                        // The manager's stop flag picks the message set: true gives the stopped
                        // and not-complete texts, false the congratulation and completion texts.
                        // ResetExportStatus sets it back to false.
                        if (objViewManager.m_ExpStopFlag)
                        {
                            objExportCompletion.sysLblCongratulation.Text = objResourceFile.GetString("MESSAGE_EXPORTSTOP", AppSettings.AppLanguage);
                            objExportCompletion.sysLblSuccessfullMessage.Text = objResourceFile.GetString("MESSAGE_EXPORT_NOT_COMPLETE", AppSettings.AppLanguage);
                            objExportProgressView.sysLabelScanningInProgress.Text = objResourceFile.GetString("LABLE_EXPORT_ABORTED", AppSettings.AppLanguage);

                        }
                        else
                        {
                            objExportCompletion.sysLblCongratulation.Text = objResourceFile.GetString("MESSAGE_CONGRATULATION", AppSettings.AppLanguage);
                            objExportCompletion.sysLblSuccessfullMessage.Text = objResourceFile.GetString("MESSAGE_EXPORT_COMPLETION", AppSettings.AppLanguage);
                            objExportProgressView.sysLabelScanningInProgress.Text = objResourceFile.GetString("LABLE_EXPORT_COMPLETION", AppSettings.AppLanguage);
                        }

                        // Calling export completion popup
                        objExportCompletion.ShowDialog();
                    }
                }
            }
            catch (Exception err)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "objViewManager_OnExportCompletion", err);
            }
        }

        /// <summary>
        /// Assigns the value to objview
        /// </summary>       
        /// <param name="objExportStatus"></param>
        private void objViewManager_OnExportStart(ExportStatusInfo objExportStatus)
        {
            try
            {
                if (this.objExportProgressView.InvokeRequired)
                {
                    this.objExportProgressView.BeginInvoke(new delExportStatusInfo(objViewManager_OnExportStart), objExportStatus);
                }
                else
                {
                    if (objExportStatus != null)
                    {
                        // Fills the destination path and status labels from the start event's
                        // payload.
                        objExportProgressView.lblDestPathVal.Text = objExportStatus.destFilePath;
                        objExportProgressView.lblExportStatusVal.Text = objExportStatus.exportStatus;

                        //To Hide Finsh button while Exporting
                        objViewManager.ChangeBackBtnEnableSatus(false);
                        // Stop is enabled only while an export runs; the completion handler
                        // disables it again.
                        objExportProgressView.sysButtonStopExport.Enabled = true;
                    }
                }
            }
            catch (Exception err)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "objViewManager_OnExportStart", err);
            }
        }

        /// <summary>
        /// Inserts the export information in the it respective datagrid
        /// </summary>       
        /// <param name="p_objExportRecord"></param>
        private void objViewManager_OnUpdateProcess(ExportProgressRecord p_objExportRecord)
        {
            try
            {
                if (this.objExportProgressView.InvokeRequired)
                {
                    this.objExportProgressView.BeginInvoke(new delUpdateProcess(objViewManager_OnUpdateProcess), p_objExportRecord);
                }
                else
                {
                    // A record can describe either a new file or later count updates; the blocks
                    // below handle each field independently.
                    if (p_objExportRecord != null)
                    {
                        // A non-empty filePath starts a new row. Rows.Add fills cells by position,
                        // so these ten values must follow the column order created from the XML
                        // header file.
                        if (!string.IsNullOrEmpty(p_objExportRecord.filePath))
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Add(p_objExportRecord.filePath, p_objExportRecord.TotalItemCount, p_objExportRecord.failedCount, p_objExportRecord.mailsCount, p_objExportRecord.contactsCount, p_objExportRecord.calenderCount, p_objExportRecord.tasksCount, p_objExportRecord.journalsCount, p_objExportRecord.notesCount, p_objExportRecord.fileCompletionStatus);
                                // Clearing then selecting highlights only the newest row.
                                objExportProgressView.sysDataGridViewProgress.ClearSelection();
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Selected = true;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // -1 in a count field means "no value in this record", so that cell is
                        // left as is. For example, a record with an empty filePath, mailsCount 12
                        // and all other counts -1 only writes "12" into the Mails cell of the
                        // grid's last row.
                        if (p_objExportRecord.mailsCount != -1)
                        {
                            try
                            {
                                // Updates always target the row with the highest index; on an
                                // empty grid this index is -1, the indexer throws, and the empty
                                // catch drops the update.
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                // Cells are looked up by column name, which must equal a name
                                // attribute read in ReadHeadersFromXMLFile; an unknown name throws
                                // and is swallowed like any other error here.
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Mails].Value = p_objExportRecord.mailsCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.TotalItemCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                // Same last-row rule as above, for the total item count cell.
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_ItemCount].Value = p_objExportRecord.TotalItemCount.ToString();
                            }
                            catch (Exception) { }
                        }
                        if (p_objExportRecord.failedCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                // Same last-row rule as above, for the failed count cell.
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Failed].Value = p_objExportRecord.failedCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.journalsCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Journals].Value = p_objExportRecord.journalsCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.calenderCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Calendars].Value = p_objExportRecord.calenderCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.tasksCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Tasks].Value = p_objExportRecord.tasksCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.notesCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Notes].Value = p_objExportRecord.notesCount.ToString();
                            }
                            catch (Exception) { }
                        }

                        // Status is a string, so an empty or null value, not -1, marks it as
                        // absent.
                        if (!string.IsNullOrEmpty(p_objExportRecord.fileCompletionStatus))
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Status].Value = p_objExportRecord.fileCompletionStatus;
                            }
                            catch (Exception) { }
                        }

                        if (p_objExportRecord.contactsCount != -1)
                        {
                            try
                            {
                                int iRowIndex = objExportProgressView.sysDataGridViewProgress.Rows.Count - 1;
                                objExportProgressView.sysDataGridViewProgress.Rows[iRowIndex].Cells[constants.ExportProgress_COL_Name_Contacts].Value = p_objExportRecord.contactsCount.ToString();
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Only errors outside the per-cell try blocks reach this log entry.
                this.m_ExceptionLogger.LogError(CLASS_NAME, "objViewManager_OnUpdateProcess", err);
            }
        }

        public void ExportFolders()
        {
            // Passes the export info held by the manager itself; this presenter supplies no
            // parameters of its own.
            objViewManager.ExportFolders(objViewManager.m_ExpInfoObj);
        }

        public void sysButtonStop_Click()
        {
            string CURRENT_METHOD_NAME = "sysButtonStop_Click";
            try
            {
                // Asks the manager to stop, then shows a wait cursor until the completion handler
                // or ResetExportStatus restores the default one.
                objViewManager.StopExport();
                objExportProgressView.Cursor = Cursors.WaitCursor;
            }
            catch (Exception err)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, CURRENT_METHOD_NAME, err);
            }
        }

        /// <summary>
        /// Prepares the view for a new run. Apart from the progress bar call, these statements
        /// touch controls directly, so they run on the UI thread.
        /// </summary>
        public void ResetExportStatus()
        {
            string CURRENT_METHOD_NAME = "ResetExportStatus";
            try
            {
                objExportProgressView.sysDataGridViewProgress.Rows.Clear();
                // Goes through the handler so that the invoke check and the out-of-range catch
                // apply to the reset as well.
                objViewManager_OnProgressBarPercentage(0);
                objExportProgressView.lblExportStatusVal.Text = "";
                objExportProgressView.lblDestPathVal.Text = "";
                objExportProgressView.sysLabelScanningInProgress.Text = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_PROGRESS", AppSettings.AppLanguage);
                // Clearing the stop flag makes the next completion show the success messages
                // unless Stop is pressed again.
                objViewManager.m_ExpStopFlag = false;
                objExportProgressView.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, CURRENT_METHOD_NAME, err);
            }
        }

        /// <summary>
        /// This method reads the values from the resource file,
        /// which will be based on the language, which we set.
        /// Invoked by UI thread.
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            // Without a resource manager no label is changed.
            if (objResourceFile == null)
                return;
            objExportProgressView.LabelCurrentStatus = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_CURRENT_STATUS", AppSettings.AppLanguage);
            objExportProgressView.LabelDestinationPath = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_SAVE_LOCATION", AppSettings.AppLanguage);
            objExportProgressView.LabelStepInfo = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_STEPSINFO", AppSettings.AppLanguage);
            objExportProgressView.LabelSteps = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_STEPS", AppSettings.AppLanguage);
            objExportProgressView.LabelExportStatus = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_EXPORT_STATUS", AppSettings.AppLanguage);
            // Same key that ResetExportStatus uses, so a reset returns this label to its initial
            // text.
            objExportProgressView.LabelScanningInProgress = objResourceFile.GetString("EXPORTPROGRESSVIEW_LABEL_PROGRESS", AppSettings.AppLanguage);
        }

        /// <summary>
        /// Placeholder method for any time intensive operation that needs
        /// to be brought to this view be it database fetch or something
        /// else which will eventually populate the View here...
        /// </summary>
        internal void InitializeView()
        {
            //nothing to be initialized here...
        }

        /// <summary>
        /// Builds the progress grid's columns from an encrypted XML file; this has to run before
        /// progress records arrive, since the update handler finds cells by these column names.
        /// </summary>
        internal void ReadHeadersFromXMLFile()
        {
            try
            {
                string strFileName = constants.ExportHeaderDetailsXMLPath;
                FileProtection objFP = new FileProtection();
                // FileProtection returns the decrypted XML text, which LoadXml then parses; a
                // failure in either step goes to the outer catch, and no columns are added.
                string strXml = objFP.DecryptXMLFile(strFileName);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strXml);
                XmlNodeList xmlnl = null;
                // Matches every ItemType element at any depth, in document order, which becomes
                // the left-to-right column order.
                xmlnl = doc.GetElementsByTagName("ItemType");
                foreach (XmlNode xdn in xmlnl)
                {
                    try
                    {
                        // The name attribute becomes the column name used for lookups and the
                        // trimmed inner text the header. Backslashes are trimmed from both ends
                        // before the trailing quotes are removed, so the text \Mails" becomes
                        // Mails.
                        objExportProgressView.sysDataGridViewProgress.Columns.Add(xdn.Attributes["name"].Value, xdn.InnerText.Trim(new char[] { '\\' }).TrimEnd('"'));
                    }
                    catch (Exception err)
                    {
                        // A bad node, such as one without a name attribute, is logged and skipped
                        // while the other columns are still added.
                        this.m_ExceptionLogger.LogError(CLASS_NAME, "ReadHeadersFromXMLFile", err);
                    }
                }

                // Unsortable columns keep the newest row at the highest index, which the update
                // handler's Rows.Count - 1 lookups depend on.
                foreach (DataGridViewColumn objDataGridViewColumn in objExportProgressView.sysDataGridViewProgress.Columns)
                {
                    objDataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                // Starting at 1 leaves the first column, which receives the file path, with its
                // default alignment and centers the rest.
                for (int i = 1; i < objExportProgressView.sysDataGridViewProgress.Columns.Count; i++)
                {
                    objExportProgressView.sysDataGridViewProgress.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    objExportProgressView.sysDataGridViewProgress.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
            catch (Exception err)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "ReadHeadersFromXMLFile", err);
            }
        }

        /// <summary>
        /// Each delegate matches one handler's signature, so BeginInvoke can queue that handler
        /// again with its original argument.
        /// </summary>
        internal delegate void delUpdateProcess(ExportProgressRecord p_objExportRecord);
        internal delegate void delExportStatusInfo(ExportStatusInfo p_objExportStatus);
        internal delegate void delUpdateProgressBar(int iPercentage);
        internal delegate void delUpdateExportingFolder(Folder objFolder);
    }
}
