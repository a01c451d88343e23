/*
 * Shows the folders of the selected source files as a checkable tree and runs their scanning
 * through a FolderViewPresenter, which is given this control and the ViewManager. On load the
 * presenter reads the captions, fetches the selected files and scans them. The presenter's
 * OnFileScaned event puts each reported file into m_AlreadyScannedFiles. That list is the state
 * UpdateCheckedFiles compares with the current selection, so it can drop the trees of removed
 * files and scan only new ones. The internal methods AddNodeToTreeView, UpdateScanningFile and
 * UpdatePercentage take found folders and progress into the tree and progress bar. The two radio
 * buttons switch between all nodes checked and locked, and free per-node checking that is
 * forwarded to the presenter.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TORTEZA.SyriRaComponent.Classes;
using static TORTEZA.SyriRaComponent.Classes.Common;

#endregion

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// This class represents Folder View
    /// </summary>
    internal partial class ucFolderView : UserControl
    {
        #region Private Consts

        /// <summary>
        /// Class Name for ExceptionLogger file
        /// </summary>
        private const string CLASS_NAME = "ucFolderView";

        #endregion

        #region Private Variables

        /// <summary>
        /// folder view presenter variable
        /// </summary>
        private FolderViewPresenter objFolderViewPresenter;

        /// <summary>
        /// to store image key
        /// </summary>
        private ImageList m_ImageList;

        /// <summary>
        /// object of our excepion logger class
        /// which is used for logging our errors
        /// </summary>
        private Logger.ExceptionLogger m_ExceptionLogger;

        /// <summary>
        /// Files the presenter has reported as scanned through OnFileScaned. It is null until the
        /// first report or until Load runs, and UpdateCheckedFiles reads it without a null check,
        /// so one of those must have happened first.
        /// </summary>
        private List<Input> m_AlreadyScannedFiles;
        #endregion

        #region Constructor
        /// <summary>
        /// It is default Constructor,here psst the parameter is ViewManager.
        /// it is used for page navigation.
        /// </summary>
        /// <param name="objMgr"></param>
        internal ucFolderView(ViewManager objMgr)
        {
            // Must run first because Init assigns the image list to sysTreeViewFolders, which only
            // exists after this call.
            InitializeComponent();
            
            Init();
            // The presenter is created after the controls exist, and the radio and tree handlers
            // call into it. The designer sets the All button's Checked before wiring its handler,
            // so no handler reaches a null presenter during construction.
            objFolderViewPresenter = new FolderViewPresenter(this, objMgr);
            // Each file the presenter reports as scanned is recorded, so a later
            // UpdateCheckedFiles does not scan it again.
            objFolderViewPresenter.OnFileScaned += new FolderViewPresenter.AddFilesToAleadyScanList(objFolderViewPresenter_OnFileScaned);
        }

        /// <summary>
        /// The list is created by whichever comes first, this callback or Load. There is no
        /// duplicate check, so an Input reported twice is stored twice.
        /// </summary>
        void objFolderViewPresenter_OnFileScaned(Input p_InputFile)
        {
            if (m_AlreadyScannedFiles == null)
            {
                m_AlreadyScannedFiles = new List<Input>();
            }
            m_AlreadyScannedFiles.Add(p_InputFile);
        }



        /// <summary>
        /// This method initialize logger object and
        /// es to draw icons on fodler view tree
        /// </summary>
        private void Init()
        {
            try
            {
                // Created first inside the try so that the catch below can log a failure while
                // loading the images.
                m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);
                m_ImageList = new ImageList();

                // Each image is stored under a key from IconKeys. GetImageKey and GetFolderIconKey
                // return these same keys, so every ImageKey they produce names one of these
                // images. The FileIcon_16 key holds the Mailbox picture and is the key used for
                // mailbox nodes.
                m_ImageList.Images.Add(Classes.Common.IconKeys.RootFolder,
                                        Properties.Resources.Root_Folder);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Inbox,
                                        Properties.Resources.Inbox);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Outbox,
                                        Properties.Resources.Outbox);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Calendar,
                                        Properties.Resources.calendar16);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Contacts,
                                        Properties.Resources.contact16);
                m_ImageList.Images.Add(Classes.Common.IconKeys.DeletedItems,
                                        Properties.Resources.DeletedItems);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Drafts,
                                        Properties.Resources.Drafts);
                m_ImageList.Images.Add(Classes.Common.IconKeys.FileIcon_16,
                                        Properties.Resources.Mailbox);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Journal,
                                        Properties.Resources.journal16);
                m_ImageList.Images.Add(Classes.Common.IconKeys.JunkEmail,
                                        Properties.Resources.JunkEmail);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Notes,
                                        Properties.Resources.notes16);
                m_ImageList.Images.Add(Classes.Common.IconKeys.SentItems,
                                        Properties.Resources.SentItems);
                m_ImageList.Images.Add(Classes.Common.IconKeys.SearchRoot,
                                        Properties.Resources.SearchFolder);
                m_ImageList.Images.Add(Classes.Common.IconKeys.Tasks,
                                        Properties.Resources.tasks16);
                m_ImageList.Images.Add(Classes.Common.IconKeys.RssFeeds,
                                        Properties.Resources.RSSFeeds);
                m_ImageList.Images.Add(Classes.Common.IconKeys.FolderIcon,
                                        Properties.Resources.folder16);

                sysTreeViewFolders.ImageList = m_ImageList;
            }
            catch (Exception e)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "Init", e);
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// This property will set UpperLabel of Folder UI page.
        /// </summary>
        internal string LabelStepInfo
        {
            // Write-only, like the three properties below it; each setter copies the given text
            // straight onto a designer control.
            set { this.sysLabelStepInfo.Text = value; }
        }
        /// <summary>
        /// This property will set Lower Label of Folder UI page
        /// </summary>
        internal string LabelSteps
        {
            set { this.sysLabelSteps.Text = value; }
        }

        /// <summary>
        /// It access the All Radio button Checkbox
        /// </summary>
        internal string RadioButtonAll
        {
            set { this.sysRadioButtonAll.Text = value; }
        }

        /// <summary>
        /// It access the Select Radio Button Checkbox
        /// </summary>
        internal string RadioButtonSelected
        {
            set { this.sysRadioButtonSelected.Text = value; }
        }

        #endregion
        
        #region private and public voids

        /// <summary>
        /// Both radio buttons sit in sysPanelFolders, so checking one unchecks the other and this
        /// handler fires on both transitions. When checked, every node is checked and the tree is
        /// locked. When unchecked because Selected was chosen, every node is cleared and the tree
        /// is unlocked for manual picking.
        /// </summary>
        private void sysRadioButtonAll_CheckedChanged(object sender, EventArgs e)
        {
            if (sysRadioButtonAll.Checked)
            {
                CheckAllNodes(true);
                sysTreeViewFolders.Enabled = false;
            }
            else
            {
                CheckAllNodes(false);
                sysTreeViewFolders.Enabled = true;
            }
        }

        /// <summary>
        /// Only root nodes are visited here; each one is set and then handed to the presenter's
        /// CheckAllNodes with the same flag, so descendants are reached only through the presenter.
        /// Setting Checked on a node that belongs to a tree raises BeforeCheck and AfterCheck with
        /// action Unknown, so the AfterCheck handler also forwards each root to the presenter.
        /// </summary>
        private void CheckAllNodes(bool IsChecked)
        {
            foreach (TreeNode item in sysTreeViewFolders.Nodes)
            {
                item.Checked = IsChecked;
                objFolderViewPresenter.CheckAllNodes(item, IsChecked);
            }
        }


        /// <summary>
        /// Acts only when this button becomes checked. The All button becoming unchecked in the
        /// same switch is what clears the nodes.
        /// </summary>
        private void sysRadioButtonSelected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sysRadioButtonSelected.Checked)
                {
                    sysTreeViewFolders.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "sysRadioButtonSelected_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Runs when the control first loads: captions come from the resources, then the current
        /// selection is scanned.
        /// </summary>
        private void ucFolderView_Load(object sender, EventArgs e)
        {
            try
            {
                objFolderViewPresenter.ReadLabelsFromResourceFile();

                List<Input> lstInput = objFolderViewPresenter.GetAllSelectedFiles();
                
                // The list is created before scanning starts, so scan reports and a later
                // UpdateCheckedFiles have a list to record into.
                if (m_AlreadyScannedFiles == null)
                {
                    m_AlreadyScannedFiles = new List<Input>();
                }

                objFolderViewPresenter.ScanSelectedFiles(lstInput);
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "ucFolderView_Load", ex);
            }
        }

        /// <summary>
        /// This method is used to get image key based on NodeType
        /// </summary>
        /// <param name="p_NodeType">NodeType enum</param>
        /// <returns>Image Key</returns>
        private string GetImageKey(Classes.Common.NodeType p_NodeType, SysMessagingItems.Folder p_Folder)
        {
            // Any node type other than the three handled below, or an exception during the lookup,
            // leaves this empty key as the result.
            string strImageKey = string.Empty;
            try
            {
                // Example: a FileNode gets the root-folder image, a Mailbox gets the mailbox
                // image, and a Folder goes on to a name-or-type lookup. The folder argument is
                // read only in the Folder case, so callers pass null for the other types.
                switch (p_NodeType)
                {
                    case Classes.Common.NodeType.FileNode:
                        strImageKey = Classes.Common.IconKeys.RootFolder;
                        break;
                    case Classes.Common.NodeType.Mailbox:
                        strImageKey = Classes.Common.IconKeys.FileIcon_16;
                        break;
                    case Classes.Common.NodeType.Folder:
                        strImageKey = this.GetFolderIconKey(p_Folder);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "GetImageKey", ex);
            }
            return strImageKey;
        }

        /// <summary>
        /// This method will return the ImageKey
        /// based on the Folder Passed
        /// </summary>
        /// <param name="p_FolderObj">Folder Object</param>
        /// <returns>Image Key</returns>
        private string GetFolderIconKey(SysMessagingItems.Folder p_FolderObj)
        {
            string strImageKey = "";
            try
            {
                // An exact, case-sensitive name match comes first: "Inbox" maps to the Inbox icon,
                // while "inbox" misses every case and falls to the type lookup. A null folder
                // throws here; the exception is logged and the empty key is returned.
                switch (p_FolderObj.m_strFolderName)
                {
                    case "Inbox":
                        strImageKey = Classes.Common.IconKeys.Inbox;
                        break;
                    case "Outbox":
                        strImageKey = Classes.Common.IconKeys.Outbox;
                        break;
                    case "Sent Items":
                        strImageKey = Classes.Common.IconKeys.SentItems;
                        break;
                    case "Drafts":
                        strImageKey = Classes.Common.IconKeys.Drafts;
                        break;
                    case "Junk E-mail":
                        strImageKey = Classes.Common.IconKeys.JunkEmail;
                        break;
                    case "Deleted Items":
                        strImageKey = Classes.Common.IconKeys.DeletedItems;
                        break;
                    case "Contacts":
                        strImageKey = Classes.Common.IconKeys.Contacts;
                        break;
                    case "Journal":
                        strImageKey = Classes.Common.IconKeys.Journal;
                        break;
                    case "Notes":
                        strImageKey = Classes.Common.IconKeys.Notes;
                        break;
                    case "Tasks":
                        strImageKey = Classes.Common.IconKeys.Tasks;
                        break;
                    case "Calendar":
                        strImageKey = Classes.Common.IconKeys.Calendar;
                        break;
                    case "Search Root":
                        strImageKey = Classes.Common.IconKeys.SearchRoot;
                        break;
                    case "RSS Feeds":
                        strImageKey = Classes.Common.IconKeys.RssFeeds;
                        break;
                    default:
                        // With no known name, the icon is chosen by folder type. Example: a folder
                        // named "Archive" of type Task gets the Tasks icon. A Generic folder or
                        // any type not listed gets the plain folder icon, so this inner switch
                        // always yields a key.
                        switch (p_FolderObj.m_FolderType)
                        {
                            case SysMessagingItems.FolderType.Calendar:
                                strImageKey = Classes.Common.IconKeys.Calendar;
                                break;
                            case SysMessagingItems.FolderType.Journal:
                                strImageKey = Classes.Common.IconKeys.Journal;
                                break;
                            case SysMessagingItems.FolderType.Note:
                                strImageKey = Classes.Common.IconKeys.Notes;
                                break;
                            case SysMessagingItems.FolderType.Task:
                                strImageKey = Classes.Common.IconKeys.Tasks;
                                break;
                            case SysMessagingItems.FolderType.Generic:
                                strImageKey = Classes.Common.IconKeys.FolderIcon;
                                break;
                            case SysMessagingItems.FolderType.CompanyContact:
                            case SysMessagingItems.FolderType.ContactsInCompanyContact:
                                strImageKey = Classes.Common.IconKeys.Contacts;
                                break;
                            default:
                                strImageKey = Classes.Common.IconKeys.FolderIcon;
                                break;

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "GetFolderIconKey", ex);
            }
            return strImageKey;
        }

        /// <summary>
        /// This method is used to add node or
        /// nodes in treeview
        /// </summary>
        /// <param name="p_NodeInfo">object of NodeInfo</param>
        internal void AddNodeToTreeView(NodeInfo p_NodeInfo)
        {
            try
            {
                TreeNode node = new TreeNode();
                // New nodes start checked, matching the All option the designer checks by default,
                // so everything added is selected until the user clears it.
                node.Checked = true;

                // if nodetype is Folder.
                if (p_NodeInfo.Nodetype == Classes.Common.NodeType.Folder)
                {
                    // Fldr is cast to the concrete type that matches Nodetype. A mismatch throws
                    // InvalidCastException, which is logged, and the node is not added.
                    SysMessagingItems.Folder folder = (SysMessagingItems.Folder)p_NodeInfo.Fldr;

                    // to add parent folder which we will use in find method
                    string strParentNodeId = GetUniqueParentFolderId(folder);

                    node.Text = folder.m_strFolderName;
                    node.Tag = p_NodeInfo;
                    node.ImageKey = GetImageKey(p_NodeInfo.Nodetype, folder);
                    node.SelectedImageKey = node.ImageKey;

                    // The node's Name is the folder's unique ID with its last '_' segment cut off;
                    // for example, "A_B_C" becomes "A_B". This is the key that child folders look
                    // for through their own parent ID. The ID must contain '_', because
                    // LastIndexOf returns -1 otherwise and Remove(-1) throws, which sends the node
                    // to the catch.
                    string strUniqueFolderId = folder.m_objFolderID.GetUniqueFolderID();
                    strUniqueFolderId = strUniqueFolderId.Remove(strUniqueFolderId.LastIndexOf('_'));
                    node.Name = strUniqueFolderId;

                    // The folder is reported to the presenter before its parent is looked up. It
                    // is therefore collected even when no parent is found and the node is never
                    // shown.
                    objFolderViewPresenter.CollectCheckedFolder(folder);

                    // Find matches Name keys anywhere in the tree because of the second argument
                    // true, and the first match is used. It returns an empty array, not null, when
                    // nothing matches.
                    TreeNode[] treenode = sysTreeViewFolders.Nodes.Find(strParentNodeId, true);
                    // Fallback: the last segment of the parent ID is dropped and the search runs
                    // again, so "R_M_P" is retried as "R_M". An ID with no '_' is searched again
                    // unchanged.
                    if (! (treenode != null && 0 < treenode.Length) )
                    {
                        int parentSeparatorIndex = strParentNodeId.LastIndexOf('_');
                        if (parentSeparatorIndex >= 0)
                        {
                            strParentNodeId = strParentNodeId.Remove(parentSeparatorIndex);
                        }
                        treenode = sysTreeViewFolders.Nodes.Find(strParentNodeId, true);
                    }
                        // If both searches miss, the folder node is discarded with no log entry. A
                        // parent must therefore be added before its children.
                        if (treenode != null && 0 < treenode.Length)
                            treenode[0].Nodes.Add(node);

                }
                else if (p_NodeInfo.Nodetype == Classes.Common.NodeType.Mailbox)
                {
                    SysMessagingItems.Mailbox mailbox = (SysMessagingItems.Mailbox)p_NodeInfo.Fldr;

                    node.Text = mailbox.m_strMailboxName;
                    node.Tag = p_NodeInfo;
                    node.ImageKey = GetImageKey(p_NodeInfo.Nodetype, null);
                    node.SelectedImageKey = node.ImageKey;

                    // The mailbox node's Name is the mailbox's own unique ID, used as-is without
                    // trimming.
                    string strMailBoxNodeId = mailbox.m_objMailboxID.GetUniqueID();

                    node.Name = strMailBoxNodeId;

                    // A mailbox goes under the file node whose Name equals its FilePath. If that
                    // file node is not yet in the tree, the mailbox becomes a root node instead,
                    // so file nodes should be added first.
                    TreeNode[] fileNodeArr = sysTreeViewFolders.Nodes.Find(p_NodeInfo.FilePath, true);
                    
                    if (fileNodeArr != null && 0 < fileNodeArr.Length)
                        fileNodeArr[0].Nodes.Add(node);
                    else
                        sysTreeViewFolders.Nodes.Add(node);
                        
                }
                else if (p_NodeInfo.Nodetype == Classes.Common.NodeType.FileNode)
                {
                    // File nodes are root nodes that take their label and key from the file path;
                    // that path is the key mailbox nodes search for.
                    node.Text = p_NodeInfo.FilePath;
                    node.Name = p_NodeInfo.FilePath;
                    node.Tag = p_NodeInfo;
                    node.ImageKey = GetImageKey(p_NodeInfo.Nodetype, null);
                    node.SelectedImageKey = node.ImageKey;

                    sysTreeViewFolders.Nodes.Add(node);
                }
                // The whole tree is expanded again after every single addition.
                sysTreeViewFolders.ExpandAll();
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "AddNodeToTreeView", ex);
            }
        }

        /// <summary>
        /// This method will update the progress bar value
        /// </summary>
        /// <param name="p_Percent">Percentage</param>
        internal void UpdatePercentage(Int32 p_Percent)
        {
            try
            {
                // If the bar rejects the value and throws, the exception is logged and the bar
                // keeps its previous value.
                sysProgressBarScanStatus.Value = p_Percent;
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "UpdatePercentage", ex);
            }
        }

        /// <summary>
        /// This method will the label text of currently scanned obj
        /// </summary>
        /// <param name="p_FileName"></param>
        internal void UpdateScanningFile(string p_FileName)
        {
            try
            {
                // Each new file's label gets the prefix "File : " and the bar restarts at zero, so
                // percentages reported afterwards belong to this file. Exceptions here are
                // swallowed without logging, as in the two visibility methods below.
                sysLabelScanningFile.Text = "File : " + p_FileName;
                sysProgressBarScanStatus.Value = 0;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This method will make progress bar visible
        /// </summary>
        internal void ShowProgressbar()
        {
            try
            {
                sysLabelScanningFile.Visible = true;
                sysProgressBarScanStatus.Visible = true;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// This method will make progress bar unvisible
        /// </summary>
        internal void HideProgressBar()
        {
            try
            {
                sysLabelScanningFile.Visible = false;
                sysProgressBarScanStatus.Visible = false;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// this method will generate parent node id
        /// </summary>
        /// <param name="p_Folder"></param>
        /// <returns></returns>
        private string GetUniqueParentFolderId(SysMessagingItems.Folder p_Folder)
        {
            try
            {
                // The ID is built from the reader ID, then "_" plus the mailbox ID, then "_" plus
                // the parent folder ID, and empty parts are skipped. For reader "R", mailbox "M"
                // and parent "P" the result is "R_M_P". When the parent ID equals the mailbox ID
                // the result stops at "R_M". An empty reader ID with mailbox "M" gives "_M".
                string strUniqueId = string.Empty;

                if (!string.IsNullOrEmpty(p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID))
                {
                    strUniqueId = p_Folder.m_objFolderID.m_objMailboxId.m_strReaderID;
                }
                if (!string.IsNullOrEmpty(p_Folder.m_objFolderID.m_objMailboxId.m_strMailboxID))
                {
                    strUniqueId += "_" + p_Folder.m_objFolderID.m_objMailboxId.m_strMailboxID;
                }
                if (!string.IsNullOrEmpty(p_Folder.m_parentFolderID) && p_Folder.m_parentFolderID != p_Folder.m_objFolderID.m_objMailboxId.m_strMailboxID)
                {
                    strUniqueId += "_" + p_Folder.m_parentFolderID;
                }

                return strUniqueId;
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "GetParentUniqueFoldId", ex);
            }

            // Null is returned only when reading the ID chain throws.
            return null;
        }

        /// <summary>
        /// Brings the tree in line with the current selection in two passes. The first pass forgets
        /// scanned files that are no longer selected, and the second scans only selected files not
        /// scanned yet.
        /// </summary>
        internal void UpdateCheckedFiles()
        {
            //if any new file is added then scan new file 
            //and also scan old file if it is scanning treeview is removed 
            //but datalist file for same added again.
            List<Input> lstInput = null;
            List<Input> lstInputToRemove = null;
            try
            {
                lstInputToRemove = new List<Input>();

                List<Input> lstInputSelected = objFolderViewPresenter.GetAllSelectedFiles();
                // Membership is tested with List.Contains, which uses Input's equality. Removals
                // are collected in lstInputToRemove and applied after this loop, because removing
                // from m_AlreadyScannedFiles inside its own foreach would throw
                // InvalidOperationException.
                foreach (Input input in m_AlreadyScannedFiles)
	            {
                    if (!lstInputSelected.Contains(input))
                    {
                        foreach (TreeNode item in sysTreeViewFolders.Nodes)
	                    {
                            // Only root nodes are searched, and a match needs the node Text to
                            // equal the input's fileName exactly. If no root matches, the file
                            // stays in the scanned list and is not passed to the presenter for
                            // removal.
                            if (item.Text.Equals(input.fileName))
                            {

                                sysTreeViewFolders.Nodes.Remove(item);
                                lstInputToRemove.Add(input);
 
                                // Ends the search at the first matching root, so enumeration does
                                // not continue over the collection that was just changed.
                                break;
                            }
	                    }
                    }
	            }

                foreach (Input item in lstInputToRemove)
                {
                    m_AlreadyScannedFiles.Remove(item);
                    // Each forgotten file is also passed by name to the presenter's
                    // removeFilesFromExptList.
                    objFolderViewPresenter.removeFilesFromExptList(item.fileName);
                }
                sysTreeViewFolders.Refresh();

                // Example: with scanned {a, b} and selected {b, c}, a's root node is removed and
                // forgotten, b is left as it is, and only c is scanned.
                foreach (Input input in lstInputSelected)
	            {
                    if (!m_AlreadyScannedFiles.Contains(input))
                    {
                        if(lstInput == null)
                            lstInput = new List<Input>();

                        lstInput.Add(input);
                    }
	            }

            // When nothing new needs scanning, the presenter is told to enable the Next and
            // Previous buttons straight away. When a scan starts, that call is not made here.
            if (lstInput != null && lstInput.Count > 0)
            {
                objFolderViewPresenter.ScanSelectedFiles(lstInput);
            }
            else
                objFolderViewPresenter.EnableDisableNxtAndPrevButton(true);
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "UpdateAddedFiles", ex);
            }
        }


        private void sysTreeViewFolders_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Every check change, whether made by the user or by code, is forwarded with the
                // node's new state. The message and the stack trace of a failure are logged as two
                // separate entries.
                this.objFolderViewPresenter.CheckAllNodes(e.Node, e.Node.Checked);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "sysTreeViewFolders_AfterCheck", ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "sysTreeViewFolders_AfterCheck", ex.StackTrace);
            }
        }

        /// <summary>
        /// This Method is used to Check the Validation on 
        /// clicking the Next Button on Folder UI 
        /// </summary>
        /// <param name="p_MessagePrompt">Message to be Shown</param>
        /// <returns>Validation status</returns>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            // Starts true and stays true if the presenter throws, so a failure inside the
            // validation lets the caller proceed. p_MessagePrompt is passed by reference so the
            // presenter can set the text to show.
            bool blnReturnVal = true;
            try
            {
                blnReturnVal = objFolderViewPresenter.CheckValidation(ref p_MessagePrompt);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", ex.StackTrace);
            }

            return blnReturnVal;
        }

        private void sysTreeViewFolders_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // While All is selected, a mouse click or key press that would uncheck a checked
                // node is cancelled. Changes made from code carry action Unknown and are let
                // through, which lets CheckAllNodes(false) clear nodes when the user switches to
                // Selected. Checking an unchecked node is never blocked.
                if (e.Node.Checked && sysRadioButtonAll.Checked)
                {
                    if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "sysTreeViewFolders_BeforeCheck", ex.Message);
            }
        }
        #endregion

        #region FolderSelected
        /// <summary>
        /// DelChangeButtonEnableStatus delegate
        /// </summary>
        public delegate void DelChangeButtonEnableStatus();

        public event DelChangeButtonEnableStatus ChangeButtonEnableStatus;
        #endregion
    }
}
