/*
 * Drives a four-step wizard inside the component's body panel: a file browser, a folder list,
 * export options and an export progress view, chosen by the step counter LoadControlCount. Next
 * validates the visible view, then raises the counter and calls LoadControl. Back lowers the
 * counter, never below zero, and calls LoadControl, which builds each view on its first visit and
 * afterwards only toggles visibility. The presenter registers itself with the ViewManager, and
 * every view is built with that manager. The class also reads profile data file paths from the
 * registry, opens product links, handles exit, marshals button state changes to the UI thread and
 * formats one file's progress row as text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using Microsoft.Win32;
using GalneVan.Tools;
using GalneVan.Tools.SysButton;
using SYSLocalLibrary;
using System.Data.Odbc;
using TORTEZA.SyriRaComponent.View;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Logger;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// Presenter that drives the wizard steps of the component
    /// </summary>
    internal class SyriRaComponentPresenter
    {
        #region Variables

        /// <summary>
        /// Class name passed to the exception logger with each logged error.
        /// </summary>
        private const string CLASS_NAME = "SyriRaComponentPresenter";
        /// <summary>
        /// Host control whose Back and Next buttons, captions and body panel pnlBody the presenter
        /// drives.
        /// </summary>
        internal SyriRaComponent objRecoveryComponent;
        internal ClassResourceManager objResourceFile;
        internal ucFileBrowseView objFileBrowser;
        internal TORTEZA.SyriRaComponent.View.ucFolderView objFolderView;
        internal TORTEZA.SyriRaComponent.View.ucExportOptionView objExportOption;
        internal TORTEZA.SyriRaComponent.View.ucExportProgressView objExportProgress;
        Logger.ExceptionLogger m_ExceptionLogger;
        internal TORTEZA.SyriRaComponent.Classes.ViewManager objViewManager;
        /// <summary>
        /// Current wizard step: 0 is the file browser, 1 the folder view, 2 the export options and
        /// 3 the export progress. As an unassigned int field it starts at 0.
        /// </summary>
        int LoadControlCount;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor taking the component the presenter works on.
        /// </summary>
        /// <param name="p_objComponent">The component object</param>
        public SyriRaComponentPresenter(SyriRaComponent p_objComponent)
        {
            objRecoveryComponent = p_objComponent;
            // Resources are looked up under this namespace plus ".SyriRaComponent" in the
            // component's assembly; ReadLabelsFromResourceFile reads the button captions from it.
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);
            // The ViewManager comes from GetInstance and is handed this presenter. Each view below
            // is built with that manager.
            objViewManager = TORTEZA.SyriRaComponent.Classes.ViewManager.GetInstance();
            objViewManager.SetUIPresenter(this);
        }
        #endregion

        #region Methods

        /// <summary>
        /// This function load the captions for the menu, buttons, column etc. from Resource file in the selected language.
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            // Guard so that captions are skipped, rather than a null reference thrown, when no
            // resource manager exists.
            if (objResourceFile == null)
                return;
            // Captions are read in the language held in Common.AppSettings.AppLanguage, for both
            // Back and Next.
            objRecoveryComponent.ButtonBack = objResourceFile.GetString("MAINFORM_BUTTON_BACK", Common.AppSettings.AppLanguage);
            objRecoveryComponent.ButtonNext = objResourceFile.GetString("MAINFORM_BUTTON_NEXT", Common.AppSettings.AppLanguage);
        }

        /// <summary>
        /// Initialize view with respect to LoadControlCount
        /// </summary>
        private void LoadControl()
        {
            // BrowserFile
            if (LoadControlCount == 0)
            {
                // Step 0 builds the file browser on its first visit, docked to fill the body
                // panel. Later visits only show it again, so its state is kept across Back and
                // Next.
                try
                {
                    if (objFileBrowser == null)
                    {
                        objFileBrowser = new ucFileBrowseView(objViewManager);
                        objFileBrowser.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objFileBrowser);
                    }
                    else
                    {
                        objFileBrowser.Visible = true;
                    }
                    // Every other view that exists is hidden, because all views share pnlBody.
                    // ValidateCurrentControl relies on only one view being visible to know which
                    // one to check.
                    if (objFolderView != null)
                    {
                        objFolderView.Visible = false;
                    }
                    if (objExportOption != null)
                    {
                        objExportOption.Visible = false;
                    }
                    if (objExportProgress != null)
                    {
                        objExportProgress.Visible = false;
                    }
                    ReadLabelsFromResourceFile();
                    // Back is disabled on the first step; btnBack_Click would keep the counter at
                    // zero anyway.
                    objRecoveryComponent.btnBack.Enabled = false;
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "LoadControl", ex);
                }
            }

            // View Folder List
            if (LoadControlCount == 1)
            {
                // Step 1 has no local try/catch, so an error here reaches the caller.
                // btnNext_Click logs it; btnBack_Click does not catch it.
                if (objFileBrowser != null)
                { objFileBrowser.Visible = false; }
                if (objExportOption != null)
                {
                    objExportOption.Visible = false;
                }
                if (objExportProgress != null)
                {
                    objExportProgress.Visible = false;
                }

                if (objFolderView == null)
                {
                    objFolderView = new TORTEZA.SyriRaComponent.View.ucFolderView(objViewManager);
                    objFolderView.Dock = DockStyle.Fill;
                    objRecoveryComponent.pnlBody.Controls.Add(objFolderView);
                }
                else
                {
                    objFolderView.Visible = true;
                    // Only a return visit calls UpdateCheckedFiles; the first visit uses the newly
                    // built view as it is.
                    objFolderView.UpdateCheckedFiles();
                }
            }

            // ExportOption
            if (LoadControlCount == 2)
            {
                // Step 2 builds the export options view once and reuses it, in the same way as the
                // file browser.
                try
                {
                    if (objFileBrowser != null)
                    { objFileBrowser.Visible = false; }
                    if (objFolderView != null)
                    {
                        objFolderView.Visible = false;
                    }
                    if (objExportProgress != null)
                    {
                        objExportProgress.Visible = false;
                    }

                    if (objExportOption == null)
                    {
                        objExportOption = new TORTEZA.SyriRaComponent.View.ucExportOptionView(objViewManager);
                        objExportOption.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objExportOption);
                    }
                    else
                    {
                        objExportOption.Visible = true;
                    }
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "LoadControl", ex);
                }

            }

            // Show Progess
            if (LoadControlCount == 3)
            {
                try
                {
                    if (objFileBrowser != null)
                    { objFileBrowser.Visible = false; }
                    if (objFolderView != null)
                    {
                        objFolderView.Visible = false;
                    }
                    if (objExportOption != null)
                    {
                        objExportOption.Visible = false;
                    }

                    // Step 3 builds the progress view on its first visit. DoTask is called only
                    // when an existing view is shown again.
                    if (objExportProgress == null)
                    {
                        objExportProgress = new TORTEZA.SyriRaComponent.View.ucExportProgressView(objViewManager);
                        objExportProgress.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objExportProgress);
                    }
                    else
                    {
                        objExportProgress.Visible = true;
                        objExportProgress.DoTask();
                    }

                    // Next stays disabled on the last step, so the counter cannot pass 3;
                    // btnBack_Click turns it back on.
                    objRecoveryComponent.btnNext.Enabled = false;
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "LoadControl", ex);
                }

            }
        }

        /// <summary>
        /// Moves one step back and clamps at 0: from 0 the counter stays 0, and from 3 it becomes
        /// 2. Next is re-enabled because step 3 disables it, then LoadControl shows the earlier
        /// view. No validation runs when going back.
        /// </summary>
        internal void btnBack_Click()
        {

            if (LoadControlCount <= 0)
                LoadControlCount = 0;
            else
                LoadControlCount--;

            if (objRecoveryComponent.btnNext.Enabled == false)
                objRecoveryComponent.btnNext.Enabled = true;

            LoadControl();
        }

        /// <summary>
        /// Advances only when the visible view passes its check. For example, on step 0 a failed
        /// check with a message shows an error box and the counter stays 0. A passed check makes
        /// the counter 1, and LoadControl then shows the folder view.
        /// </summary>
        internal void btnNext_Click()
        {
            try
            {
                string MessagePrompt = string.Empty;

                if (!ValidateCurrentControl(ref MessagePrompt))
                {
                    // A failed check with an empty message blocks the step silently, with no
                    // message box.
                    if (string.IsNullOrEmpty(MessagePrompt))
                        return;

                    MessageBox.Show(MessagePrompt, Common.AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                LoadControlCount++;
                LoadControl();
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "btnNext_Click", ex);
            }
        }

        /// <summary>
        /// Validates the currently visible view
        /// </summary>
        /// <returns>true if the view is valid</returns>
        private bool ValidateCurrentControl(ref string p_MessagePrompt)
        {
            // Starts true, so when no checked view is visible, as on the progress step, the step
            // counts as valid. The views are tried in wizard order, and the first visible one
            // decides.
            bool Result = true;

            try
            {
                if (objFileBrowser != null && objFileBrowser.Visible == true)
                {
                    Result = objFileBrowser.CheckValidation(ref p_MessagePrompt);
                }
                else if (objFolderView != null && objFolderView.Visible == true)
                {
                    Result = objFolderView.CheckValidation(ref p_MessagePrompt);
                }
                else if (objExportOption != null && objExportOption.Visible == true)
                {
                    Result = objExportOption.CheckValidation(ref p_MessagePrompt);
                }

            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ValidateCurrentControl", ex);
            }
            return Result;

        }

        /// <summary>
        /// Reads the default data file paths from the mail profiles in the registry
        /// </summary>
        /// <returns>List of paths</returns>
        internal ArrayList GetDefaultFolderPath()
        {
            // Paths are collected here; an empty list is returned when nothing matches or the
            // profiles key cannot be read.
            ArrayList filePath = new ArrayList();
            try
            {
                string ProfileKeyPath1 = "";

                // When the OS reports version 6.2, the profiles are read from the Office key
                // instead of the Windows Messaging Subsystem key.
                if ((Environment.OSVersion.Version.Major == 6) && (Environment.OSVersion.Version.Minor == 2))
                {
                    ProfileKeyPath1 = "Software\\Microsoft\\Office\\15.0\\Outlook\\Profiles";
                }
                else
                {
                    ProfileKeyPath1 = "Software\\Microsoft\\Windows NT\\CurrentVersion\\Windows Messaging Subsystem\\Profiles";

                }
                // The key is opened read-only under HKEY_CURRENT_USER. If it is absent, OpenSubKey
                // gives null and the next call throws; the outer catch then logs the error and the
                // empty list is returned.
                RegistryKey profilePathKey = Registry.CurrentUser.OpenSubKey(ProfileKeyPath1, false);

                // Name of the registry value read from each profile's subkeys; only subkeys
                // holding a value with this name add a path.
                string LocationValue = "001f6700";
                string[] subKeysList = profilePathKey.GetSubKeyNames();
                // Each profile, and each of its subkeys, has its own try/catch, so one unreadable
                // entry is logged and skipped without stopping the rest.
                foreach (string profile in subKeysList)
                {
                    try
                    {
                        RegistryKey profileNameKey = Registry.CurrentUser.OpenSubKey(ProfileKeyPath1 + "\\" + profile);
                        foreach (string GUIDs in profileNameKey.GetSubKeyNames())
                        {
                            try
                            {
                                RegistryKey GUIDkey = profileNameKey.OpenSubKey(GUIDs);
                                if (GUIDkey != null)
                                {
                                    string[] pathValues = GUIDkey.GetValueNames();
                                    if ((pathValues != null) && (pathValues.Contains(LocationValue) == true))
                                    {
                                        // The cast expects binary data; a value of another type
                                        // throws, and the subkey-level catch logs it and skips
                                        // that subkey.
                                        byte[] tempvalue = (byte[])GUIDkey.GetValue(LocationValue);
                                        if (tempvalue != null)
                                        {
                                            string returnkeyvalue = "";
                                            try
                                            {
                                                // Bytes are decoded as UTF-16 little-endian and null
                                                // characters are removed. For example, the bytes 43
                                                // 00 3A 00 5C 00 00 00 give "C:\". A path found in
                                                // two profiles is added twice.
                                                returnkeyvalue = (new UnicodeEncoding()).GetString(tempvalue);
                                                returnkeyvalue = returnkeyvalue.Replace("\0", "");

                                                filePath.Add(returnkeyvalue);
                                            }
                                            catch (Exception ex)
                                            {
                                                m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
                                continue;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "GetDefaultFolderPath", ex);
            }
            return filePath;
        }

        /// <summary>
        /// Opens the product website with the default handler. If that throws, it starts IExplore
        /// with the URL, and logs only if that attempt also fails.
        /// </summary>
        internal void pictureBoxInfo_Click()
        {
            try
            {
                System.Diagnostics.Process.Start(Common.AppSettings.ProductWebsite);
            }
            catch (Exception)
            {

                try
                {
                    System.Diagnostics.Process.Start("IExplore", Common.AppSettings.ProductWebsite);
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "pictureBoxInfo_Click", ex);
                }
            }
        }

        /// <summary>
        /// Same two-attempt pattern as pictureBoxInfo_Click, applied to the buy website.
        /// </summary>
        internal void pictureBoxBuy_Click()
        {
            try
            {
                System.Diagnostics.Process.Start(Common.AppSettings.BuyWebsite);
            }
            catch (Exception)
            {

                try
                {
                    System.Diagnostics.Process.Start("IExplore", Common.AppSettings.BuyWebsite);
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "pictureBoxBuy_Click", ex);
                }
            }
        }

        internal void pictureBoxExit_Click()
        {
            try
            {
                // In the full version the application exits only after the user answers Yes.
                // Otherwise the demo dialog is shown modally, and the application is not closed
                // here.
                if (SysUtil.IsFullVersion())
                {
                    DialogResult result = MessageBox.Show((Common.Message.MESSAGE_CONFIRM_TO_CLOSE_APPLICATION), Common.AppSettings.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    DemoVersion objDemoV = new DemoVersion();
                    objDemoV.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "pictureBoxExit_Click", ex);
            }
        }

        /// <summary>
        /// Same fallback as the other links, but it starts IExplore.exe. If both attempts fail, it
        /// logs the first exception rather than the second.
        /// </summary>
        internal void pictureHelp_Click()
        {
            try
            {
                System.Diagnostics.Process.Start(Common.AppSettings.HelpWebsite);
            }
            catch (Exception ex)
            {
                try
                {
                    System.Diagnostics.Process.Start("IExplore.exe", Common.AppSettings.HelpWebsite);
                }
                catch
                {
                    m_ExceptionLogger.LogError(CLASS_NAME, "pictureHelp_Click", ex);
                }
            }
        }

        /// <summary>
        /// Set back button enable/disable status
        /// </summary>
        /// <param name="p_bStaus">bool p_bStaus</param>
        internal void SetBackBtnEnableSatus(bool p_bStaus)
        {
            try
            {
                // Invoke runs the component's setter on the thread that owns the control, so this
                // method may be called from a worker thread. Any exception is swallowed.
                if (objRecoveryComponent.InvokeRequired)
                    objRecoveryComponent.Invoke(new DelChangeBtnEnableStatus(objRecoveryComponent.SetBackBtnEnableStatus), p_bStaus);
                else
                    objRecoveryComponent.SetBackBtnEnableStatus(p_bStaus);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Set next button enable/disable status
        /// </summary>
        /// <param name="p_bStaus">bool p_bStaus</param>
        internal void SetNextBtnEnableSatus(bool p_bStaus)
        {
            try
            {
                // Same marshalling as SetBackBtnEnableSatus, applied to the Next button.
                if (objRecoveryComponent.InvokeRequired)
                    objRecoveryComponent.Invoke(new DelChangeBtnEnableStatus(objRecoveryComponent.SetNextBtnEnableStatus), p_bStaus);
                else
                    objRecoveryComponent.SetNextBtnEnableStatus(p_bStaus);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Delegates - Change buttons Enable/Disabel status
        /// </summary>
        /// <param name="p_bStatus">bool param</param>
        private delegate void DelChangeBtnEnableStatus(bool p_bStatus);

         /// <summary>
        /// Returns string for file with currently parsed amount and total amount of items in this file.
        /// </summary>
        /// <param name="p_FileName">Name of currently parsed file</param>
        /// <returns>Returns string</returns>
        internal string GetAllExportCount(string p_FileName)
        {
            // Stays empty when no row's FileName matches, or when any lookup throws, for example
            // when the progress view has not been built yet or a cell is null.
            string result = string.Empty;
            try
            {
                foreach (DataGridViewRow tempFilesList in objExportProgress.sysDataGridViewProgress.Rows)
                {
                    if (tempFilesList.Cells["FileName"].Value.ToString() == p_FileName)
                    {
                        // Nine values are joined by commas in this order: item count, failed,
                        // mails, contacts, calendars, tasks, journals, notes and status. For
                        // example, 120 items, 2 failed, 100 mails, 10 contacts, 5 calendars, 3
                        // tasks, 0 journals and 0 notes give "120,2,100,10,5,3,0,0," followed by
                        // the status text.
                        result = tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_ItemCount].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Failed].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Mails].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Contacts].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Calendars].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Tasks].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Journals].Value.ToString() + "," +
                        tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Notes].Value.ToString() + "," +
                            tempFilesList.Cells[Common.constants.ExportProgress_COL_Name_Status].Value.ToString();
                        // Only the first row whose FileName matches is used.
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        #endregion
    }
}
