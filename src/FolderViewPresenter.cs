/*
 * Drives the folder-selection and file-scanning step of a wizard by linking a folder-view user
 * control to a shared ViewManager. ScanSelectedFiles stores the input list, locks the view and
 * starts a BackgroundWorker. DoWork then sends each file name to the view, scans the files that
 * exist through the view manager, and raises OnFileScaned on the worker thread. RunWorkerCompleted
 * unlocks the view again. CheckAllNodes and CollectCheckedFolder add or remove folders in the view
 * manager's m_SelectedFoldersForExport, keyed by reader ID and mailbox ID. CheckValidation reads
 * that dictionary. Only the two-argument constructor sets the view and manager that most members
 * dereference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TORTEZA.SyriRaComponent.View;
using SYSLocalLibrary;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using TORTEZA.SysMessagingItems;
using Logger;
using System.Collections;
using TORTEZA.SyriRaComponent.Properties;
using System.Runtime.CompilerServices;

namespace TORTEZA.SyriRaComponent
{
    class FolderViewPresenter
    {
        #region VARIABLES
        /// <summary>
        /// class name variable
        /// </summary>
        private const string CLASS_NAME = "FolderViewPresenter";

        /// <summary>
        /// object of ucFolderView
        /// </summary>
        private ucFolderView objFolderViewUC;

        /// <summary>
        /// object of ClassResourceFile
        /// </summary>
        private ClassResourceManager objResourceFile;

        /// <summary>
        /// object of viewmanager
        /// </summary>
        private ViewManager objViewManager;

        /// <summary>
        /// backgroundworkder
        /// </summary>
        private BackgroundWorker ScanBakGrndWorkr;

        /// <summary>
        /// selectedFiles
        /// </summary>
        private List<Input> m_SelectedFiles;
        // Exception Logger
        ExceptionLogger m_ExceptionLogger;

        #endregion VARIABLES

        #region DELEGATE
        /// <summary>
        /// These signatures match the view's update methods, so each method can be wrapped and
        /// marshalled to the UI thread through Control.Invoke.
        /// </summary>
        private delegate void DelUpdateFileName(string p_FileName);
        private delegate void DelUpdatePercentage(int p_Percent);
        private delegate void DelAddNodeToTreeView(NodeInfo p_NodeInfo);
        /// <summary>
        /// Handler signature for OnFileScaned; the handler receives each Input after its scan
        /// attempt.
        /// </summary>
        public delegate void AddFilesToAleadyScanList(Input p_InputFile);
        #endregion DELEGATE

        #region EVENT
        /// <summary>
        /// Raised on the background worker thread, not the UI thread, once per file after
        /// UpdateFileName and ScanFile return. Handlers that touch controls must marshal the call
        /// themselves.
        /// </summary>
        public event AddFilesToAleadyScanList OnFileScaned;
        #endregion EVENT

        #region CONSTRUCTOR

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderViewPresenter()
        {
            // The resource base name resolves to "TORTEZA.SyriRaComponent.SyriRaComponent". This
            // constructor leaves objFolderViewUC and objViewManager null, so only members that
            // touch neither can be used through such an instance.
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent",
                  typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderViewPresenter(ucFolderView p_objFolderViewUC, ViewManager objMgr)
        {
            objFolderViewUC = p_objFolderViewUC;
            objViewManager = objMgr;
            // objViewManager must be assigned before this call because it is dereferenced here;
            // the manager receives a reference back to this presenter.
            objViewManager.SetUcFolderViewToViewManager(this);
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent",
               typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }
        #endregion CONSTRUCTOR

        #region METHODS
        /// <summary>
        /// This api will read all the labels from resource file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ReadLabelsFromResourceFile()
        {
            // A missing resource manager makes the method return without touching any label; every
            // lookup uses AppSettings.AppLanguage, and objFolderViewUC must already be set.
            if (null == objResourceFile)
                return;
            // Set the informations text
            objFolderViewUC.LabelSteps = objResourceFile.GetString("FOLDERVIEW_LABEL_STEPS"
                , AppSettings.AppLanguage);
            objFolderViewUC.LabelStepInfo = objResourceFile.GetString("FOLDERVIEW_LABEL_STEPSINFO"
                , AppSettings.AppLanguage);
            objFolderViewUC.RadioButtonAll =
                objResourceFile.GetString("FOLDERVIEW_RADIOBTN_ALLFOLDERS", AppSettings.AppLanguage);
            objFolderViewUC.RadioButtonSelected =
                objResourceFile.GetString("FOLDERVIEW_RADIOBTN_SELECTEDFOLDERS", AppSettings.AppLanguage);            
        }

        /// <summary>
        /// THis is API will start the scanning process
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ScanSelectedFiles(List<Input> p_selectedFiles)
        {
            try
            {
                // Keeps the caller's list reference for DoWork to enumerate on the worker thread.
                // Changing that list during a scan makes the enumerator throw, and the outer catch
                // in DoWork ends the loop early.
                m_SelectedFiles = p_selectedFiles;
                objFolderViewUC.ShowProgressbar();
                // Forces the "all" option and locks both radio buttons so the choice cannot change
                // mid-scan; RunWorkerCompleted re-enables them but leaves "all" checked.
                objFolderViewUC.sysRadioButtonAll.Checked = true;
                objFolderViewUC.sysRadioButtonSelected.Enabled = false;
                objFolderViewUC.sysRadioButtonAll.Enabled = false;
                EnableDisableNxtAndPrevButton(false);
                // The worker and its two handlers are created only on the first call, so repeated
                // scans reuse one worker without attaching handlers twice.
                if (null == ScanBakGrndWorkr)
                {
                    ScanBakGrndWorkr = new BackgroundWorker();
                    ScanBakGrndWorkr.DoWork += new DoWorkEventHandler(ScanBakGrndWorkr_DoWork);
                    ScanBakGrndWorkr.RunWorkerCompleted +=
                        new RunWorkerCompletedEventHandler(ScanBakGrndWorkr_RunWorkerCompleted);
                }
                // If a scan is still busy, RunWorkerAsync throws InvalidOperationException, the
                // catch below absorbs it, and no second scan starts.
                ScanBakGrndWorkr.RunWorkerAsync();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To enable or disable Next and previous buttons in right panel
        /// </summary>
        /// <param name="p_bStatus">True/False</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EnableDisableNxtAndPrevButton(bool p_bStatus)
        {
            try
            {
                // Next and Back always receive the same state. Unlike the logging methods here,
                // any exception is rethrown to the caller.
                objViewManager.ChangeNextBtnEnableSatus(p_bStatus);
                objViewManager.ChangeBackBtnEnableSatus(p_bStatus);
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        #endregion METHODS
        /// <summary>
        /// Runs on a thread-pool thread and handles the files in list order. A null or empty list
        /// does nothing, so completion fires at once. The per-file catch lets one failing file
        /// leave the rest of the loop running.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        #region BACKGROUND WORKER BAL
        private void ScanBakGrndWorkr_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (null != m_SelectedFiles && m_SelectedFiles.Count > 0)
                {
                    foreach (Input m_File in m_SelectedFiles)
                    {
                        try
                        {
                            //update filename to view
                            UpdateFileName(m_File.fileName);

                            //scan the file in backgroundwoker
                            ScanFile(m_File);
                            // The null check covers the case where no handler is attached.
                            if (null != OnFileScaned)
                                OnFileScaned(m_File);
                        }
                        catch (Exception)
                        {
                            
                            
                        }
                    }
                }
            }
            catch (Exception)
            {
                
                
            }
        }

        /// <summary>
        /// This is used to update filename
        /// </summary>
        /// <param name="p_FileName"> file name</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateFileName(string p_FileName)
        {
            try
            {
                // From the worker thread InvokeRequired is true, so the update is sent with
                // Invoke, which blocks the worker until the view has shown the name. From the UI
                // thread the view method is called directly.
                if(objFolderViewUC.InvokeRequired )
                    objFolderViewUC.Invoke(new DelUpdateFileName(objFolderViewUC.UpdateScanningFile),
                                            new object[] {p_FileName });
                else
                    objFolderViewUC.UpdateScanningFile(p_FileName);
            }
            catch (Exception)
            {
                
                
            }
           
        }

        /// <summary>
        /// This is used to scan the file
        /// </summary>
        /// <param name="p_File"> object of file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScanFile(Input p_File)
        {
            try
            {
                // Files missing on disk are skipped without notice, yet DoWork still raises
                // OnFileScaned for them afterwards.
                if (File.Exists(p_File.fileName))
                    objViewManager.Scan(p_File);
            }
            catch (Exception)
            {
                
                
            }
          
        }

        /// <summary>
        /// bgwrkr_runworkercompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScanBakGrndWorkr_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, normally the UI thread,
            // so controls are touched directly. It reverses what ScanSelectedFiles disabled.
            objFolderViewUC.HideProgressBar();
            EnableDisableNxtAndPrevButton(true);
            objFolderViewUC.sysRadioButtonSelected.Enabled = true;
            objFolderViewUC.sysRadioButtonAll.Enabled = true;
        }

        #endregion BACKGROUND WORKER BAL

        /// <summary>
        /// THis Api will initialize all the wizard view variables
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void InitializeView()
        {

        }

        /// <summary>
        /// This api will check or uncheck all the child nodes
        /// </summary>
        /// <param name="treeNode"> treeview object</param>
        /// <param name="p_IsCheck"> true or false </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CheckAllNodes(TreeNode treeNode, Boolean p_IsCheck)
        {
            try
            {
                // Tag must hold a NodeInfo; any other Tag makes the cast throw, and the exception
                // is logged.
                NodeInfo l_objNodeInfo = (NodeInfo)treeNode.Tag;

                if (p_IsCheck)
                {
                    // The dictionary is created lazily, but only on the check path.
                    if (null == objViewManager.m_SelectedFoldersForExport)
                        objViewManager.m_SelectedFoldersForExport =
                            new SortedDictionary<string, ArrayList>();


                    // Only folder nodes are recorded. For other node types the method only passes
                    // the check state on to the children.
                    if (l_objNodeInfo.Nodetype == NodeType.Folder)
                    {
                        Folder l_objSelFolder =(Folder) l_objNodeInfo.Fldr;
                        // Folders are grouped per mailbox; for example, reader ID "R1" and mailbox
                        // ID "M7" give the key "R1_M7".
                        string l_key = l_objSelFolder.m_objFolderID.m_objMailboxId.m_strReaderID
                            + "_" + l_objSelFolder.m_objFolderID.m_objMailboxId.m_strMailboxID;

                        if (objViewManager.m_SelectedFoldersForExport.ContainsKey(l_key))
                        {
                            // ArrayList.Contains compares with Equals, so a folder already in the
                            // list is not added a second time.
                            if(!objViewManager.m_SelectedFoldersForExport[l_key].Contains(
                                                        l_objNodeInfo.Fldr))
                                objViewManager.m_SelectedFoldersForExport[l_key].Add(
                                                            l_objNodeInfo.Fldr);
                        }                            
                        else
                        {
                            ArrayList l_arrLst = new ArrayList();
                            l_arrLst.Add(l_objNodeInfo.Fldr);
                            objViewManager.m_SelectedFoldersForExport.Add(l_key,l_arrLst);
                        }                           
                    }
                }
                else
                {
                    // Unchecking removes the folder but keeps its key even when the list becomes
                    // empty, which is why CheckValidation inspects list counts and not just the
                    // key count.
                    if (l_objNodeInfo.Nodetype == NodeType.Folder)
                    {
                        Folder l_objSelFolder = (Folder)l_objNodeInfo.Fldr;
                        string l_key = l_objSelFolder.m_objFolderID.m_objMailboxId.m_strReaderID
                        + "_" + l_objSelFolder.m_objFolderID.m_objMailboxId.m_strMailboxID;

                        if (objViewManager.m_SelectedFoldersForExport.ContainsKey(l_key)
                            && objViewManager.m_SelectedFoldersForExport[l_key].Contains(
                                                    l_objNodeInfo.Fldr)
                                                    )
                            objViewManager.m_SelectedFoldersForExport[l_key].Remove(
                                                    l_objNodeInfo.Fldr);
                    }
                }

                // Only the direct children get the new Checked value; this method does not itself
                // recurse.
                foreach (TreeNode l_TreeNode in treeNode.Nodes)
                {
                    l_TreeNode.Checked = p_IsCheck;                    
                }
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckAllNodes", l_ex);
            }
        }
        /// <summary>
        /// This API will return all the selected files
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Input> GetAllSelectedFiles()
        {
            List<Input> l_lstAllSelectedpst = null;
            try
            {
                // Returns the view manager's own list reference, or null if reading it throws.
                l_lstAllSelectedpst = objViewManager.m_SelectedFiles;
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetAllSelectedFiles", l_ex);
            }
            return l_lstAllSelectedpst;
        }

        /// <summary>
        /// This Api will take care of all the validation in the folderview
        /// </summary>
        /// <param name="p_MessagePrompt"> Message prompt </param>
        /// <returns> success/failure </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Boolean CheckValidation(ref string p_MessagePrompt)
        {
            // The method starts from true, so if an exception is caught below, the method still
            // returns true after logging.
            Boolean l_IsValidfolder = true;
            try
            {
                // Check whether the folders were selected in any of the
                // treeviews .
                if (null == objViewManager.m_SelectedFoldersForExport
                    || objViewManager.m_SelectedFoldersForExport.Count <= 0)
                {
                    p_MessagePrompt = Classes.Common.Message.MESSAGE_PLEASE_SELECT_ATLEAST_ONE_FOLDER;
                    return false;
                }
                // A non-empty dictionary is not enough, because keys can hold empty lists after
                // unchecking. The first key whose list has at least one folder passes; for
                // example, {"R1_M7": []} fails and sets the prompt.
                Boolean l_IsValidFolder = false;
                foreach (string l_MailboxKey in objViewManager.m_SelectedFoldersForExport.Keys)
                {
                    //Check whether any folder in the value object for specific key is checked
                    ArrayList l_folders = null;
                    if (objViewManager.m_SelectedFoldersForExport.TryGetValue(
                        l_MailboxKey,out l_folders)
                       && l_folders.Count > 0)
                    {
                        l_IsValidFolder = true;
                        break;
                    }
                }
                if(!l_IsValidFolder)
                {
                    p_MessagePrompt = Classes.Common.Message.MESSAGE_PLEASE_SELECT_ATLEAST_ONE_FOLDER;
                    l_IsValidfolder = false;
                }
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", l_ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", l_ex.StackTrace);
            }
            return l_IsValidfolder;
        }

        /// <summary>
        /// This Api will add particular pst files node to treeview
        /// </summary>
        /// <param name="p_NodeInfo"> NodeInfo object </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AddNodeToTreeView(NodeInfo p_NodeInfo)
        {
            try
            {
                // Calls Invoke without checking InvokeRequired. On the UI thread, Invoke runs the
                // delegate directly. If the control has no handle, Invoke throws and the exception
                // is logged.
                objFolderViewUC.Invoke(new DelAddNodeToTreeView(objFolderViewUC.AddNodeToTreeView),
                    new object[] { p_NodeInfo });
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "AddNodeToTreeView", l_ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "AddNodeToTreeView", l_ex.StackTrace);
            }
        }

        /// <summary>
        /// This api will update the percentage to view
        /// </summary>
        /// <param name="p_iPercentatge"> percentage </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdatePercentage(int p_iPercentatge)
        {
            try
            {
                // Uses the same marshalling pattern as UpdateFileName, but failures here are
                // logged instead of ignored.
                if(objFolderViewUC.InvokeRequired)
                    objFolderViewUC.Invoke(new DelUpdatePercentage(objFolderViewUC.UpdatePercentage),
                        new object[] { p_iPercentatge });
                else
                    objFolderViewUC.UpdatePercentage(p_iPercentatge);
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "UpdatePercentage", l_ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "UpdatePercentage", l_ex.StackTrace);
            }
        }

        /// <summary>
        /// This API will collect all the folders selected for the wizard
        /// </summary>
        /// <param name="f_Folder"> Object of selected folder </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CollectCheckedFolder(Folder f_Folder)
        {
            try
            {
                // Uses the same key format and duplicate rule as CheckAllNodes. The dictionary
                // must already exist, because a null dictionary throws here and the exception is
                // only logged.
                string l_key = f_Folder.m_objFolderID.m_objMailboxId.m_strReaderID
                    + "_" + f_Folder.m_objFolderID.m_objMailboxId.m_strMailboxID;
                if (objViewManager.m_SelectedFoldersForExport.ContainsKey(l_key))
                {
                    if (!objViewManager.m_SelectedFoldersForExport[l_key].Contains(f_Folder))
                        objViewManager.m_SelectedFoldersForExport[l_key].Add(f_Folder);
                }
                else
                {
                    ArrayList l_arrLst = new ArrayList();
                    l_arrLst.Add(f_Folder);
                    objViewManager.m_SelectedFoldersForExport.Add(l_key,l_arrLst);
                }
            }
            catch (Exception l_ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CollectCheckedFolder", l_ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "CollectCheckedFolder", l_ex.StackTrace);
            }
        }

        /// <summary>
        /// This Api will remove the file from list in case there is an exception
        /// in scanning the file
        /// </summary>
        /// <param name="p_FilePath"> file path</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void removeFilesFromExptList(string p_FilePath)
        {
            try
            {
                // Passes the path to the view manager; any exception is discarded.
                objViewManager.RemoveFileFromExptList(p_FilePath);
            }
            catch (Exception)
            {
            }
        }
    }
}
