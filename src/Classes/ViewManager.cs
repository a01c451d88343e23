using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using Microsoft.Win32;
using static TORTEZA.SyriRaComponent.Classes.Common;
using TORTEZA.MailExaminerCommon;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer;
using TORTEZA.Writer.SysWriterCommon;
using TORTEZA.MessagingHelper;
using Logger;
using Mode = TORTEZA.MailExaminerCommon.Mode;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// Every piece of state is an instance field of the single instance, so scanning, exporting and
    /// the UI buttons all share the same dictionaries, counters and current-folder path. Values
    /// left by one export are still present when the next call starts.
    /// </summary>
    internal class ViewManager
    {
        #region "Delegate"
        //Update the Process step like : Source File, File Completion Status, Destination File
        internal delegate void delExportStart(ExportStatusInfo objExportStatus);

        /// <summary>
        /// Raised once per folder just before that folder's items are requested. It fires even for
        /// folders that the EML and MBOX type filter then skips.
        /// </summary>
        internal delegate void delUpdateExportFOlder(Folder objFolder);

        /// <summary>
        /// Each record fills only the fields that matter for its event. An item handler sets one
        /// category count plus TotalItemCount, a failure sets failedCount, and a file boundary sets
        /// every count together with fileCompletionStatus.
        /// </summary>
        internal delegate void delUpdateProgress(ExportProgressRecord objExportRecord);

        /// <summary>
        /// Receives an integer percentage: folders done times 100 divided by the folders selected
        /// for the current source file. It receives 0 when an export is stopped.
        /// </summary>
        internal delegate void delUpdateProgressBar(int iPercent);
        #endregion

        #region "Private Variables"
        private const string CLASS_NAME = "ViewManager";
        
        /// <summary>
        /// Assigned lazily by GetInstance while holding m_objInstanceLock, and never replaced after
        /// that.
        /// </summary>
        static ViewManager m_objViewManager;

        private static readonly object m_objInstanceLock = new object();

        ExceptionLogger m_ExceptionLogger = null;
        /// <summary>
        /// Path of the file currently being scanned. reader_eGetFolder and reader_eGetMailbox stamp
        /// it on every node they add, so it must be set before the reader starts raising events.
        /// </summary>
        string m_CurrentSelectedFilePath = null;

        /// <summary>
        /// The timestamped export root produced by getExportedPath for the latest run. It is
        /// written into the report entry and returned by GetDestinationFolder.
        /// </summary>
        string m_CurrentDestinationPath = null;

        /// <summary>
        /// Reader id of the selection entry being exported. StopExport and StopReaderForDemoVersion
        /// use it to find the reader to stop; it stays null until the first export reaches an
        /// entry.
        /// </summary>
        string m_CurrentRederId = null;

        //when mailbox name is already existed in the dest folder path then this value is assigned with new mailbox name
        string m_RenamedMailboxName = string.Empty;

        //During scan the current currently folder path must updated to avoid write folder for multiple item
        string m_CurrentlyFolderPath = string.Empty;

        /// <summary>
        /// Per-file counters. ExportFolders zeroes them whenever the source file changes. Every
        /// Export method increments ItemCounts on entry and one category count when the write
        /// succeeds, and its finally block adds to FailedCount when that category count did not
        /// move. Distribution lists share ContactsCount with contacts.
        /// </summary>
        private int ItemCounts;
        private int FailedCount;
        private int ContactsCount;
        private int MailsCount;
        private int CalendersCount;
        private int JournalsCount;
        private int TasksCount;
        private int NotesCount;
        /// <summary>
        /// Position inside the current folder, used by the AutoIncrement naming convention. It is
        /// reset to 0 for each folder and raised after each successful mail, so the names run 1, 2,
        /// 3 and so on within a folder.
        /// </summary>
        private int ExpItmCntForNamingCon;
        #endregion

        #region "Properties"
        /// <summary>
        /// Each event is checked for null before it is raised, so having no listener is allowed;
        /// listeners run on the thread that raises the event.
        /// </summary>
        internal event delUpdateProgressBar OnUpdateProgressBarPercentage;
        
        internal event delUpdateProgress OnUpdateProcess;
        
        internal event delExportStart OnExportStart;

        internal event delExportStart OnExportCompletion;

        internal event delUpdateExportFOlder OnExportFolderChanged;

        /// <summary>
        /// Export settings read by the item handlers. ExportFolders writes DestFileNameWithOutExt
        /// and SizeLimit here but reads most other settings from its own parameter, so the two sets
        /// of settings match only when the caller passes this same object.
        /// </summary>
        internal ExportInfo m_ExpInfoObj = new ExportInfo();
        
        /// <summary>
        /// Reader instances created by Scan, keyed by the reader GUID string. The export handlers
        /// look a reader up by the reader id found in each item's mailbox ID.
        /// </summary>
        internal Dictionary<string, IReader2> m_DictionaryFilePathReaderObj = new Dictionary<string, IReader2>();
        
        internal List<Input> m_SelectedFiles = null;

        /// <summary>
        /// readerType is computed once in Init and decides which case GenerateReport and
        /// AddFilesForReport take.
        /// </summary>
        internal ReaderDetails readerDetails = null;

        /// <summary>
        /// Writer for the current selection entry. ExportFolders creates a new one per entry for
        /// every format except EML. For EML it stays null, and directories are created on disk
        /// instead.
        /// </summary>
        IWriter m_IWriterObj = null;
        
        /// <summary>
        /// Holds strings of the form source path, a comma, then the quoted destination, added by
        /// AddFilesForReport. The list is cleared at the start of each ExportFolders run.
        /// </summary>
        internal ArrayList m_ExportReportList = new ArrayList();

        /// <summary>
        /// Keys are a reader id, optionally followed by '_' and a suffix; the text before the first
        /// '_' selects the reader. Each value is a list of Folder objects to export.
        /// GetFolderFromFolderId searches all of them to map an incoming item back to its selected
        /// folder.
        /// </summary>
        internal SortedDictionary<string, ArrayList> m_SelectedFoldersForExport = new SortedDictionary<string, ArrayList>();

        /// <summary>
        /// Maps a reader id to its source file path. ExportFolders uses it to notice when the
        /// source file changes, and RemoveFileFromExptList uses it to find the id that belongs to a
        /// path.
        /// </summary>
        internal Dictionary<string, string> m_ReaderId_FilePath = new Dictionary<string, string>();

        /// <summary>
        /// Set by StopExport. The item handlers and the ExportFolders loops check it and stop
        /// before doing further work.
        /// </summary>
        internal bool m_ExpStopFlag = false;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Private, so the only way to get an instance is GetInstance.
        /// </summary>
        private ViewManager()
        {
            this.m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
            Init();
        }
        
        private void Init()
        {
            // The reader type is fixed here, at construction. Later changes to
            // AppSettings.ReaderName, including the one made by GetClassNameFromReaderXMLFile, do
            // not update readerDetails.readerType.
            readerDetails = new ReaderDetails();
            readerDetails.readerType = SetReaderType();

            if (m_SelectedFiles == null)
                m_SelectedFiles = new List<Input>();
        }
        #endregion

        #region "Methods Impl"

        /// <summary>
        /// Double-checked locking. The unlocked test skips the lock once the instance exists. The
        /// second test inside the lock stops two threads that both saw null from each building an
        /// instance.
        /// </summary>
        public static ViewManager GetInstance()
        {
            if (m_objViewManager == null)
            {
                lock (m_objInstanceLock)
                {
                    if (m_objViewManager == null)
                        m_objViewManager = new ViewManager();
                }
            }
            return m_objViewManager;
        }

        /// <summary>
        /// Maps the three known ReaderName strings to a ReaderType. Any other name, including null,
        /// is logged and keeps the PSTReader default, so a value is always returned.
        /// </summary>
        private ReaderType SetReaderType()
        {
            ReaderType objReaderType = ReaderType.PSTReader;
            try
            {
                if (AppSettings.ReaderName == "Microsoft Outlook")
                    objReaderType = ReaderType.PSTReader;
                else if (AppSettings.ReaderName == "Exchange Offline Storage")
                    objReaderType = ReaderType.OSTReader;
                else if (AppSettings.ReaderName == "Microsoft Exchange Server")
                    objReaderType = ReaderType.EDBReader;
                else
                    m_ExceptionLogger.LogError("", "", "Invalid reader name");
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "SetReaderType", ex);
            }
            return objReaderType;
        }

        /// <summary>
        /// Must be called before Scan or an export. The scan event handlers and
        /// reader_eGetPercentage call this presenter without a null check, and their catch blocks
        /// only log the error.
        /// </summary>
        internal void SetUcFolderViewToViewManager(FolderViewPresenter p_FolderViewPresenter)
        {
            m_FolderViewPresenter = p_FolderViewPresenter;
        }
        FolderViewPresenter m_FolderViewPresenter = null;

        //For Export Process Right panel UC instance
        SyriRaComponentPresenter m_objUIPresenter = null;
        /// <summary>
        /// Needed by ChangeBackBtnEnableSatus, ChangeNextBtnEnableSatus and GenerateReport, which
        /// all use the presenter directly.
        /// </summary>
        internal void SetUIPresenter(SyriRaComponentPresenter p_objUIPresenter)
        {
            m_objUIPresenter = p_objUIPresenter;
        }

        /// <summary>
        /// Loads a reader for one input file, adds the file's root node to the tree, registers the
        /// scan events and starts the scan. Failures are logged and never thrown to the caller. The
        /// reader dll is found through the reader XML file and loaded from
        /// constants.ApplicationDirectoryPath.
        /// </summary>
        internal void Scan(Input p_InputFilePath)
        {
            try
            {
                string strFactoryClassName = null;
                string strReaderDll = null;
                string strDLLPath = null;
                
                // This call also writes the matched reader's name back to AppSettings.ReaderName.
                // When nothing matches, both outputs stay empty, and the dll path below is just
                // the application directory.
                GetClassNameFromReaderXMLFile(out strFactoryClassName, out strReaderDll);
                strDLLPath = Path.Combine(constants.ApplicationDirectoryPath, strReaderDll);

                // Set before the reader exists, because the mailbox and folder handlers stamp this
                // path on every node they create during the scan.
                m_CurrentSelectedFilePath = p_InputFilePath.fileName;

                CreateParam _objCreateParams = null;
                object[] readerParams = new object[2];
                _objCreateParams = new CreateParam();
                _objCreateParams.m_strSourcePath = p_InputFilePath.fileName;
                _objCreateParams.m_strDeSerialiseFilePath = string.Empty;
                _objCreateParams.m_ExtraFilesPath = p_InputFilePath.extraFileNames;

                //Check for Application Data Directory
                if (!System.IO.Directory.Exists(constants.ApplicationDataPath))
                    System.IO.Directory.CreateDirectory(constants.ApplicationDataPath);

                _objCreateParams.m_strDestinationPath = constants.ApplicationDataPath;

                // The reader factory receives exactly two constructor arguments in this order: the
                // CreateParam object, then a fixed GUID string.
                readerParams[0] = _objCreateParams;
                readerParams[1] = "{01B5D572-D8B6-4ae0-95A2-01AA812F54B4}";

                TORTEZA.ReaderManager.ReaderManager _objReaderManager = new TORTEZA.ReaderManager.ReaderManager();
                // The returned object is cast to IReader2. A type that does not implement it
                // raises InvalidCastException, which the outer catch logs, and nothing is added to
                // the tree.
                IReader2 _objIReader = (IReader2)_objReaderManager.GetReader(strDLLPath, strFactoryClassName, readerParams);

                if (_objIReader != null)
                {
                    // The file node's folder carries only a mailbox ID holding the reader GUID;
                    // none of its other folder fields are set.
                    Common.NodeInfo objNode = new Common.NodeInfo();
                    objNode.FilePath = m_CurrentSelectedFilePath;
                    objNode.Nodetype = NodeType.FileNode;

                    Folder FileNode = new TORTEZA.SysMessagingItems.Folder();
                    FileNode.m_objFolderID = new FolderID();
                    FileNode.m_objFolderID.m_objMailboxId = new MailboxID();
                    FileNode.m_objFolderID.m_objMailboxId.m_strReaderID = Convert.ToString(_objIReader.m_ReaderGuid);

                    objNode.Fldr = FileNode;

                    m_FolderViewPresenter.AddNodeToTreeView(objNode);
                    // Both dictionaries are keyed by the GUID string. Dictionary.Add throws
                    // ArgumentException on a repeated key; the catch logs it, but by then the file
                    // node is already in the tree.
                    string strReaderId = _objIReader.GetReaderGuid().ToString();
                    m_DictionaryFilePathReaderObj.Add(strReaderId, _objIReader);
                    m_ReaderId_FilePath.Add(strReaderId, p_InputFilePath.fileName);

                    // The handlers must be attached before Scan is called, so the mailbox, folder
                    // and percentage events raised while scanning reach the tree.
                    RegisterReaderEvent(_objIReader);

                    // Attachments are excluded while scanning. Export builds its own GetParams
                    // when it requests folder items.
                    GetParams objGetParams = new GetParams();
                    objGetParams.AttachFilter = new AttachFilterOptions();
                    objGetParams.AttachFilter.ExcludeAll = true;

                    CheckItemType objSelSearchType = new CheckItemType();
                    objSelSearchType.bChkAll = true;
                    // Stored in the static Common.Scantype, so each Scan overwrites the mode left
                    // by the previous input.
                    if (p_InputFilePath.IsAdvanceScan)
                        Common.Scantype = ScanType.Advance;
                    else
                        Common.Scantype = ScanType.Normal;

                    ScanParams objScanParams = new ScanParams(Common.Scantype, 1,
                                                Mode.Item, objSelSearchType, objGetParams);
                    _objIReader.Scan(objScanParams);
                }
                else
                    m_ExceptionLogger.LogError("Reader object is null", "", "");
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "Scan", ex);
            }
        }

        /// <summary>
        /// Decrypts the reader XML file, then picks the first reader element that has name, class
        /// and dll attributes and fits the current settings. A configured scan extension is used
        /// when present, otherwise the configured reader name. The chosen element's name is written
        /// back to AppSettings.ReaderName. Any exception is logged, and the outputs stay empty
        /// unless a match was already recorded.
        /// </summary>
        private void GetClassNameFromReaderXMLFile(out string p_FactoryClassName, out string p_DllName)
        {
            p_FactoryClassName = string.Empty;
            p_DllName = string.Empty;
            try
            {
                if (File.Exists(constants.ReaderXmlFilePath))
                {
                    FileProtection objProt = new FileProtection();
                    string strFileData = objProt.DecryptXMLFile(constants.ReaderXmlFilePath);
                    if (!string.IsNullOrEmpty(strFileData))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(strFileData);

                        XmlNodeList ObjNodeList = xmldoc.GetElementsByTagName(constants.ReaderXMLTagName);
                        if (ObjNodeList != null && ObjNodeList.Count > 0)
                        {
                            foreach (XmlNode objNode in ObjNodeList)
                            {
                                if (objNode != null && objNode.Name.ToLower() == constants.ReaderXMLTagName.ToLower()
                                    && objNode.Attributes[RdrWriXMlAttributes.Name] != null &&
                                    objNode.Attributes[RdrWriXMlAttributes.ClassName] != null &&
                                        objNode.Attributes[RdrWriXMlAttributes.Dll] != null)
                                {
                                    // A configured extension takes priority over the reader name.
                                    // The test is a case-insensitive substring check on the
                                    // Extensions attribute, so a list such as ".pst;.ost" matches
                                    // ".ost"; elements that do not contain the extension are
                                    // skipped.
                                    if (!string.IsNullOrEmpty(AppSettings.ScanFileExt))
                                    {
                                        string strSuportedExtensions = objNode.Attributes[RdrWriXMlAttributes.Extensions].Value;
                                        strSuportedExtensions = strSuportedExtensions.ToLower();
                                        if (!strSuportedExtensions.Contains(AppSettings.ScanFileExt.ToLower()))
                                            continue;

                                        p_FactoryClassName = objNode.Attributes[RdrWriXMlAttributes.ClassName].Value;
                                        p_DllName = objNode.Attributes[RdrWriXMlAttributes.Dll].Value;
                                        AppSettings.ReaderName = objNode.Attributes[RdrWriXMlAttributes.Name].Value;
                                        break;
                                    }
                                    else if (!string.IsNullOrEmpty(AppSettings.ReaderName)
                                        && objNode.Attributes[RdrWriXMlAttributes.Name].Value.ToLower() == AppSettings.ReaderName.ToLower())
                                    {
                                        p_FactoryClassName = objNode.Attributes[RdrWriXMlAttributes.ClassName].Value;
                                        p_DllName = objNode.Attributes[RdrWriXMlAttributes.Dll].Value;
                                        AppSettings.ReaderName = objNode.Attributes[RdrWriXMlAttributes.Name].Value;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetClassNameFromReaderXMLFile", ex);
            }
        }

        /// <summary>
        /// Subscribes the item events used during export. ExportFolders calls this once per
        /// selection entry and removes the same handlers in that entry's finally block, because a
        /// second subscription on the same reader would invoke each handler twice per item.
        /// </summary>
        private void RegisterEventForExport(IReader2 reader)
        {
            try
            {
                reader.eGetMail += new MailFound(reader_eGetMail);
                reader.eventCalendarFound += new CalendarFound(reader_eventCalendarFound);
                reader.eventContactFound += new ContactFound(reader_eventContactFound);
                reader.eventTaskFound += new TaskFound(reader_eventTaskFound);
                reader.eventNoteFound += new NoteFound(reader_eventNoteFound);
                reader.eventJournalFound += new JournalFound(reader_eventJournalFound);
                reader.eventDistListFound += new DistributionListFound(reader_eventDistListFound);

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "RegisterEventForExport", ex);

            }
        }

        /// <summary>
        /// Removing a freshly created delegate works because delegate equality compares target and
        /// method. It therefore detaches the instance added by RegisterEventForExport.
        /// </summary>
        private void UnRegisterEventAfterExport(IReader2 reader)
        {
            try
            {
                reader.eGetMail -= new MailFound(reader_eGetMail);
                reader.eventCalendarFound -= new CalendarFound(reader_eventCalendarFound);
                reader.eventContactFound -= new ContactFound(reader_eventContactFound);
                reader.eventTaskFound -= new TaskFound(reader_eventTaskFound);
                reader.eventNoteFound -= new NoteFound(reader_eventNoteFound);
                reader.eventJournalFound -= new JournalFound(reader_eventJournalFound);
                reader.eventDistListFound -= new DistributionListFound(reader_eventDistListFound);

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "UnRegisterEventAfterExport", ex);
            }
        }

        /// <summary>
        /// Attached once per reader in Scan and never detached. These handlers feed the folder tree
        /// and the percentage shown in the folder view.
        /// </summary>
        private void RegisterReaderEvent(IReader2 reader)
        {
            try
            {
                reader.eGetMailbox += new MailboxFound(reader_eGetMailbox);
                reader.eFolderItemsCompletion += new FolderItemsCompletion(reader_eFolderItemsCompletion);
                reader.eGetFolder += new FolderFound(reader_eGetFolder);

                reader.eGetPercentage += new UpdatePercentage(reader_eGetPercentage);

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "RegisterReaderEvent", ex);
            }
        }

        /// <summary>
        /// Wraps each folder found while scanning in a Folder-type tree node tagged with the
        /// current scan path. A payload that is not a Folder throws InvalidCastException, which is
        /// logged.
        /// </summary>
        void reader_eGetFolder(object p_obj)
        {
            try
            {
                Folder Fold = (Folder)p_obj;
                Common.NodeInfo objNode = new Common.NodeInfo();
                objNode.Fldr = Fold;
                objNode.Nodetype = NodeType.Folder;
                objNode.FilePath = m_CurrentSelectedFilePath;
                m_FolderViewPresenter.AddNodeToTreeView(objNode);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eGetFolder", ex);
            }
        }

        /// <summary>
        /// Entry point for each mail the reader delivers during export. Unlike the other item
        /// handlers it has no MBOX or demo check; ExportMail applies the demo limit itself.
        /// </summary>
        private void reader_eGetMail(object p_obj)
        {
            Mail objMail = null;
            IReader2 objReader = null;
            Folder objTempFldrContainer = null;
            try
            {
                objMail = (Mail)p_obj;

                // When the mail names an EML path that does not exist yet, MailManipulator writes
                // it using the temp folder, so ExportMail can copy or re-read it.
                if (!string.IsNullOrEmpty(objMail.m_strEMLFilePath))
                {
                    if (!File.Exists(objMail.m_strEMLFilePath))
                    {
                        MailManipulator objMailManipulator = new MailManipulator();
                        objMailManipulator.convertEmailItemToEml(ref objMail, objMail.m_strEMLFilePath, UserInput.TempFolderPath);
                    }
                }
                if (m_ExpStopFlag == true)
                    return;

                // The lookup throws KeyNotFoundException when the mail's reader id is not
                // registered. The catch logs it, and the mail is not exported or counted.
                objReader = m_DictionaryFilePathReaderObj[objMail.m_objMail_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                // The segment after the last '_' is dropped so the id matches the form
                // GetFolderFromFolderId builds; for example "x_y_z" becomes "x_y". An id with no
                // '_' gives LastIndexOf -1, so Remove throws and the catch logs it.
                strFoldUniqueId = objMail.m_objMail_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                // Returns null when no selected folder matches. The next line then throws, the
                // catch logs it, and the mail is dropped without reaching ExportMail.
                objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                // A fresh Folder is filled from the selected one, so setting the destination path
                // below does not change the object stored in m_SelectedFoldersForExport.
                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportMail(objMail, FldrContainer, m_ExpInfoObj);
                strFoldUniqueId = null;
                objMail = null;
                p_obj = null;
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eGetMail", ex);
            }
            finally
            {
                if (objTempFldrContainer != null)
                {
                    objTempFldrContainer = null;
                }
                if (objReader != null)
                {
                    objReader = null;
                }
                if (objMail != null)
                {
                    objMail = null;
                }
            }
        }

        /// <summary>
        /// Linear search over every folder of every selection entry. Each folder's unique id is
        /// trimmed of its last '_' segment and compared trimmed and case-insensitively. Folders
        /// whose id cannot be built or cut are skipped by the empty catch. Returns the first match,
        /// or null when nothing matches.
        /// </summary>
        private Folder GetFolderFromFolderId(string f_UniqueFoldId)
        {
            Folder objFold = null;
            try
            {
                foreach (KeyValuePair<string, ArrayList> objKeyValue in m_SelectedFoldersForExport)
                {
                    foreach (Folder objFol in objKeyValue.Value)
                    {
                        try
                        {
                            string SelectUniqueFoldId = objFol.m_objFolderID.GetUniqueFolderID();
                            SelectUniqueFoldId = SelectUniqueFoldId.Remove(SelectUniqueFoldId.LastIndexOf('_'));

                            if (f_UniqueFoldId.ToLower().Trim() == SelectUniqueFoldId.Trim().ToLower())
                            {
                                return objFol;
                            }
                        }
                        catch (Exception)
                        {
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetFolderFromFolderId", ex.Message);
            }
            return objFold;
        }

        /// <summary>
        /// Makes a string usable as a file name. Each character from Path.GetInvalidFileNameChars
        /// becomes '_', the result is cut to 240 characters, and a name that is only dots and
        /// whitespace has its dots replaced, so ".." becomes "__". An empty string stays empty.
        /// </summary>
        private static string RemoveInvalidCharsFromFileName(string filename)
        {
            string _strFileName = filename;
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                _strFileName = _strFileName.Replace(c, '_');
            }
            if (_strFileName.Length > 240)
            {
                _strFileName = _strFileName.Substring(0, 240);
            }
            if (_strFileName.Trim().Trim('.').Trim().Length == 0)
            {
                _strFileName = _strFileName.Replace('.', '_');
            }
            return _strFileName;
        }

        /// <summary>
        /// Shared flow for every non-mail handler. MBOX exports ignore the item, a stop ends the
        /// handling, and a demo build stops the reader once the category count reaches
        /// DemoVersionLimit. Otherwise the item's folder is resolved as in reader_eGetMail, and a
        /// copy of that folder carrying m_CurrentlyFolderPath is passed to ExportJournal.
        /// </summary>
        private void reader_eventJournalFound(JournalItem p_objJournal)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                // The limit is checked before exporting and counts only successful writes. With a
                // limit of 10, the journal that arrives after ten successes triggers
                // StopReaderForDemoVersion and is not exported itself.
                if (constants.DemoVersion)
                {
                    if (JournalsCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                // An unknown reader id throws here, so the journal is logged and skipped before
                // any counter moves.
                objReader = m_DictionaryFilePathReaderObj[p_objJournal.Journal_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objJournal.Journal_ID.m_objFolderID.GetUniqueFolderID();
                // Same trimming as for mail: the last '_' segment is cut so the id compares equal
                // to the selected folder's trimmed id.
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportJournal(p_objJournal, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventJournalFound", ex);
            }
        }

        /// <summary>
        /// Same flow as reader_eventJournalFound. It counts against NotesCount for the demo limit
        /// and exports through ExportNote.
        /// </summary>
        private void reader_eventNoteFound(NoteItem p_objNote)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                if (constants.DemoVersion)
                {
                    if (NotesCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                objReader = m_DictionaryFilePathReaderObj[p_objNote.Note_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objNote.Note_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                // A copy is used so that the selected folder kept for later items keeps its own
                // path.
                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportNote(p_objNote, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventNoteFound", ex);
            }
        }

        /// <summary>
        /// Same flow as reader_eventJournalFound. It counts against TasksCount and exports through
        /// ExportTasks.
        /// </summary>
        private void reader_eventTaskFound(TaskItem p_objTask)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                if (constants.DemoVersion)
                {
                    if (TasksCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                objReader = m_DictionaryFilePathReaderObj[p_objTask.Task_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objTask.Task_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportTasks(p_objTask, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventTaskFound", ex);
            }
        }

        /// <summary>
        /// Same flow as reader_eventJournalFound. It counts against ContactsCount and exports
        /// through ExportContact.
        /// </summary>
        private void reader_eventContactFound(ContactItem p_objContact)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                if (constants.DemoVersion)
                {
                    if (ContactsCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                objReader = m_DictionaryFilePathReaderObj[p_objContact.Contact_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objContact.Contact_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportContact(p_objContact, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventContactFound", ex);
            }
        }

        /// <summary>
        /// Same flow as reader_eventJournalFound. It counts against CalendersCount and exports
        /// through ExportCalender, which may convert the item's times before writing.
        /// </summary>
        private void reader_eventCalendarFound(AppointmentItem p_objAppointment)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                if (constants.DemoVersion)
                {
                    if (CalendersCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                objReader = m_DictionaryFilePathReaderObj[p_objAppointment.Appointment_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objAppointment.Appointment_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportCalender(p_objAppointment, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventCalendarFound", ex);
            }
        }

        /// <summary>
        /// Uses ContactsCount for the demo limit, the same counter that ExportDistList and
        /// ExportContact raise, so contacts and distribution lists share one demo allowance.
        /// </summary>
        private void reader_eventDistListFound(DistListItem p_objDistList)
        {
            try
            {
                if (m_ExpInfoObj.ExpAs == ExportAs.MBOX)
                    return;

                if (m_ExpStopFlag == true)
                    return;

                if (constants.DemoVersion)
                {
                    if (ContactsCount >= constants.DemoVersionLimit)
                    {
                        StopReaderForDemoVersion();
                        return;
                    }
                }

                IReader2 objReader = null;
                objReader = m_DictionaryFilePathReaderObj[p_objDistList.DistList_ID.m_objFolderID.m_objMailboxId.m_strReaderID];
                string strFoldUniqueId = string.Empty;

                strFoldUniqueId = p_objDistList.DistList_ID.m_objFolderID.GetUniqueFolderID();
                strFoldUniqueId = strFoldUniqueId.Remove(strFoldUniqueId.LastIndexOf('_'));

                Folder objTempFldrContainer = GetFolderFromFolderId(strFoldUniqueId);

                Folder FldrContainer = new Folder();
                FldrContainer.m_FolderType = objTempFldrContainer.m_FolderType;
                FldrContainer.m_objFolderID = objTempFldrContainer.m_objFolderID;
                FldrContainer.m_parentFolderID = objTempFldrContainer.m_parentFolderID;
                FldrContainer.m_strFolderName = objTempFldrContainer.m_strFolderName;
                FldrContainer.m_strMailboxName = objTempFldrContainer.m_strMailboxName;

                //If scan multiple files then in same class variable there is not way to ovveride the dest path
                FldrContainer.m_folderPath = m_CurrentlyFolderPath;

                ExportDistList(p_objDistList, FldrContainer, m_ExpInfoObj);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eventDistListFound", ex);
            }
        }

        /// <summary>
        /// Forwards the reader's percentage to the folder view unchanged.
        /// </summary>
        private void reader_eGetPercentage(int p_iPercentatge)
        {
            try
            {
                m_FolderViewPresenter.UpdatePercentage(p_iPercentatge);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "reader_eGetPercentage", ex);
            }
        }

        /// <summary>
        /// Adds a Mailbox node for each mailbox found while scanning; the Mailbox object itself is
        /// stored as the node's folder.
        /// </summary>
        private void reader_eGetMailbox(object p_obj)
        {
            try
            {

                Mailbox objMailbox = (Mailbox)p_obj;
                Common.NodeInfo objNode = new Common.NodeInfo();
                objNode.Fldr = objMailbox;
                objNode.Nodetype = NodeType.Mailbox;
                objNode.FilePath = m_CurrentSelectedFilePath;

                m_FolderViewPresenter.AddNodeToTreeView(objNode);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "RegisterReaderEvent", ex);
            }
        }

        private void reader_eFolderItemsCompletion(ClsFolderCompletion p_ClsFolderCompletion)
        {
        }

        /// <summary>
        /// Exports one mail. For EML it names the file by the naming convention and copies the
        /// temporary EML into the destination tree itself. For every other format it fills
        /// CreateParams and calls m_IWriterObj.AddItem. Success is measured by MailsCount rising:
        /// the finally block compares it with the value captured on entry. A thrown exception and a
        /// false AddItem result both leave the count unchanged.
        /// </summary>
        private void ExportMail(object p_Obj, Folder p_FoldObj, ExportInfo p_ExpInfo)
        {
            Mail objMail = null;
            GenericMessageItem objGenaricMess = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            // Snapshot taken before any work, so the finally block can tell whether this call
            // exported the mail.
            int localMailsCount = this.MailsCount;

            try
            {
                // Counted before the attempt, so TotalItemCount includes failed items as well as
                // exported ones.
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfo.DestFolderPath;                
                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Open;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                string   strFileName=null;
                if (p_Obj is Mail)
                {
                    objMail = p_Obj as Mail;
                    // Demo version exports only a limited number of items
                    if (constants.DemoVersion)
                    {
                        // Past the limit, the mail is replaced by a stub that keeps its class,
                        // recipients and subject and uses the product title as the body. The old
                        // EML is deleted so the existence check below rebuilds it from the stub,
                        // and the stub still counts as an exported mail.
                        if (MailsCount >= constants.DemoVersionLimit)
                        {
                            Mail tempMail = new Mail();
                            tempMail.m_objIPMClassType = objMail.m_objIPMClassType;
                            tempMail.To = objMail.To;
                            tempMail.CC = objMail.CC;
                            tempMail.BCC  = objMail.BCC;
                            tempMail.Subject = objMail.Subject;
                            tempMail.Subject = objMail.Subject;

                            tempMail.Body = AppSettings.ProductTitle;

                            if (File.Exists(objMail.m_strEMLFilePath))
                            {
                                File.Delete(objMail.m_strEMLFilePath);
                            }
                            tempMail.m_strEMLFilePath = objMail.m_strEMLFilePath;
                            objMail = tempMail;
                        }
                    }
                }
                else
                {
                    // A payload that is not a Mail leaves objMail null, so the next check returns
                    // and the finally block counts a failure.
                    m_ExceptionLogger.LogError(CLASS_NAME, "ExportMail", "Invalid object.");
                }

                if (objMail == null)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "ExportMail", "Mail object is null");
                    return;
                }

                // Makes sure an EML exists for every branch below, including the demo stub whose
                // file was just deleted.
                if (!File.Exists(objMail.m_strEMLFilePath))
                {
                    MailManipulator objMailManipulator = new MailManipulator();
                    objMailManipulator.convertEmailItemToEml(ref objMail, objMail.m_strEMLFilePath, UserInput.TempFolderPath);
                }

                if (p_ExpInfo.ExpAs == ExportAs.EML)
                {

                    #region GETTING FILENAME FOR .EML FILES ACC TO NAMING CONVENTION
                    try
                    {
                        // A null or empty name from the naming convention falls back to "no
                        // subject" before sanitising.
                        strFileName = GetFileNameFromNamingConvention(p_ExpInfo.NameConv, objMail);
                        if (string.IsNullOrEmpty(strFileName))
                        {
                            strFileName = "no subject";
                        }
                        strFileName = RemoveInvalidCharsFromFileName(strFileName);

                        #region " : Handling path to save .eml File : "

                        // The target is the export root, the folder's relative path and the file
                        // name. When that exceeds 250 characters, the file goes flat into a
                        // "SyriRa" folder under the root instead, and the name is shortened to
                        // fit.
                        string strTmpRoot = p_ExpInfo.DestFolderPath.TrimEnd('\\') + "\\" + p_FoldObj.m_folderPath.Trim('\\') + "\\" + strFileName;
                        string strAbsoluFullPath = strTmpRoot + ".eml";

                        // Cutting of path of more than 250 
                        if (strAbsoluFullPath.Length > 250)       // Max allowable file name is 260 
                        {
                            if (!p_ExpInfo.DestFolderPath.EndsWith("SyriRa"))
                                strAbsoluFullPath = p_ExpInfo.DestFolderPath.TrimEnd('\\') + "\\" + "SyriRa";
                            else
                                strAbsoluFullPath = p_ExpInfo.DestFolderPath;

                            if (!System.IO.Directory.Exists(strAbsoluFullPath)) // create Dir, if not !
                            {
                                System.IO.Directory.CreateDirectory(strAbsoluFullPath);
                            }

                            // Worked example: with a 200-character folder and a 60-character name,
                            // 200+60+5 exceeds 250, trimsize is 200+60+4-250 = 14, and the name is
                            // cut to 60-14-4 = 42 characters. The final path is 200+1+42+4 = 247
                            // characters.
                            if (strAbsoluFullPath.Length + strFileName.Length + 5 > 250)
                            {
                                int trimsize = strAbsoluFullPath.Length + strFileName.Length + 4 - 250;
                                strFileName = strFileName.Substring(0, strFileName.Length - trimsize - 4);
                            }

                            strAbsoluFullPath = strAbsoluFullPath.TrimEnd('\\') + "\\" + strFileName + ".eml";
                        }

                        // Name clashes are resolved by appending (1), (2) and so on. Each pass
                        // rebuilds the name from the folder part and the base name, so a third
                        // clash gives name(3).eml rather than name(1)(2).eml.
                        int fileCounter = 1;
                        while (File.Exists(strAbsoluFullPath))
                        {
                            string strIncrementValToAdd = strFileName + "(" + Convert.ToString(fileCounter++) + ").eml";
                            string strEmlPath = strAbsoluFullPath.Remove(strAbsoluFullPath.LastIndexOf("\\"));
                            strAbsoluFullPath = strEmlPath + "\\" + strIncrementValToAdd;
                        }

                        #endregion

                        // File.Copy throws when the target folder is missing. On the normal path
                        // that folder was created by CreateDestinationFolders in ExportFolders,
                        // because EML runs without a writer.
                        File.Copy(objMail.m_strEMLFilePath, strAbsoluFullPath);
                        this.MailsCount++;
                        this.ExpItmCntForNamingCon++;

                        if (OnUpdateProcess != null)
                        {
                            ExportProgressRecord objExportRecord = new ExportProgressRecord();
                            objExportRecord.mailsCount = this.MailsCount;
                            objExportRecord.TotalItemCount = this.ItemCounts;
                            OnUpdateProcess(objExportRecord);
                        }
                        // Returns directly, so the writer call and the temp-file deletion further
                        // down apply only to the other formats.
                        return;
                    }

                    catch (Exception ex)
                    {
                        m_ExceptionLogger.LogError(CLASS_NAME, "ExportMail", ex);

                        this.FailedCount++;
                        if (OnUpdateProcess != null)
                        {
                            ExportProgressRecord objExportRecord = new ExportProgressRecord();
                            objExportRecord.failedCount = this.FailedCount;
                            objExportRecord.TotalItemCount = this.ItemCounts;
                            OnUpdateProcess(objExportRecord);
                        }

                        return;
                    }
                    #endregion GETTING FILENAME FOR .EML FILES ACC TO NAMING CONVENTION

                }


                else
                {
                    if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(m_ExpInfoObj.DestFileNameWithOutExt);
                    }
                    else
                    {
                        // Formats other than PST name each item by the naming convention, fall
                        // back to "no subject" and sanitise the result.
                        string strFilename = GetFileNameFromNamingConvention(p_ExpInfo.NameConv, objMail);
                        if (string.IsNullOrEmpty(strFilename))
                        {
                            strFilename = "no subject";
                        }
                        objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(strFilename);
                    }
                    // objGenaricMess stays null on the EML branch, but that branch has already
                    // returned before the writer is called.
                    objGenaricMess = objMail;
                }

                objCraeteParam.objGenericMsgItem = objGenaricMess;
                // Unlike the other Export methods, the root is trimmed of trailing backslashes
                // before joining, so a root ending in a backslash does not produce a doubled
                // separator.
                objCraeteParam.DestinationFolderPath = p_ExpInfo.DestFolderPath.TrimEnd('\\') + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;

                // A false result leaves MailsCount unchanged, so the finally block reports this
                // mail as failed.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {

                    this.MailsCount++;
                    this.ExpItmCntForNamingCon++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.mailsCount = this.MailsCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }

                // The temp EML is deleted after a writer export whether or not AddItem succeeded.
                // A delete error is logged and does not affect the counts.
                try
                {
                    if (File.Exists(objMail.m_strEMLFilePath))
                    {
                        File.Delete(objMail.m_strEMLFilePath);
                    }
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "ExportMail", ex);
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportMail", ex);
            }

            finally
            {
                // Runs after success, early return or exception alike. An unchanged MailsCount
                // means this call wrote nothing, so FailedCount rises and a failure record is
                // raised.
                if (localMailsCount == this.MailsCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (objMail != null)
                {
                    objMail = null;
                }
                if (objGenaricMess != null)
                {
                    objGenaricMess = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }
            }
        }

        /// <summary>
        /// Hands one contact to m_IWriterObj, using the same success test as ExportMail: a rising
        /// ContactsCount means the contact was exported, otherwise the finally block adds a
        /// failure. For PST the item name is the mailbox name set by ExportFolders; otherwise it is
        /// the sanitised subject, or a fixed word when the subject is empty.
        /// </summary>
        private void ExportContact(ContactItem p_objContact, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            ContactItem objContact = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            // Baseline for the success test in the finally block.
            int localContactsCount = this.ContactsCount;

            try
            {
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;

                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                // A null contact skips naming and is passed on to AddItem as null. The outcome
                // then depends on the writer, and a false result is counted as a failure.
                if (p_objContact != null)
                {
                    objContact = p_objContact;
                    if (objContact != null)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            // For PST every item of the entry gets the same
                            // DestinationFileNameWithoutExtension, taken from the mailbox name
                            // that ExportFolders set.
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objContact.Subject))
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = "Contact";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objContact.Subject);
                        }
                    }
                }
                objCraeteParam.objGenericMsgItem = objContact;
                // The destination folder is the export root plus the folder's relative path, which
                // the handler copied from m_CurrentlyFolderPath. Leading backslashes are removed
                // so the join has a single separator.
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                // AddItem's boolean result is the only success signal. A false result leaves
                // ContactsCount unchanged, and the finally block counts the contact as failed.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.ContactsCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.contactsCount = this.ContactsCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportContact", ex);
            }

            finally
            {
                // An unchanged ContactsCount means this contact was not written, so FailedCount
                // rises and a failure record is raised.
                if (localContactsCount == this.ContactsCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objContact != null)
                {
                    p_objContact = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }

            }
        }

        /// <summary>
        /// Same as ExportContact, including success measured on ContactsCount, so a distribution
        /// list appears in the contacts column of progress records and the report.
        /// </summary>
        private void ExportDistList(DistListItem p_objDistList, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            DistListItem objDistList = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            int localContactsCount = this.ContactsCount;

            try
            {
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;

                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                if (p_objDistList != null)
                {
                    objDistList = p_objDistList;
                    if (objDistList != null)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objDistList.Subject))
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = "Contact";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objDistList.Subject);
                        }
                    }
                }
                objCraeteParam.objGenericMsgItem = objDistList;
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.ContactsCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.contactsCount = this.ContactsCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportContact", ex);
            }

            finally
            {
                // Because the baseline is ContactsCount, a contact exported in between would hide
                // a failure; this relies on handlers running one item at a time.
                if (localContactsCount == this.ContactsCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objDistList != null)
                {
                    p_objDistList = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }

            }
        }

        /// <summary>
        /// Exports one task through the writer. Success means TasksCount rose, and the naming and
        /// path rules match ExportContact.
        /// </summary>
        private void ExportTasks(TaskItem p_objTasks, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            TaskItem objTask = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            // Baseline for the success test in the finally block.
            int localTasksCount = this.TasksCount;
            try
            {
                this.ItemCounts++;
                objCraeteParam = new CreateParams();                
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;                                
                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                if (p_objTasks != null)
                {
                    objTask = p_objTasks;
                    if (objTask != null)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objTask.Subject))
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = "Journal";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objTask.Subject);
                        }
                    }
                }
                
                objCraeteParam.objGenericMsgItem = objTask;
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                // A false result or an exception leaves TasksCount unchanged, and the finally
                // block counts a failure.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.TasksCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.tasksCount = this.TasksCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportTasks", ex);
            }

            finally
            {
                if (localTasksCount == this.TasksCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objTasks != null)
                {
                    p_objTasks = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }
            }

        }

        /// <summary>
        /// Exports one journal item through the writer. Success means JournalsCount rose, and the
        /// naming and path rules match ExportContact.
        /// </summary>
        private void ExportJournal(JournalItem p_objJournal, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            JournalItem objJournal = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            int localJournalsCount = this.JournalsCount;

            try
            {
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;

                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                if (p_objJournal != null)
                {
                    objJournal = p_objJournal;
                    if (objJournal != null)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objJournal.Subject))
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = "Note";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objJournal.Subject);
                        }
                    }
                }
                objCraeteParam.objGenericMsgItem = objJournal;
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                // The journal count rises only when the writer accepts the item.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.JournalsCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.journalsCount = this.JournalsCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportJournal", ex);
            }

            finally
            {
                if (localJournalsCount == this.JournalsCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objJournal != null)
                {
                    p_objJournal = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }
            }

        }

        /// <summary>
        /// Exports one note through the writer. Success means NotesCount rose, and the naming and
        /// path rules match ExportContact.
        /// </summary>
        private void ExportNote(NoteItem p_objNote, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            NoteItem objNote = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;
            
            int localNotesCount = NotesCount;

            try
            {
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;

                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                if (p_objNote != null)
                {
                    objNote = p_objNote;
                    if (objNote != null)
                    {
                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objNote.Subject))
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = "Note";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objNote.Subject);
                        }
                    }
                }
                objCraeteParam.objGenericMsgItem = objNote;
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                // NotesCount is both the success signal here and the counter the demo check in
                // reader_eventNoteFound compares with the limit.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.NotesCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.notesCount = this.NotesCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportNote", ex);
            }

            finally
            {
                if (localNotesCount == this.NotesCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objNote != null)
                {
                    p_objNote = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }
            }

        }

        /// <summary>
        /// Exports one appointment through the writer. For PDF it first converts the start, end and
        /// clip times to UTC on the item it received. Success means CalendersCount rose.
        /// </summary>
        private void ExportCalender(AppointmentItem p_objAppointment, Folder p_FoldObj, ExportInfo p_ExpInfoObj)
        {
            AppointmentItem objAppointment = null;
            CreateParams objCraeteParam = null;
            GetParams objGetParam = null;

            int localCalendersCount = this.CalendersCount;

            try
            {
                this.ItemCounts++;

                objCraeteParam = new CreateParams();
                objCraeteParam.ShortFolderPath = p_ExpInfoObj.DestFolderPath;

                objGetParam = new GetParams();
                objGetParam.EnumMode = Mode.Item;
                objGetParam.AttachFilter = new AttachFilterOptions();
                objGetParam.AttachFilter.ExcludeAll = false;
                if (p_objAppointment != null)
                {
                    objAppointment = p_objAppointment;
                    if (objAppointment != null)
                    {
                        //--> To export PDF--, Convert current time to UTC
                        if (m_ExpInfoObj.ExpAs == ExportAs.PDF)
                        {
                            // The four times are changed in place on the item the reader
                            // delivered. ToUniversalTime treats values of Unspecified kind as
                            // local time.
                            DateTime dtTemp = objAppointment.CommonStart;
                            objAppointment.CommonStart = objAppointment.CommonStart.ToUniversalTime();

                            dtTemp = objAppointment.CommonEnd;
                            objAppointment.CommonEnd = objAppointment.CommonEnd.ToUniversalTime();
                            dtTemp = objAppointment.ClipStart;
                            objAppointment.ClipStart = objAppointment.ClipStart.ToUniversalTime();

                            dtTemp = objAppointment.ClipEnd;
                            objAppointment.ClipEnd = objAppointment.ClipEnd.ToUniversalTime();
                        }

                        //Destination file name (without extension) is needed for the PST writer
                        if (m_ExpInfoObj.ExpAs == ExportAs.PST)
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = p_ExpInfoObj.DestFileNameWithOutExt;
                        }
                        else if (string.IsNullOrEmpty(objAppointment.Subject))
                        {
                            // An empty subject falls back to a fixed name; every other format
                            // except PST uses the sanitised subject.
                            objCraeteParam.DestinationFileNameWithoutExtension = "no_Subject_Calendar";
                        }
                        else
                        {
                            objCraeteParam.DestinationFileNameWithoutExtension = RemoveInvalidCharsFromFileName(objAppointment.Subject);
                        }
                    }
                }
                objCraeteParam.objGenericMsgItem = objAppointment;
                objCraeteParam.DestinationFolderPath = m_ExpInfoObj.DestFolderPath + "\\" + p_FoldObj.m_folderPath.TrimStart('\\');
                objCraeteParam.ShortFolderPath = m_ExpInfoObj.DestFolderPath;
                objCraeteParam.TempStorageFolderPath = UserInput.TempFolderPath;
                // CalendersCount rises only when the writer accepts the item, and that same count
                // gates the demo limit in reader_eventCalendarFound.
                if (m_IWriterObj.AddItem(p_FoldObj, objCraeteParam) == true)
                {
                    this.CalendersCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.calenderCount = this.CalendersCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
            }

            
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportCalender", ex);
            }

            finally
            {
                if (localCalendersCount == this.CalendersCount)
                {
                    this.FailedCount++;
                    if (OnUpdateProcess != null)
                    {
                        ExportProgressRecord objExportRecord = new ExportProgressRecord();
                        objExportRecord.failedCount = this.FailedCount;
                        objExportRecord.TotalItemCount = this.ItemCounts;
                        OnUpdateProcess(objExportRecord);
                    }
                }
                if (p_objAppointment != null)
                {
                    p_objAppointment = null;
                }
                if (objCraeteParam != null)
                {
                    objCraeteParam = null;
                }
                if (objGetParam != null)
                {
                    objGetParam = null;
                }
            }

        }

        /// <summary>
        /// Collects path strings stored in the current user's mail profiles in the registry. It
        /// chooses the profiles key by OS version, opens every profile and every subkey under it,
        /// and reads the value named by strHexPath from each subkey that has it. The bytes are
        /// decoded as UTF-16 and any NUL characters are stripped before the string is added. Errors
        /// in one subkey or profile are logged and the scan goes on; if the profiles key is
        /// missing, the null key throws and an empty list is returned.
        /// </summary>
        internal ArrayList GetDefaultFolderPath()
        {
            ArrayList objDefPathList = null;
            try
            {
                objDefPathList = new ArrayList();
                string strProfilePath = "";
                // Major version 6 with minor version 2 selects the per-version profiles key; every
                // other version reads the messaging subsystem key.
                if (System.Environment.OSVersion.Version.Major == 6 && System.Environment.OSVersion.Version.Minor == 2)
                    strProfilePath = @"Software\Microsoft\Office\15.0\Outlook\Profiles";

                else
                    strProfilePath = @"Software\Microsoft\Windows NT" + @"\CurrentVersion\Windows Messaging Subsystem\Profiles";

                RegistryKey regProfiles = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strProfilePath, false);
                string strHexPath = "001f6700";

                foreach (string sKeyProname in regProfiles.GetSubKeyNames())
                {
                    try
                    {
                        RegistryKey rkProfile = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strProfilePath + "\\" + sKeyProname);
                        foreach (string sKey in rkProfile.GetSubKeyNames())
                        {
                            try
                            {
                                RegistryKey rkEmail = rkProfile.OpenSubKey(sKey);

                                if (rkEmail != null)
                                {
                                    string[] sKeyNames = rkEmail.GetValueNames();
                                    if ((sKeyNames != null) && (sKeyNames.Contains(strHexPath)))
                                    {
                                        byte[] binPath = (byte[])rkEmail.GetValue(strHexPath);

                                        if (binPath != null)
                                        {
                                            string strPath = "";
                                            try
                                            {
                                                // UnicodeEncoding is UTF-16 little-endian. Any NUL
                                                // characters in the decoded text, such as a
                                                // terminator, are removed before the path is stored.
                                                Encoding enc = new UnicodeEncoding();
                                                strPath = enc.GetString(binPath);
                                                strPath = strPath.Replace("\0", "");
                                                objDefPathList.Add(strPath);
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
            }
            return objDefPathList;
        }

        /// <summary>
        /// Runs a whole export over m_SelectedFoldersForExport. It creates a timestamped root and
        /// resolves the writer dll. Then, for each selection entry, it notices a new source file
        /// and resets the counters, builds a writer for the mailbox, renames the mailbox folder on
        /// a clash, subscribes the item events and requests each folder's items, which arrive
        /// through the handlers above. Progress, stop and completion are reported through the
        /// events. Each entry's finally block detaches the handlers and releases the writer.
        /// </summary>
        internal void ExportFolders(ExportInfo p_ExpInfoObj)
        {
            string strFolderPath = string.Empty;
            Folder objFolder = null;
            IReader2 objReader = null;
            string strDLLPath = null;
            CreateWriterParams objWriterParams = null;
            string strDestinationPath = null;
            TORTEZA.WriterManager.WriterManager objWriterMgr = null;
            string strDestFileName = string.Empty;
            string strCurrentFilePath = string.Empty;
            string strLastFilePath = string.Empty;
            int iTotalFolderSel = 0;
            int iCurrentFolderCount = 0;
            try
            {
                // Every run gets a new subfolder named from the current time, so runs started in
                // different seconds write to different folders.
                p_ExpInfoObj.DestFolderPath = getExportedPath(p_ExpInfoObj.DestFolderPath);
                m_CurrentDestinationPath = p_ExpInfoObj.DestFolderPath;

                if (m_SelectedFoldersForExport != null)
                {
                    if (m_SelectedFoldersForExport.Count > 0)
                    {
                        string strKey = string.Empty;
                        ArrayList arrListFolder = null;
                        strDestinationPath = p_ExpInfoObj.DestFolderPath;
                        // The writer and the report list start empty for each run. For EML the
                        // writer is never assigned, which makes the folder loop create directories
                        // instead of calling AddFolder.
                        m_IWriterObj = null;
                        m_ExportReportList.Clear();

                        string strFactoryClassName = null;
                        string strWriterDll = null;
                        GetClassNameFromWriterXMLFile(p_ExpInfoObj.WriterName, out strFactoryClassName, out strWriterDll);

                        // For the PST writer with this subtype, the dll from the XML file is
                        // replaced while the factory class name from the same element is kept.
                        if ((p_ExpInfoObj.WriterName.ToLower() == "pst") && (p_ExpInfoObj.writerSubType == WriterSubTypes.PST_ASPOSE_WRITER))
                        {
                            strWriterDll = @"PAW.dll";
                        }

                        // Writers load from UserInput.DynamicDllPath, whereas readers load from
                        // constants.ApplicationDirectoryPath.
                        strDLLPath = UserInput.DynamicDllPath + "\\" + strWriterDll;

                        if (OnExportStart != null)
                        {
                            ExportStatusInfo objExportStatus = new ExportStatusInfo();
                            objExportStatus.exportStatus = "Started...";
                            objExportStatus.destFilePath = p_ExpInfoObj.DestFolderPath;
                            OnExportStart(objExportStatus);
                        }
                        foreach (KeyValuePair<string, ArrayList> objKeyValue in m_SelectedFoldersForExport)
                        {
                            try
                            {
                                if ((objKeyValue.Value != null) && (objKeyValue.Value.Count > 0))
                                {
                                    strKey = string.Empty;
                                    // A key such as "abc_2" gives reader id "abc"; a key without
                                    // '_' is used whole.
                                    if (objKeyValue.Key.Contains("_"))
                                        strKey = objKeyValue.Key.Substring(0, objKeyValue.Key.IndexOf("_"));
                                    else
                                        strKey = objKeyValue.Key;

                                    // A reader id with no recorded path throws
                                    // KeyNotFoundException. The per-entry catch logs it, so the
                                    // entry is skipped while its finally block still runs.
                                    strCurrentFilePath = m_ReaderId_FilePath[strKey];
                                    // The total counts every key that contains this reader id, so
                                    // the percentage covers all entries of one source file rather
                                    // than a single entry.
                                    iTotalFolderSel = GetTotalFolderSelected(strKey);

                                    // When the source file changes, the previous file is closed
                                    // with a "Completed" record carrying its totals, a report line
                                    // is added for the new file, the per-file counters are zeroed
                                    // and the new file is announced as "In Progress...". The
                                    // folder position is reset as well.
                                    if (string.IsNullOrEmpty(strLastFilePath) || !strLastFilePath.Equals(strCurrentFilePath))
                                    {
                                        if ((OnUpdateProcess != null) && (m_ExpStopFlag == false))
                                        {
                                            if (!string.IsNullOrEmpty(strLastFilePath) && !strCurrentFilePath.Equals(strLastFilePath))
                                            {
                                                ExportProgressRecord objExport1 = new ExportProgressRecord();
                                                objExport1.fileCompletionStatus = "Completed";
                                                objExport1.TotalItemCount = this.ItemCounts;
                                                objExport1.failedCount = this.FailedCount;
                                                objExport1.mailsCount = this.MailsCount;
                                                objExport1.calenderCount = this.CalendersCount;
                                                objExport1.contactsCount = this.ContactsCount;
                                                objExport1.journalsCount = this.JournalsCount;
                                                objExport1.tasksCount = this.TasksCount;
                                                objExport1.notesCount = this.NotesCount;

                                                OnUpdateProcess(objExport1);
                                            }
                                        }
                                        // The report line uses the timestamped root, not a path
                                        // for the individual mailbox.
                                        AddFilesForReport(strCurrentFilePath, null, m_CurrentDestinationPath);

                                        strLastFilePath = strCurrentFilePath;
                                        this.ItemCounts = 0;
                                        this.FailedCount = 0;

                                        this.MailsCount = 0;
                                        this.ContactsCount = 0;
                                        this.CalendersCount = 0;
                                        this.JournalsCount = 0;
                                        this.TasksCount = 0;
                                        this.NotesCount = 0;

                                        ExportProgressRecord objExport = new ExportProgressRecord();
                                        objExport.filePath = strCurrentFilePath;
                                        objExport.failedCount = 0;
                                        objExport.mailsCount = 0;
                                        objExport.contactsCount = 0;
                                        objExport.calenderCount = 0;
                                        objExport.TotalItemCount = 0;
                                        objExport.journalsCount = 0;
                                        objExport.tasksCount = 0;
                                        objExport.notesCount = 0;
                                        objExport.fileCompletionStatus = "In Progress...";

                                        if (OnUpdateProcess != null)
                                            OnUpdateProcess(objExport);

                                        iCurrentFolderCount = 0;
                                    }

                                    strDestFileName = string.Empty;

                                    // Checked once per entry before any writer is created. The run
                                    // ends with "Export Stopped" and a 0% progress bar, and the
                                    // return still runs this entry's finally block.
                                    if (m_ExpStopFlag == true)
                                    {
                                        if (OnExportCompletion != null)
                                        {
                                            ExportStatusInfo objExportStatus = new ExportStatusInfo();
                                            objExportStatus.exportStatus = "Export Stopped";
                                            OnExportCompletion(objExportStatus);
                                        }
                                        if (OnUpdateProcess != null)
                                        {
                                            ExportProgressRecord objExport = new ExportProgressRecord();
                                            objExport.fileCompletionStatus = "Export Stopped";
                                            objExport.TotalItemCount = this.ItemCounts;
                                            objExport.failedCount = this.FailedCount;
                                            objExport.mailsCount = this.MailsCount;
                                            objExport.calenderCount = this.CalendersCount;
                                            objExport.contactsCount = this.ContactsCount;
                                            objExport.journalsCount = this.JournalsCount;
                                            objExport.tasksCount = this.TasksCount;
                                            objExport.notesCount = this.NotesCount;
                                            OnUpdateProcess(objExport);
                                        }

                                        if (OnUpdateProgressBarPercentage != null)
                                            OnUpdateProgressBarPercentage(0);

                                        return;
                                    }

                                    arrListFolder = objKeyValue.Value;

                                    // The entry's first folder supplies the mailbox name. It
                                    // becomes DestFileNameWithOutExt and, once sanitised, the name
                                    // of the output file or folder.
                                    objFolder = (Folder)arrListFolder[0];

                                    strFolderPath = "IPMRoot";
                                    if (!string.IsNullOrEmpty(objFolder.m_folderPath))
                                        strFolderPath = objFolder.m_folderPath.Trim('\\');
                                    // Stored on m_ExpInfoObj because the item handlers read
                                    // DestFileNameWithOutExt from there for PST item names.
                                    m_ExpInfoObj.DestFileNameWithOutExt = objFolder.m_strMailboxName;
                                    strDestFileName = RemoveInvalidCharsFromFileName(objFolder.m_strMailboxName);

                                    objWriterParams = new CreateWriterParams();

                                    if (p_ExpInfoObj.ExpAs == ExportAs.PST)
                                    {
                                        // Using size of Pst as 1 GB less than the outlook pst size.
                                        if (0 < m_ExpInfoObj.SizeLimit)
                                        {
                                            // When the limit equals the maximum from GetMaxPstSize
                                            // and is at least 20, one is subtracted: 50 becomes 49
                                            // and 20 becomes 19, while a maximum of 2 passes
                                            // unchanged. The result is stored back into
                                            // m_ExpInfoObj, so later entries see 49 and keep it. A
                                            // limit of 0 or less uses 49.
                                            if (m_ExpInfoObj.SizeLimit == GetMaxPstSize())
                                                if (m_ExpInfoObj.SizeLimit >= 20)
                                                    m_ExpInfoObj.SizeLimit = m_ExpInfoObj.SizeLimit - 1;

                                            objWriterParams.SizeLimit = m_ExpInfoObj.SizeLimit;
                                        }
                                        else
                                        {
                                            objWriterParams.SizeLimit = 49;
                                        }


                                        string strfileName = string.Empty;
                                        string strDestPath1 = string.Empty;

                                        // Add a number to each pst file name
                                        strDestPath1 = strDestFileName;
                                        // Appends ".pst" unless the name already ends with it,
                                        // then tries name(1).pst, name(2).pst and so on until a
                                        // free name is found. With Box.pst and Box(1).pst present,
                                        // the writer gets Box(2).pst.
                                        int i = 1;
                                        if (!string.IsNullOrEmpty(strDestPath1) && !strDestPath1.EndsWith(".pst")) // Check for extention
                                            strfileName = strDestinationPath + "\\" + strDestPath1 + ".pst";
                                        else
                                            strfileName = strDestinationPath + "\\" + strDestPath1;
                                        while (File.Exists(strfileName))
                                        {
                                            strfileName = strDestinationPath + "\\" + strDestPath1 + "(" + i++ + ").pst";
                                        }
                                        objWriterParams.objMode = TORTEZA.Writer.SysWriterCommon.Mode.FileCreation;
                                        objWriterParams.p_strPath = strfileName;
                                    }

                                    else if (p_ExpInfoObj.ExpAs == ExportAs.MBOX)
                                    {
                                        // MBOX writes to a path named after the sanitised mailbox,
                                        // directly under the export root.
                                        objWriterParams.p_strPath = p_ExpInfoObj.DestFolderPath.TrimEnd('\\') + "\\" + strDestFileName;
                                    }



                                    if ((p_ExpInfoObj.ExpAs == ExportAs.PDF) || (p_ExpInfoObj.ExpAs == ExportAs.MSG))
                                    {
                                        // PDF and MSG writers get only the root folder; the item
                                        // folders come from DestinationFolderPath in each
                                        // CreateParams.
                                        objWriterParams.p_strPath = p_ExpInfoObj.DestFolderPath;
                                    }

                                    object[] writerParams = new object[1];

                                    writerParams[0] = objWriterParams;

                                    objWriterMgr = new TORTEZA.WriterManager.WriterManager();
                                    // No writer is created for EML. For any other format, a null
                                    // writer throws and ends this entry through its catch and
                                    // finally blocks.
                                    if (p_ExpInfoObj.ExpAs != ExportAs.EML)
                                    {
                                        m_IWriterObj = (IWriter)objWriterMgr.GetWriter(strDLLPath, strFactoryClassName, writerParams);
                                        if (m_IWriterObj == null)
                                            throw new NullReferenceException();
                                    }

                                    // If a folder or file named after the mailbox already exists
                                    // under the root, the first candidate is name(2), then name(3)
                                    // and so on. m_RenamedMailboxName receives the first free one,
                                    // for example "Box(3)" when "Box" and "Box(2)" exist. Without
                                    // a clash it is the sanitised mailbox name.
                                    if ((p_ExpInfoObj.ExpAs == ExportAs.PDF) || (p_ExpInfoObj.ExpAs == ExportAs.MSG) || (p_ExpInfoObj.ExpAs == ExportAs.EML) || (p_ExpInfoObj.ExpAs == ExportAs.MBOX))
                                    {
                                        // Mailbox name will be changed if already present in dest folder.
                                        string strCurrentDestinationPath = m_CurrentDestinationPath;
                                        m_RenamedMailboxName = strDestFileName;
                                        if (Directory.Exists((p_ExpInfoObj.DestFolderPath + "\\" + strDestFileName)) || File.Exists(p_ExpInfoObj.DestFolderPath + "\\" + strDestFileName))
                                        {
                                            int i = 1;
                                            strCurrentDestinationPath = p_ExpInfoObj.DestFolderPath + "\\" + strDestFileName + "(" + (++i) + ")";
                                            while (Directory.Exists(strCurrentDestinationPath) || File.Exists(strCurrentDestinationPath))
                                                strCurrentDestinationPath = p_ExpInfoObj.DestFolderPath + "\\" + strDestFileName + "(" + (++i) + ")";
                                            this.m_RenamedMailboxName = strDestFileName + "(" + i + ")";
                                        }
                                    }

                                    // m_CurrentRederId is set here so that StopExport and the demo
                                    // stop reach the reader serving this entry.
                                    objReader = m_DictionaryFilePathReaderObj[strKey];
                                    m_CurrentRederId = strKey;

                                    // The handlers are attached before the folder loop, so every
                                    // item returned by GetFolderItems reaches the Export methods.
                                    RegisterEventForExport(objReader);
                                    foreach (Folder objFolderForExport in arrListFolder)
                                    {
                                        try
                                        {
                                            // The stop flag is rechecked before each folder. This
                                            // path reports "Aborted" rather than "Export Stopped",
                                            // and the entry's finally block then sends another
                                            // "Aborted" record.
                                            if (m_ExpStopFlag == true)
                                            {
                                                if (OnExportCompletion != null)
                                                {
                                                    ExportStatusInfo objExportStatus = new ExportStatusInfo();
                                                    objExportStatus.exportStatus = "Aborted";
                                                    OnExportCompletion(objExportStatus);
                                                }
                                                if (OnUpdateProcess != null)
                                                {
                                                    ExportProgressRecord objExport = new ExportProgressRecord();
                                                    objExport.fileCompletionStatus = "Aborted";
                                                    objExport.TotalItemCount = this.ItemCounts;
                                                    objExport.failedCount = this.FailedCount;
                                                    objExport.mailsCount = this.MailsCount;
                                                    objExport.calenderCount = this.CalendersCount;
                                                    objExport.contactsCount = this.ContactsCount;
                                                    objExport.journalsCount = this.JournalsCount;
                                                    objExport.tasksCount = this.TasksCount;
                                                    objExport.notesCount = this.NotesCount;
                                                    OnUpdateProcess(objExport);
                                                }

                                                if (OnUpdateProgressBarPercentage != null)
                                                    OnUpdateProgressBarPercentage(0);

                                                return;
                                            }
                                            // Only the first folder of a source file emits 0%
                                            // here; later updates come after each folder is
                                            // processed.
                                            if ((OnUpdateProgressBarPercentage != null) && (iCurrentFolderCount == 0))
                                                OnUpdateProgressBarPercentage((iCurrentFolderCount * 100 / iTotalFolderSel));

                                            if (OnExportFolderChanged != null)
                                                OnExportFolderChanged(objFolderForExport);

                                            // Counted before the EML and MBOX type filter, so
                                            // skipped folders still advance progress toward the
                                            // total.
                                            iCurrentFolderCount = iCurrentFolderCount + 1;
                                            // The AutoIncrement naming restarts at 1 in every
                                            // folder.
                                            this.ExpItmCntForNamingCon = 0;

                                            objFolder = objFolderForExport;

                                            strFolderPath = objFolder.m_folderPath.Trim('\\');

                                            // EML and MBOX export only folders typed ipf_InBox or
                                            // ipf_Note; every other folder is skipped.
                                            if ((p_ExpInfoObj.ExpAs == ExportAs.EML) || (p_ExpInfoObj.ExpAs == ExportAs.MBOX))
                                            {
                                                if ((objFolder.m_FolderType == FolderType.ipf_InBox) ||
                                                        (objFolder.m_FolderType == FolderType.ipf_Note))
                                                {
                                                }
                                                else
                                                    continue;
                                            }

                                            Folder targetFold = new Folder();
                                            
                                            targetFold.m_FolderType = objFolder.m_FolderType;
                                            targetFold.m_objFolderID = objFolder.m_objFolderID;
                                            targetFold.m_parentFolderID = objFolder.m_parentFolderID;
                                            targetFold.m_strFolderName = objFolder.m_strFolderName;
                                            targetFold.m_strMailboxName = objFolder.m_strMailboxName;

                                            if (p_ExpInfoObj.ExpAs == ExportAs.PST)
                                            {
                                                // The source folder's path is normalised in place.
                                                // The target path swaps the raw mailbox name for its
                                                // sanitised form, and the same value goes to
                                                // m_CurrentlyFolderPath for the item handlers.
                                                objFolder.m_folderPath = strFolderPath;
                                                targetFold.m_folderPath = m_CurrentlyFolderPath = strFolderPath.Replace(p_ExpInfoObj.DestFileNameWithOutExt, strDestFileName);
                                            }
                                            else if ((p_ExpInfoObj.ExpAs == ExportAs.MSG) || (p_ExpInfoObj.ExpAs == ExportAs.EML) || (p_ExpInfoObj.ExpAs == ExportAs.PDF) || (p_ExpInfoObj.ExpAs == ExportAs.MBOX))
                                            { // Rename the Folder path, if Mailbox name is renamed 
                                                // For example, with mailbox "Box" renamed "Box(2)",
                                                // "Box\Inbox" becomes "Box(2)\Inbox". Each segment
                                                // is then cleaned on its own, so the backslashes
                                                // between segments survive.
                                                strFolderPath = strFolderPath.Replace(p_ExpInfoObj.DestFileNameWithOutExt, m_RenamedMailboxName);
                                                // Replace invalid chars
                                                string[] path = strFolderPath.Split('\\');
                                                strFolderPath = string.Empty;
                                                for (int b = 0; b < path.Length; b++)
                                                {
                                                    string f = path[b];
                                                    foreach (char c in System.IO.Path.GetInvalidFileNameChars())
                                                    {
                                                        f = f.Replace(c, '_');
                                                    }
                                                    // Empty segments stay empty. A segment made only of
                                                    // dots, such as "..", becomes "__" so it cannot be
                                                    // read as the current or parent directory.
                                                    if (f.Length > 0 && f.Trim().Trim('.').Trim().Length == 0)
                                                    {
                                                        f = f.Replace('.', '_');
                                                    }
                                                    strFolderPath = strFolderPath + f + "\\";
                                                }
                                                strFolderPath = strFolderPath.Trim('\\');
                                                targetFold.m_folderPath = strFolderPath;
                                                // The item handlers read this value for every item
                                                // in the folder, so it must be set before
                                                // GetFolderItems is called below.
                                                this.m_CurrentlyFolderPath = strFolderPath;
                                            }
                                            // With a writer, the folder is created through the
                                            // writer. For EML, directories are created on disk so
                                            // that File.Copy in ExportMail has a target.
                                            if (m_IWriterObj != null)
                                            {
                                                m_IWriterObj.AddFolder(targetFold);
                                            }
                                            else
                                            {
                                                CreateDestinationFolders(p_ExpInfoObj.DestFolderPath.TrimEnd('\\'), strFolderPath);
                                            }
                                            GetParams objGetParams = new GetParams();
                                            objGetParams.EnumMode = Mode.Open;
                                            // Temporary files left from the previous folder are
                                            // removed before new items are extracted.
                                            ClearTempFiles();
                                            if (objReader != null)
                                            {
                                                // Reset comes before every GetFolderItems call. The
                                                // items are delivered through the events to the
                                                // handlers attached above.
                                                objReader.Reset();
                                                objReader.GetFolderItems(objGetParams, objFolder.m_objFolderID);
                                            }
                                            else
                                                m_ExceptionLogger.LogError(CLASS_NAME, "ExportFolders", "Reader is null.");

                                            // Integer division: with 4 folders selected for a
                                            // file, the bar shows 25, 50, 75 and 100 as each
                                            // folder completes; with 3 folders it shows 33, 66 and
                                            // 100.
                                            if (OnUpdateProgressBarPercentage != null)
                                                OnUpdateProgressBarPercentage((iCurrentFolderCount * 100 / iTotalFolderSel));
                                        }
                                        catch (Exception ex)
                                        {
                                            m_ExceptionLogger.LogError(CLASS_NAME, "ExportFolders", "Error while iterating folders due to " + ex.Message);
                                        }

                                    }
                                    // Repeats the last percentage once the entry's folders are
                                    // done, so the bar shows the entry's final state even if the
                                    // last folder was skipped.
                                    if ((OnUpdateProgressBarPercentage != null) && (arrListFolder.Count > 0))
                                        OnUpdateProgressBarPercentage((iCurrentFolderCount * 100 / iTotalFolderSel));
                                }
                            }
                            catch (Exception ex)
                            {
                                m_ExceptionLogger.LogInformation("In export file loop..!!");
                                m_ExceptionLogger.LogError(CLASS_NAME, "ExportFolders", ex);
                            }
                            finally
                            {
                                if (OnUpdateProcess != null)
                                {
                                    // A stop flag seen here, after a stop during item processing,
                                    // sends a closing "Aborted" record with the current counts.
                                    if (m_ExpStopFlag == true)
                                    {
                                        ExportProgressRecord objExport = new ExportProgressRecord();
                                        objExport.fileCompletionStatus = "Aborted";
                                        objExport.TotalItemCount = this.ItemCounts;
                                        objExport.failedCount = this.FailedCount;
                                        objExport.mailsCount = this.MailsCount;
                                        objExport.calenderCount = this.CalendersCount;
                                        objExport.contactsCount = this.ContactsCount;
                                        objExport.journalsCount = this.JournalsCount;
                                        objExport.tasksCount = this.TasksCount;
                                        objExport.notesCount = this.NotesCount;
                                        OnUpdateProcess(objExport);
                                    }
                                }
                                // Detaching here, even after a failure, keeps the next entry of
                                // the same reader from receiving each item twice.
                                if (objReader != null)
                                    UnRegisterEventAfterExport(objReader);                         

                                if (m_IWriterObj != null)
                                {
                                    // The writer is released after each entry except for MSG, and
                                    // a new writer is created for the next entry.
                                    if (p_ExpInfoObj.ExpAs != ExportAs.MSG)
                                        m_IWriterObj.Release();
                                }
                                objWriterParams = null;
                                objWriterMgr = null;
                            }
                        }

                        // The last file's "Completed" record is sent here, because the file-change
                        // branch only closes a file when the next one begins.
                        if (OnUpdateProcess != null)
                        {
                            if (m_ExpStopFlag == false)
                            {
                                ExportProgressRecord objExport = new ExportProgressRecord();
                                objExport.fileCompletionStatus = "Completed";
                                objExport.TotalItemCount = this.ItemCounts;
                                objExport.failedCount = this.FailedCount;
                                objExport.mailsCount = this.MailsCount;
                                objExport.calenderCount = this.CalendersCount;
                                objExport.contactsCount = this.ContactsCount;
                                objExport.journalsCount = this.JournalsCount;
                                objExport.tasksCount = this.TasksCount;
                                objExport.notesCount = this.NotesCount;
                                OnUpdateProcess(objExport);
                            }
                        }
                        // OnExportCompletion reports "Completed" whenever the loop ends without an
                        // early return, including when some entries failed.
                        if (OnExportCompletion != null)
                        {
                            ExportStatusInfo objExportStatus = new ExportStatusInfo();
                            objExportStatus.exportStatus = "Completed";
                            OnExportCompletion(objExportStatus);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ExportFolders", ex);
            }
        }

        /// <summary>
        /// Finds the first writer element whose Name equals p_WriterName, ignoring case, and that
        /// has dll and class attributes. A missing file or any exception leaves both outputs empty,
        /// and the exception is not logged.
        /// </summary>
        private static void GetClassNameFromWriterXMLFile(string p_WriterName, out string p_FactoryClassName, out string p_DllName)
        {
            p_FactoryClassName = string.Empty;
            p_DllName = string.Empty;
            try
            {
                if (File.Exists(UserInput.WriterXmlFilePath))
                {
                    FileProtection objProt = new FileProtection();
                    string strFileData = objProt.DecryptXMLFile(UserInput.WriterXmlFilePath);

                    if (!string.IsNullOrEmpty(strFileData))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(strFileData);

                        XmlNodeList ObjNodeList = xmldoc.GetElementsByTagName(UserInput.WriterXMLTagName);
                        foreach (XmlNode objNode in ObjNodeList)
                        {
                            if (objNode != null && objNode.Name.ToLower() == UserInput.WriterXMLTagName.ToLower()
                                && objNode.Attributes[UserInput.RdrWriXMlAttributes.Name] != null &&
                               objNode.Attributes[UserInput.RdrWriXMlAttributes.Dll] != null
                               && objNode.Attributes[UserInput.RdrWriXMlAttributes.ClassName] != null
                               && objNode.Attributes[UserInput.RdrWriXMlAttributes.Name].Value.ToLower() == (p_WriterName.ToLower()))
                            {
                                p_FactoryClassName = objNode.Attributes[UserInput.RdrWriXMlAttributes.ClassName].Value;
                                p_DllName = objNode.Attributes[UserInput.RdrWriXMlAttributes.Dll].Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        //Function to clear all the temporary files
        private void ClearTempFiles()
        {
            try
            {
                // Only files directly inside the temp folder are deleted; subfolders stay. A file
                // that cannot be deleted is skipped so that the remaining files are still removed.
                if (Directory.Exists(UserInput.TempFolderPath))
                {
                    string[] filePaths = Directory.GetFiles(UserInput.TempFolderPath);
                    for (int i = 0; i < filePaths.Length; i++)
                    {
                        try
                        {
                            File.Delete(filePaths[i]);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ClearTempFiles", ex.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "ClearTempFiles", ex.StackTrace);
            }
        }

        /// <summary>
        /// Creates each level of p_FolderPath under the root in order. For root "C:\Out" and
        /// "Box\Inbox", it creates "C:\Out\Box" and then "C:\Out\Box\Inbox". Errors are logged, so
        /// a failure here shows up later when ExportMail copies into the folder.
        /// </summary>
        private void CreateDestinationFolders(string p_strRootPath, string p_FolderPath)
        {
            try
            {
                p_strRootPath = p_strRootPath.TrimEnd('\\');
                p_FolderPath = p_FolderPath.Trim('\\');
                string[] arrFolder = p_FolderPath.Split('\\');
                foreach (string s in arrFolder)
                {
                    p_strRootPath = p_strRootPath + "\\" + s;
                    if (Directory.Exists(p_strRootPath) == false)
                        Directory.CreateDirectory(p_strRootPath);

                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CreateDestinationFolders", ex);
            }
        }

        public void ChangeBackBtnEnableSatus(bool p_bStaus)
        {
            // There is no catch here, so calling this before SetUIPresenter lets a
            // NullReferenceException reach the caller.
            m_objUIPresenter.SetBackBtnEnableSatus(p_bStaus);
        }

        public void ChangeNextBtnEnableSatus(bool p_bStaus)
        {
            m_objUIPresenter.SetNextBtnEnableSatus(p_bStaus);
        }

        /// <summary>
        /// Writes the CSV report to p_FileName in UTF-8, overwriting any existing file. It writes a
        /// localised header line, then one line per entry in m_ExportReportList with the per-file
        /// counts from the UI presenter appended. Returns true only when there was at least one
        /// entry and the loop finished; an empty list or an exception returns false.
        /// </summary>
        internal bool GenerateReport(string p_FileName)
        {
            StreamWriter objReportData = null;
            string strReportHdr = string.Empty;
            string strMailboxName = string.Empty;
            string strFilePath = string.Empty;
            string strExportedPath = string.Empty;
            try
            {
                strReportHdr = ClassObjects.ResourceStrManager.GetString("EXPTREPORT_SELECTED_PATH", AppSettings.AppLanguage);
                strMailboxName = ClassObjects.ResourceStrManager.GetString("EXPTREPORT_MAILBOXNAME", AppSettings.AppLanguage);
                strExportedPath = ClassObjects.ResourceStrManager.GetString("EXPTREPORT_EXPORTED_PATH", AppSettings.AppLanguage);

                if (m_ExportReportList.Count > 0)
                {
                    objReportData = new StreamWriter(p_FileName, false, Encoding.UTF8);
                    switch (readerDetails.readerType)
                    {
                        case ReaderType.PSTReader:
                        case ReaderType.OSTReader:
                        case ReaderType.EDBReader:
                            objReportData.WriteLine(strReportHdr + "," + strExportedPath + ",Item Count,Failed,Mails,Contacts,Calendars,Tasks,Journals,Notes,Status");
                            break;
                        default:
                            objReportData.WriteLine(strReportHdr + "," + strExportedPath + ",Item Count,Failed,Mails,Contacts,Calendars,Tasks,Journals,Notes,Status");
                            break;
                    }
                    string strCount = null;
                    string strRecord = null;
                    foreach (string value in m_ExportReportList)
                    {
                        // The source path is the text before the first comma of the entry, and it
                        // serves as the key for GetAllExportCount.
                        strFilePath = value.Substring(0, value.IndexOf(','));
                        strCount = m_objUIPresenter.GetAllExportCount(strFilePath);
                        try
                        {
                            strRecord = value;
                            // Each line is the stored path and quoted destination followed by
                            // whatever count text the presenter returns for that file.
                            strRecord = strRecord + "," + strCount;
                            objReportData.WriteLine(strRecord);
                        }
                        catch (Exception ex)
                        {
                            m_ExceptionLogger.LogError(CLASS_NAME, "GenerateReport", ex);
                        }
                    }
                    objReportData.Close();
                    objReportData = null;

                    return true;
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GenerateReport", ex);
            }
            return false;
        }

        private string UpdateValueForCSV(string p_Value)
        {
            string strSep = "\"";
            try
            {
                p_Value.Replace(strSep, strSep + strSep);
                // Wraps the value in double quotes so that a destination path containing commas
                // stays a single CSV field.
                p_Value = strSep + p_Value + strSep;
            }
            catch
            {
            }
            return p_Value;

        }

        /// <summary>
        /// Returns the timestamped root from the most recent ExportFolders call, or null before any
        /// export has run.
        /// </summary>
        internal string GetDestinationFolder()
        {
            try
            {
                return m_CurrentDestinationPath;
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "OpenTargetFolder", ex);
            }
            return null;
        }

        /// <summary>
        /// Stops the reader of the entry being exported, then sets m_ExpStopFlag so the handlers
        /// and ExportFolders end at their next check. The flag is set only after StopProcess
        /// returns. If the lookup throws, for instance before any export has set m_CurrentRederId,
        /// the error is logged and the flag stays false.
        /// </summary>
        internal void StopExport()
        {
            IReader2 objReader = null;
            try
            {
                objReader = m_DictionaryFilePathReaderObj[m_CurrentRederId];
                objReader.StopProcess();
                m_ExpStopFlag = true;

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "StopExport", ex);
            }
        }

        /// <summary>
        /// Stops the current reader but leaves m_ExpStopFlag unchanged, so ExportFolders continues
        /// its loops and finishes with "Completed".
        /// </summary>
        internal void StopReaderForDemoVersion()
        {
            IReader2 objReader = null;
            try
            {
                objReader = m_DictionaryFilePathReaderObj[m_CurrentRederId];
                objReader.StopProcess();
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "StopReaderForDemoVersion", ex);
            }
        }

        /// <summary>
        /// Sums the folder lists of every key that contains the reader id anywhere as a substring,
        /// not only as the prefix before '_'.
        /// </summary>
        private int GetTotalFolderSelected(string f_ReaderId)
        {
            int iTotal = 0;
            try
            {
                foreach (KeyValuePair<string, ArrayList> objKeyValue in m_SelectedFoldersForExport)
                {
                    if (objKeyValue.Key.Contains(f_ReaderId))
                    {
                        iTotal = iTotal + objKeyValue.Value.Count;
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetTotalFolderSelected", ex);
            }
            return iTotal;
        }

        /// <summary>
        /// Method to add file path with its selected destination path
        /// </summary>
        /// <param name="p_strFilePath">File path</param>
        /// <param name="p_strMailboxName">Mailbox name to be exported</param>
        /// <param name="p_ExportedPath">Selected destination path</param>
        private void AddFilesForReport(string p_strFilePath, string p_strMailboxName, string p_ExportedPath)
        {
            try
            {
                // Every reader type produces the same entry: the source path, a comma and the
                // quoted destination. GenerateReport later splits the entry at its first comma.
                switch (readerDetails.readerType)
                {
                    case ReaderType.EDBReader:
                        m_ExportReportList.Add(p_strFilePath + "," + UpdateValueForCSV(p_ExportedPath));
                        break;
                    case ReaderType.OSTReader:
                        m_ExportReportList.Add(p_strFilePath + "," + UpdateValueForCSV(p_ExportedPath));
                        break;
                    case ReaderType.PSTReader:
                        m_ExportReportList.Add(p_strFilePath + "," + UpdateValueForCSV(p_ExportedPath));
                        break;
                    default:
                        m_ExportReportList.Add(p_strFilePath + "," + UpdateValueForCSV(p_ExportedPath));
                        break;
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "AddFilesForReport", ex);
            }
        }

        /// <summary>
        /// Removes a source file from export. It finds the first reader id mapped to the path,
        /// removes that id from both reader dictionaries, then removes every selection entry whose
        /// key prefix before '_' equals the id. Keys are collected first, because removing from a
        /// SortedDictionary while enumerating it throws InvalidOperationException. A path that is
        /// not registered changes nothing.
        /// </summary>
        internal void RemoveFileFromExptList(string p_FilePath)
        {
            string strKeyReadId = string.Empty;
            string strKey = string.Empty;
            ArrayList arrListDelKeys = null;

            try
            {
                if (m_ReaderId_FilePath.ContainsValue(p_FilePath))
                {
                    foreach (KeyValuePair<string, string> objKeyPair in m_ReaderId_FilePath)
                    {
                        if (objKeyPair.Value.Equals(p_FilePath))
                        {
                            strKeyReadId = objKeyPair.Key;
                            break;
                        }
                    }
                    m_ReaderId_FilePath.Remove(strKeyReadId);
                    m_DictionaryFilePathReaderObj.Remove(strKeyReadId);
                }

                if (!string.IsNullOrEmpty(strKeyReadId))
                {
                    arrListDelKeys = new ArrayList();

                    if ((m_SelectedFoldersForExport != null) && (m_SelectedFoldersForExport.Count > 0))
                    {
                        foreach (KeyValuePair<string, ArrayList> objKeyValue in m_SelectedFoldersForExport)
                        {
                            if (objKeyValue.Key.Contains("_"))
                                strKey = objKeyValue.Key.Substring(0, objKeyValue.Key.IndexOf("_"));
                            else
                                strKey = objKeyValue.Key;

                            if (strKeyReadId.Equals(strKey))
                                arrListDelKeys.Add(objKeyValue.Key);
                        }
                    }

                    foreach (string strDelKey in arrListDelKeys)
                    {
                        m_SelectedFoldersForExport.Remove(strDelKey);
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "RemoveFileFromExptList", ex);
            }
        }

        /// <summary>
        /// Reads the CurVer default value under the ProgID key in HKEY_CLASSES_ROOT, keeps the text
        /// after its last '.', and maps 9, 10, 11, 12, 14 and 15 to the values returned below. A
        /// missing key, any other number or an error returns 2000.
        /// </summary>
        internal int GetOutlookVersion()
        {
            RegistryKey objRegVersion = null;
            try
            {
                objRegVersion = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Outlook.Application\\CurVer", false);
                if (objRegVersion != null)
                {
                    // A missing default value reads as the fallback text, whose trailing "9" maps
                    // to 2000, the same as a missing key.
                    string strVersion = objRegVersion.GetValue("", "Outlook.Application.9").ToString();
                    objRegVersion.Close();
                    int iIndex = strVersion.LastIndexOf(".");
                    if (iIndex >= 0)
                    {
                        strVersion = strVersion.Remove(0, iIndex + 1);
                        if (strVersion.Equals("9"))
                            return 2000;
                        else if (strVersion.Equals("10"))
                            return 2002;
                        else if (strVersion.Equals("11"))
                            return 2003;
                        else if (strVersion.Equals("12"))
                            return 2007;
                        else if (strVersion.Equals("14"))
                            return 2010;
                        else if (strVersion.Equals("15"))
                            return 2013;
                    }
                }
            }
            catch (Exception ex)
            {
                if (objRegVersion != null)
                    objRegVersion.Close();
                m_ExceptionLogger.LogError(CLASS_NAME, "GetOutlookVersion", ex);
            }
            return 2000;
        }

        /// <summary>
        /// Returns true when a COM type can be resolved for the version-independent ProgID. Failing
        /// that, it finds the highest numeric subkey under the current user's Office key and tries
        /// the ProgID with that version appended.
        /// </summary>
        public bool IsOutlookInstalled()
        {
            Type objOAAppType = null;
            try { objOAAppType = Type.GetTypeFromProgID("Outlook.Application", false); }
            catch (NotImplementedException) { } // Mono: "Unmanaged activation is not supported"; Windows without Outlook gives null

            if (objOAAppType == null)
            {
                RegistryKey objRegVersion = null;
                try
                {
                    objRegVersion = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Office", false);
                    if (objRegVersion != null)
                    {
                        double iMaxVersionNumber = 0;
                        double iVersionNumber = 0;
                        string[] subKeyNames = objRegVersion.GetSubKeyNames();
                        for (int iKeyIndex = 0; iKeyIndex < subKeyNames.Length; ++iKeyIndex)
                        {
                            iVersionNumber = 0;
                            try
                            {
                                // Subkey names are parsed with en-US number rules, so "16.0" reads
                                // as 16 whatever the current culture. Names that are not numbers
                                // count as 0 and never become the maximum.
                                iVersionNumber = Convert.ToDouble(subKeyNames[iKeyIndex], System.Globalization.CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                            }
                            catch { }
                            if (iVersionNumber > iMaxVersionNumber)
                                iMaxVersionNumber = iVersionNumber;
                        }
                        objRegVersion.Close();
                        
                        if (iMaxVersionNumber != 0)
                            objOAAppType = Type.GetTypeFromProgID("Outlook.Application." + iMaxVersionNumber.ToString().Replace(",", "."), false);
                    }
                }
                catch (Exception ex)
                {
                    if (objRegVersion != null)
                        objRegVersion.Close();
                    m_ExceptionLogger.LogError(CLASS_NAME, "IsOutlookInstalled", ex);
                }
            }
            if (objOAAppType == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Maps the detected version to the size ceiling that ExportFolders compares with the PST
        /// size limit: 2 for the two oldest values, 20 for the next two and 50 for the newest two.
        /// Any other value keeps 18.
        /// </summary>
        public int GetMaxPstSize()
        {
            int outlookVersion;
            int maxSize = 18;
            try
            {
                outlookVersion = GetOutlookVersion();
                switch (outlookVersion)
                {
                    case 2000:
                        maxSize = 2;
                        break;
                    case 2002:
                        maxSize = 2;
                        break;
                    case 2003:
                        maxSize = 20;
                        break;
                    case 2007:
                        maxSize = 20;
                        break;
                    case 2010:
                        maxSize = 50;
                        break;
                    case 2013:
                        maxSize = 50;
                        break;
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetMaxPstSize", ex);
            }

            return maxSize;
        }

        /// <summary>
        /// Builds and creates the run folder: the destination plus "SyriRa_" and a timestamp. The
        /// timestamp joins day, month, year, hour, minute and second with '_' without zero padding,
        /// so day 5 of month 3 starts "5_3_". It ends with the last two characters of the
        /// culture-formatted DateTime, which vary with the current culture. On error it logs and
        /// returns an empty string.
        /// </summary>
        private string getExportedPath(string p_strDestinationPath)
        {
            string strGeneratedPath = string.Empty;
            string timeStamp = string.Empty;
            string strseparator = string.Empty;

            strseparator = "_";

            try
            {
                DateTime presentDateTime = DateTime.Now;

                timeStamp = presentDateTime.Day + strseparator
                            + presentDateTime.Month + strseparator
                            + presentDateTime.Year + strseparator
                            + presentDateTime.Hour + strseparator
                            + presentDateTime.Minute + strseparator
                            + presentDateTime.Second;

                string strYear = presentDateTime.ToString();
                timeStamp = timeStamp + strseparator + strYear.Substring(strYear.Length - 2);

                strGeneratedPath = p_strDestinationPath.TrimEnd('\\') + "\\" + "SyriRa_" + timeStamp;

                if (!Directory.Exists(strGeneratedPath))
                {
                    System.IO.Directory.CreateDirectory(strGeneratedPath);
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "getExportedPath", ex);
            }
            return strGeneratedPath;
        }

        /// <summary>
        /// Builds a file name from the mail's subject, sender address and SentOn date, in the order
        /// the convention names. An empty subject becomes "no subject" and an empty sender is left
        /// out. Dates are unpadded. AutoIncrement returns ExpItmCntForNamingCon + 1, which
        /// ExportMail raises after each successful mail. A convention not in the switch yields an
        /// empty name, which the callers replace with "no subject".
        /// </summary>
        private string GetFileNameFromNamingConvention(NamingConvention p_NamConv, Mail p_objMail)
        {

            string strFileName = string.Empty;
            try
            {
                switch (p_NamConv)
                {
                    case NamingConvention.Subject:
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = "no subject";
                        }
                        break;
                    case NamingConvention.Subject_Date_DD_MM_YYYY:
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = "no subject";
                        }
                        strFileName = strFileName + "_" + p_objMail.SentOn.Day.ToString() + "_" + p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Year.ToString();
                        break;
                    case NamingConvention.AutoIncrement:
                        strFileName = (ExpItmCntForNamingCon + 1).ToString();
                        break;
                    case NamingConvention.From_Subject_Date_YYYY_MM_DD:
                        // With no sender this case starts with "_subject"; the final Trim('_')
                        // removes that leading underscore.
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            strFileName = p_objMail.SenderEmailAddress;
                        }

                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = strFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = strFileName + "_no subject";
                        }

                        strFileName = strFileName + "_" + p_objMail.SentOn.Year.ToString() + "_" + p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Day.ToString();
                        break;
                    case NamingConvention.Date_DD_MM_YYYY_From_Subject:
                        strFileName = p_objMail.SentOn.Day.ToString() + "_" + p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Year.ToString();
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            strFileName = strFileName + "_" + p_objMail.SenderEmailAddress;
                        }

                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = strFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = strFileName + "_no subject";
                        }

                        break;
                    case NamingConvention.Date_MM_DD_YYYY_Subject_From:
                        strFileName = p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Day.ToString() + "_" + p_objMail.SentOn.Year.ToString();
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = strFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = strFileName + "_no subject";
                        }
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            strFileName = strFileName + "_" + p_objMail.SenderEmailAddress;
                        }
                        break;
                    case NamingConvention.Date_YYYY_MM_DD_From_Subject:
                        strFileName = p_objMail.SentOn.Year.ToString() + "_" + p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Day.ToString();
                        if (!string.IsNullOrEmpty(p_objMail.SenderEmailAddress))
                        {
                            strFileName = strFileName + "_" + p_objMail.SenderEmailAddress;
                        }
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = strFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = strFileName + "_no subject";
                        }
                        break;
                    case NamingConvention.Date_YYYY_MM_DD_Subject:
                        strFileName = p_objMail.SentOn.Year.ToString() + "_" + p_objMail.SentOn.Month.ToString() + "_" + p_objMail.SentOn.Day.ToString();
                        if (!string.IsNullOrEmpty(p_objMail.Subject))
                        {
                            strFileName = strFileName + "_" + p_objMail.Subject;
                        }
                        else
                        {
                            strFileName = strFileName + "_no subject";
                        }
                        break;
                }
                p_objMail = null;
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetFileNameFromNamingConvention", ex);
            }

            // A name longer than 230 characters is cut to 226, so a 231-character name becomes 226
            // characters. Invalid characters then become '_', and leading or trailing underscores
            // are trimmed.
            if (strFileName.Length > 230)
            {
                strFileName = strFileName.Substring(0, 226);
            }
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                strFileName = strFileName.Replace(c, '_');
            }

            return strFileName.Trim('_');
        }
        #endregion

    }
}
