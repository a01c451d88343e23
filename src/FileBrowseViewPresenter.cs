/*
 * Fills the file-browse view's labels from localized resources, adds files the user picks to the
 * view's grid, and keeps the view manager's list of selected inputs. The reader type stored in the
 * view manager's readerDetails drives the label text, the dialog filter and which dialog opens.
 * ReadLabelsFromResourceFile creates readerDetails from the configured reader name, so it must run
 * before btnBrowse_Click or GetBrowseFilterOption, which read it without a null check. Only the
 * two-argument constructor sets the view and view manager; the parameterless one leaves both null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;
using SYSLocalLibrary;
using TORTEZA.SyriRaComponent.View;

namespace TORTEZA.SyriRaComponent
{
    internal class FileBrowseViewPresenter
    {
        #region Variables
        private const String CLASS_NAME = "FileBrowseViewPresenter";
        // View components
        private ucFileBrowseView objFileBrowseView;
        //Classes
        private ClassResourceManager objResourceFile;
        /// <summary>
        /// Static but assigned by every constructor, so all instances share the logger made by the
        /// most recently constructed presenter.
        /// </summary>
        private static Logger.ExceptionLogger m_ExceptionLogger;
        internal List<String> f_SelectedFiles;
        private ViewManager objViewManager;
        #endregion

        #region Constructor   
        public FileBrowseViewPresenter()
        {
            f_SelectedFiles = new List<String>();
            // The resource base name is the namespace plus ".SyriRaComponent", here
            // "TORTEZA.SyriRaComponent.SyriRaComponent", looked up in the assembly that defines
            // SyriRaComponent.
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);                      
        }
        /// <summary>
        /// Initializes a new instance of the FileBrowseViewPresenter class
        /// </summary>
        /// <param name="p_objFileBrowseView">File Browse View.</param>
        public FileBrowseViewPresenter(ucFileBrowseView p_objFileBrowseView, ViewManager objViewMgr)
        {
            f_SelectedFiles = new List<String>();
            objFileBrowseView = p_objFileBrowseView;
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);
            objViewManager = objViewMgr;
        }
        #endregion

        #region Methods
        /// <summary>
        /// This methos will read Label for control from resource file
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            if (objResourceFile == null)
            {
                return;
            }
            // readerDetails is created only on the first call, so the reader type read from
            // configuration then stays fixed for later calls and for the other methods here.
            if (objViewManager.readerDetails == null)
            {
                objViewManager.readerDetails = new ReaderDetails();
                objViewManager.readerDetails.readerType = SetReaderType();
            }
            // A reader type outside these three leaves the file-specific labels unchanged, while
            // the four common labels below are still set. LabelRepairOtherPST receives the OST or
            // EDB text for those readers.
            if (objViewManager.readerDetails.readerType == ReaderType.PSTReader)
            {
                objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFPST", AppSettings.AppLanguage);
                objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_PSTPATH", AppSettings.AppLanguage);
                objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHERPST", AppSettings.AppLanguage);
            }
            else if (objViewManager.readerDetails.readerType == ReaderType.OSTReader)
            {
                objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFOST", AppSettings.AppLanguage);
                objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_OSTPATH", AppSettings.AppLanguage);
                objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHEROST", AppSettings.AppLanguage);
            }
            else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
            {
                objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFEDB", AppSettings.AppLanguage);
                objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_EDBPATH", AppSettings.AppLanguage);
                objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHEREDB", AppSettings.AppLanguage);

            }
            objFileBrowseView.LabelStepInfo = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_STEPSINFO", AppSettings.AppLanguage);
            objFileBrowseView.LabelSteps = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_STEPS", AppSettings.AppLanguage);
            objFileBrowseView.ButtonBrowse = objResourceFile.GetString("FILEBROWSEVIEW_BUTTON_BROWSE", AppSettings.AppLanguage);
            objFileBrowseView.CheckBoxAdvanceScan = objResourceFile.GetString("FILEBROWSEVIEW_CHECKBX_ADVANCESCAN", AppSettings.AppLanguage);
        }

        /// <summary>
        /// This method will set the reader type according to the name of the reader written in app.config file
        /// </summary>
        private ReaderType SetReaderType()
        {
            // PSTReader is the fallback, returned both for an unrecognised name and when reading
            // the setting throws.
            ReaderType readerType = ReaderType.PSTReader;
            try
            {
                // Names are matched exactly and case-sensitively, so any difference in spelling or
                // case falls through to the error branch.
                if (AppSettings.ReaderName == "Microsoft Outlook")
                {
                    readerType = ReaderType.PSTReader;
                }
                else if (AppSettings.ReaderName == "Exchange Offline Storage")
                {
                    readerType = ReaderType.OSTReader;
                }
                else if (AppSettings.ReaderName == "Microsoft Exchange Server")
                {
                    readerType = ReaderType.EDBReader;
                }
                else
                {
                    // Logged with empty class and method names, and the PSTReader default is still
                    // returned.
                    m_ExceptionLogger.LogError("", "", "Invalid reader name");
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "SetReaderType", ex);
            }
            return readerType;

        }

        /// <summary>
        /// This method will intialize the FileBrowseView view
        /// </summary>
        internal void InitializeView()
        {

        }

        /// <summary>
        /// Returns null when the view manager throws, because the exception is swallowed without
        /// logging, so callers must handle a null list.
        /// </summary>
        internal ArrayList GetDefaultFilePath()
        {
            ArrayList objFilePath = null;
            try
            {
                objFilePath = objViewManager.GetDefaultFolderPath();
            }
            catch (System.Exception)
            {
            }
            return objFilePath;
        }
        /// <summary>
        /// This method will open a file broweser
        /// </summary>
        internal void btnBrowse_Click()
        {
            try
            {
                Boolean isItemExit;
                // PST and OST files are picked with a multi-select system dialog; EDB files use a
                // separate dialog that also supplies an STM path.
                if (objViewManager.readerDetails.readerType == ReaderType.OSTReader || objViewManager.readerDetails.readerType == ReaderType.PSTReader)
                {
                    isItemExit = false;
                    System.Windows.Forms.OpenFileDialog objOpenDialog = new System.Windows.Forms.OpenFileDialog();
                    objOpenDialog.Multiselect = true;
                    objOpenDialog.Filter = GetBrowseFilterOption();
                    if (System.Windows.Forms.DialogResult.OK == objOpenDialog.ShowDialog())
                    {
                        foreach (String file in objOpenDialog.FileNames)
                        {
                            // Only files whose extension equals AppSettings.ScanFileExt, ignoring
                            // case, are added; others are skipped silently. Path.GetExtension
                            // includes the dot, so with ScanFileExt ".pst" a file "Mail.PST"
                            // matches.
                            if (AppSettings.ScanFileExt.ToLower() == Path.GetExtension(file).ToLower())
                            {
                                isItemExit = false;
                                // Duplicate check compares the full path exactly and
                                // case-sensitively with each row's FileName cell; an exception on
                                // a single row is ignored and the scan continues.
                                foreach (DataGridViewRow dgvEachRow in objFileBrowseView.dataGridViewBrowseFile.Rows)
                                {
                                    try
                                    {

                                        if (file.Equals((String)dgvEachRow.Cells["FileName"].Value))
                                        {
                                            isItemExit = true;
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                                if (isItemExit)
                                {
                                    // Each duplicate gets its own message box, and the remaining
                                    // selected files are still processed.
                                    MessageBox.Show(Classes.Common.Message.MESSAGE_FILE_ALREADY_ADDED, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // Cells are the unchecked selection box, the path and the size
                                    // in kilobytes by integer division, so a 5,000-byte file shows
                                    // 4 and a file under 1,024 bytes shows 0.
                                    objFileBrowseView.dataGridViewBrowseFile.Rows.Add(false, file, new FileInfo(file).Length / 1024);
                                }
                            }
                        }

                    }
                    objOpenDialog.Dispose();
                    objOpenDialog = null;
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
                {

                    // The dialog's two text boxes are read directly after it closes with OK.
                    SelectEdbWithStmFile objSelectEdbWithStmFile = new SelectEdbWithStmFile();
                    if (DialogResult.OK == objSelectEdbWithStmFile.ShowDialog())
                    {
                        isItemExit = false;
                        String EdbFile = objSelectEdbWithStmFile.sysTxtEdbFile.Text;
                        // An empty EDB path aborts without adding a row; an empty STM path is
                        // still accepted and stored.
                        if (String.IsNullOrEmpty(EdbFile))
                        {
                            return;
                        }
                        String STMFile = objSelectEdbWithStmFile.sysTxtStmFile.Text;
                        // A fourth STM column is added the first time an EDB file is added to a
                        // three-column grid; once it exists the count is 4 and this is skipped.
                        if (objFileBrowseView.dataGridViewBrowseFile.ColumnCount == 3)
                        {
                            objFileBrowseView.dataGridViewBrowseFile.Columns.Add("STMFileName", "STM File");
                        }
                        foreach (DataGridViewRow dgvEachRow in objFileBrowseView.dataGridViewBrowseFile.Rows)
                        {
                            try
                            {

                                // Unlike the PST/OST branch this uses Contains, so the new EDB
                                // path counts as already added when any row's FileName is a
                                // substring of it. A null cell makes Contains throw, which the
                                // empty catch turns into skipping that row.
                                if (EdbFile.Contains((String)dgvEachRow.Cells["FileName"].Value))
                                {
                                    isItemExit = true;
                                    break;
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        if (isItemExit)
                        {
                            MessageBox.Show(Classes.Common.Message.MESSAGE_FILE_ALREADY_ADDED, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Same layout as the PST/OST rows plus the STM path in the added
                            // column.
                            objFileBrowseView.dataGridViewBrowseFile.Rows.Add(false, EdbFile, new FileInfo(EdbFile).Length / 1024, STMFile);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, including readerDetails still being null, is logged here and the
                // click then adds nothing further.
                m_ExceptionLogger.LogError(CLASS_NAME, "btnBrowse_Click", ex);
            }
        }

        /// <summary>
        /// This method will return brose filter option
        /// </summary>
        /// <returns></returns>
        private string GetBrowseFilterOption()
        {
            // An empty filter is returned for an unknown reader type or on error; an
            // OpenFileDialog given an empty filter shows all files.
            String filter = "";
            try
            {
                // Only called from the PST/OST branch of btnBrowse_Click, but also handles EDB.
                if (objViewManager.readerDetails.readerType == ReaderType.PSTReader)
                {
                    filter = objResourceFile.GetString("FILE_BROWSEOPTION_PST", AppSettings.AppLanguage);
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.OSTReader)
                {
                    filter = objResourceFile.GetString("FILE_BROWSEOPTION_OST", AppSettings.AppLanguage);
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
                {
                    filter = objResourceFile.GetString("FILE_BROWSEOPTION_EDB", AppSettings.AppLanguage);
                }
                else
                {
                    m_ExceptionLogger.LogError("", "", "Invalid reader name");
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetBrowseFilterOption", ex);

            }
            return filter;
        }

        /// <summary>
        /// This methos will display message 
        /// </summary>
        /// <param name="p_Message">Its message that to be showen</param>
        internal void ShowMessage(String p_Message, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon)
        {
            MessageBox.Show(p_Message, AppSettings.ProductTitle, messageBoxButtons, messageBoxIcon);
        }

        /// <summary>
        /// This method will return the reader type
        /// </summary>
        internal ReaderType GetReaderType()
        {
            // Falls back to PSTReader when readerDetails or the view manager is null, after
            // logging the exception.
            ReaderType readerType = ReaderType.PSTReader;
            try
            {
                readerType = objViewManager.readerDetails.readerType;
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetReaderType", ex);
            }
            return readerType;
        }


        /// <summary>
        /// This method will remove the items from selected list if found
        /// </summary>
        /// <param name="p_InputFileData"></param>
        internal void IfContainsThenRemove(Input p_InputFileData)
        {
            try
            {
                // m_SelectedFiles belongs to the view manager, so removals here change the inputs
                // it processes. Contains and Remove use Input's equality.
                if (objViewManager.m_SelectedFiles.Contains(p_InputFileData))
                {
                    objViewManager.m_SelectedFiles.Remove(p_InputFileData);
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "IfContainsThenRemove", ex);
            }
        }
        /// <summary>
        /// This method will ad the item in selected file list if checkbox is checked
        /// </summary>
        /// <param name="p_InputFileData"></param>
        internal void IfNotContainsThenAdd(Input p_InputFileData)
        {
            try
            {
                // The Contains check keeps each input in the shared list at most once.
                if (!objViewManager.m_SelectedFiles.Contains(p_InputFileData))
                {
                    objViewManager.m_SelectedFiles.Add(p_InputFileData);
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "IfNotContainsThenRemove", ex);
            }
        }

        /// <summary>
        /// This method will return if item contain in items collection to be export
        /// </summary>
        /// <param name="InputFileData"></param>
        /// <returns></returns>
        internal bool IsContains(Input InputFileData)
        {
            try
            {
                // Errors such as a null list are logged and reported as not contained.
                if (objViewManager.m_SelectedFiles.Contains(InputFileData))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "IsContains", ex);
            }
            return false;
        }

        /// <summary>
        /// This method will set data is to be advance scaning if advance scan checkbox in cheked
        /// </summary>
        /// <param name="p_IsAdvanceScan"></param>
        internal void SetScanType(bool p_IsAdvanceScan)
        {
            try
            {
                // Applies the flag to every input selected at the time of the call; inputs added
                // afterwards keep their own value until this runs again. The inner try lets one
                // failing entry be logged without stopping the rest.
                for (int i = 0; i < objViewManager.m_SelectedFiles.Count; i++)
                {
                    try
                    {
                        objViewManager.m_SelectedFiles[i].IsAdvanceScan = p_IsAdvanceScan;
                    }
                    catch (Exception ex)
                    {
                        m_ExceptionLogger.LogError(CLASS_NAME, "SetScanType", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "SetScanType", ex);
            }
        }
        #endregion
    }
}
