/*
 * Fills an export-options view with localized labels and five export-format rows, then turns the
 * user's choices into settings on the view manager's shared m_ExpInfoObj. The caller constructs
 * the presenter with the view and a ViewManager. It fills the screen with
 * ReadLabelsFromResourceFile and FillExportOptions, gates progress with CheckValidation, and then
 * calls a ReadUserInput overload to copy format, writer name, destination, size limit and naming
 * convention. Format is recognised by searching the selected row's display text, so the resource
 * strings and the matching code must agree. Each non-empty internal method catches its exceptions
 * and logs them instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TORTEZA.MailExaminerCommon;
using System.IO;
using System.Windows.Forms;
using SYSLocalLibrary;
using TORTEZA.SyriRaComponent.Classes;
using Logger;

namespace TORTEZA.SyriRaComponent
{
    class ExportOptionViewPresenter
    {
        #region Class Variables


        /// <summary>
        /// Passed both to the ExceptionLogger constructor and as the class argument of every
        /// LogError call.
        /// </summary>
        private const string CLASS_NAME = "ExportOptionViewPresenter";
        /// <summary>
        /// Set only by the two-argument constructor; every method except InitializeView and
        /// GetNamingConvFrmXML reads it.
        /// </summary>
        private View.ucExportOptionView objExportOptionView;
        private ClassResourceManager objResourceFile;
        ExceptionLogger m_ExceptionLogger;
        /// <summary>
        /// Owner of m_ExpInfoObj, the object that collects the chosen export settings; also answers
        /// the Outlook install and maximum PST size queries.
        /// </summary>
        private ViewManager objViewManager;



        #endregion

        #region Constructor
        /// <summary>
        /// Leaves the view and view manager null, so methods that read them throw inside their try
        /// blocks and only log the error.
        /// </summary>
        public ExportOptionViewPresenter()
        {
            // Resource base name is this class's namespace plus ".SyriRaComponent", looked up in
            // the assembly that holds the SyriRaComponent type.
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }

        public ExportOptionViewPresenter(View.ucExportOptionView p_objExportOptionView, ViewManager objViewMgr)
        {
            objExportOptionView = p_objExportOptionView;
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            objViewManager = objViewMgr;
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }



        #endregion


        #region Internal Methods

        /// <summary>
        /// Each string is fetched for the AppLanguage current at the time of the call, so calling
        /// again after a language change refreshes the labels.
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            try
            {
                if (objResourceFile == null)
                {
                    return;
                }
                objExportOptionView.LabelCheckExportOption = objResourceFile.GetString("EXPORTOPTIONVIEW_LABEL_CHECK_EXPORT_OPTION", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                objExportOptionView.LabelSaveLocation = objResourceFile.GetString("EXPORTOPTIONVIEW_LABEL_SAVE_LOCATION", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                objExportOptionView.LabelStepInfo = objResourceFile.GetString("EXPORTOPTIONVIEW_LABEL_STEPSINFO", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                objExportOptionView.LabelSteps = objResourceFile.GetString("EXPORTOPTIONVIEW_LABEL_STEPS", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                objExportOptionView.ButtonChange = objResourceFile.GetString("EXPORTOPTIONVIEW_BUTTON_CHANGE", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                objExportOptionView.GroupBoxExportFormatInfo = objResourceFile.GetString("EXPORTOPTIONVIEW_GROUPBX_EXPORT_FORMAT_INFO", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                // Overwrites whatever path the text box holds with the desktop folder on every
                // call, so calling this after the user has picked a folder discards their choice.
                objExportOptionView.sysTextBoxDestinationPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                objExportOptionView.ChkBoxOutlookModeText = objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_CHKBOX_OUTLOOKMODE_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage);
                
            }
            catch (Exception exObj)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ReadLabelsFromResourceFile", "Error while reading the labes from resource file due to :- " + exObj.Message + Environment.NewLine + exObj.StackTrace);
            }
        }

        /// <summary>
        /// Adds the rows in the order PST, MSG, EML, PDF, MBOX, each with a name and a description
        /// column; ReadUserInput later maps a row back to a format only if its name text contains
        /// the format token with a space on each side. A second call appends five more rows.
        /// </summary>
        internal void FillExportOptions()
        {
            try
            {

                objExportOptionView.dgExportOptionList.Rows.Add(objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_PST", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage), objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_PST_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage));
                objExportOptionView.dgExportOptionList.Rows.Add(objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_MSG", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage), objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_MSG_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage));
                objExportOptionView.dgExportOptionList.Rows.Add(objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_EML", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage), objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_EML_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage));
                objExportOptionView.dgExportOptionList.Rows.Add(objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_PDF", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage), objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_PDF_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage));
                objExportOptionView.dgExportOptionList.Rows.Add(objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_MBOX", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage), objResourceFile.GetString("EXPORTOPTIONVIEW_EXPORT_TO_MBOX_DESC", TORTEZA.SyriRaComponent.Classes.Common.AppSettings.AppLanguage));

            }
            catch (Exception exObj)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "FillExportOptions", " Error while loading export format in datagridview due to :- " + exObj.Message + Environment.NewLine + exObj.StackTrace);
            }

        }


        internal void ReadUserInput()
        {
            try
            {
                // Stays empty when nothing is selected, so none of the Contains checks below match
                // and the PST defaults set in the else branch stand.
                string sSelectedRow = "";
                if (objExportOptionView.dgExportOptionList.SelectedRows.Count > 0)
                {
                    sSelectedRow = objExportOptionView.dgExportOptionList.SelectedRows[0].Cells[0].Value.ToString();
                }
                else
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PST;
                    objViewManager.m_ExpInfoObj.WriterName = "PST";
                }
                // The checks are separate ifs, so when one name holds several tokens the last
                // match in the order PST, MSG, EML, PDF, MBOX wins. If a row matches none, ExpAs
                // and WriterName keep whatever values they already had.
                if (sSelectedRow.Contains(" PST "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PST;
                    objViewManager.m_ExpInfoObj.WriterName = "PST";
                }
                if (sSelectedRow.Contains(" MSG "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.MSG;
                    objViewManager.m_ExpInfoObj.WriterName = "MSG";
                }
                if (sSelectedRow.Contains(" EML "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.EML;
                    objViewManager.m_ExpInfoObj.WriterName = "EML";
                }
                if (sSelectedRow.Contains(" PDF "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PDF;
                    objViewManager.m_ExpInfoObj.WriterName = "PDF";
                }
                if(sSelectedRow.Contains(" MBOX "))
                {
                    // MBOX export records ExpAs as MBOX but uses the "EML" writer name.
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.MBOX;
                    objViewManager.m_ExpInfoObj.WriterName = "EML";
                }
                // Stored trimmed but not checked here; CheckValidation is where the folder's
                // existence is tested.
                objViewManager.m_ExpInfoObj.DestFolderPath = objExportOptionView.sysTextBoxDestinationPath.Text.Trim();

            }
            catch (Exception exObj)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ReadUserInput", " Error while reading user input from datagridview, due to :- " + exObj.Message + Environment.NewLine + exObj.StackTrace);
            }
        }

        /// <summary>
        /// Unlike the selection-based overload, this one reads a given row and also sets the size
        /// limit and naming convention.
        /// </summary>
        internal void ReadUserInput(int RowIndex)
        {
            try
            {
                string sSelectedRow = "";
                // PST defaults are written before the row is read, so a row whose text matches no
                // token, or a read that throws, leaves PST in place.
                objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PST;
                objViewManager.m_ExpInfoObj.WriterName = "PST";
                // An out-of-range RowIndex or an empty first cell throws here; the catch logs it
                // and the destination, size limit and naming convention are then not updated.
                sSelectedRow = objExportOptionView.dgExportOptionList.Rows[RowIndex].Cells[0].Value.ToString();
                if (sSelectedRow.Contains(" PST "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PST;
                    objViewManager.m_ExpInfoObj.WriterName = "PST";
                }
                if (sSelectedRow.Contains(" MSG "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.MSG;
                    objViewManager.m_ExpInfoObj.WriterName = "MSG";
                }
                if (sSelectedRow.Contains(" EML "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.EML;
                    objViewManager.m_ExpInfoObj.WriterName = "EML";
                }
                if (sSelectedRow.Contains(" PDF "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.PDF;
                    objViewManager.m_ExpInfoObj.WriterName = "PDF";
                }
                if (sSelectedRow.Contains(" MBOX "))
                {
                    objViewManager.m_ExpInfoObj.ExpAs = Common.ExportAs.MBOX;
                    objViewManager.m_ExpInfoObj.WriterName = "EML";
                }
                objViewManager.m_ExpInfoObj.DestFolderPath = objExportOptionView.sysTextBoxDestinationPath.Text.Trim();
                // The size limit comes from the first case that applies: the split box is checked,
                // so the spinner value is truncated to an int (2.9 becomes 2); otherwise Outlook
                // is installed, so the view manager's maximum is used; otherwise the fixed value
                // 49.
                if (objExportOptionView.checkBoxSplitPST.Checked)
                {
                    objViewManager.m_ExpInfoObj.SizeLimit = (int)objExportOptionView.numericUpDownPstSize.Value;
                }
                else if(objViewManager.IsOutlookInstalled())
                {
                    objViewManager.m_ExpInfoObj.SizeLimit = objViewManager.GetMaxPstSize();
                }
                else
                {
                    objViewManager.m_ExpInfoObj.SizeLimit = 49;
                }

                objViewManager.m_ExpInfoObj.NameConv = objExportOptionView.NameConv;

            }
            catch (Exception exObj)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ReadUserInput", " Error while reading user input from datagridview, due to :- " + exObj.Message + Environment.NewLine + exObj.StackTrace);
            }
        }

        /// <summary>
        /// Returns true when the input may proceed. On false, p_MessagePrompt holds the reason, or
        /// is empty when the user declined a size warning and the destination folder exists.
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            bool bReturn = true;
            bool bIsOutlookInstalled = true;
            int iMaxPstSize = 0;
            try
            {
                // The size checks run only when the spinner is shown and splitting is enabled;
                // otherwise only the destination check below applies.
                if (objExportOptionView.numericUpDownPstSize.Visible && objExportOptionView.checkBoxSplitPST.Checked)
                {
                    float pstsize;
                    pstsize = (float) objExportOptionView.numericUpDownPstSize.Value;
                    // Snaps fractional sizes to whole values: 0.3 becomes 0, which the next check
                    // rejects, and 0.7 becomes 1. A value of exactly 0.4 satisfies the first test,
                    // so the second test only catches the range from 0.5 up to 1.
                    if (pstsize > 0 && pstsize < 0.5)
                        objExportOptionView.numericUpDownPstSize.Value = 0;
                    else if (pstsize > 0.4 && pstsize < 1)
                        objExportOptionView.numericUpDownPstSize.Value = 1;

                    if (objExportOptionView.numericUpDownPstSize.Value <= 0)
                    {
                        bReturn = false;
                        p_MessagePrompt = Common.Message.MESSAGE_OUTLOOK_PSTSIZE_INVALID;
                        return bReturn;
                    }
                    // iMaxPstSize stays 0 when Outlook is absent, but both comparisons below also
                    // require bIsOutlookInstalled, so no size warning is raised then.
                    bIsOutlookInstalled = objViewManager.IsOutlookInstalled();
                    if (bIsOutlookInstalled)
                    {
                        iMaxPstSize = objViewManager.GetMaxPstSize();
                    }
                    // Both branches apply the same size comparison and differ only in message text
                    // and icon.
                    if(objExportOptionView.sysChkPstWriter.Checked)
                    {
                        // The int cast truncates before comparing, so 5.8 is compared as 5 against
                        // the maximum.
                        if (bIsOutlookInstalled && (int) objExportOptionView.numericUpDownPstSize.Value > iMaxPstSize)
                        {
                            bReturn = false;
                            p_MessagePrompt = "Microsoft outlook 2007  does not support " + objExportOptionView.numericUpDownPstSize.Value + " GB pst file. Still you want to proceed?";
                            // Yes restores true and keeps the warning text in p_MessagePrompt; No
                            // gives false with an empty prompt.
                            if (DialogResult.Yes == MessageBox.Show(p_MessagePrompt, Common.AppSettings.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            {
                                bReturn = true;
                            }
                            else
                            {
                                bReturn = false;
                                p_MessagePrompt = string.Empty;
                            }
                        }
                    }
                    else if (!objExportOptionView.sysChkPstWriter.Checked)
                    {
                        if (bIsOutlookInstalled && (int)objExportOptionView.numericUpDownPstSize.Value > iMaxPstSize)
                        {
                            bReturn = false;
                            p_MessagePrompt = "Exported PST file may not be supported by your installed outlook version due to file size too long.";
                            if (DialogResult.Yes == MessageBox.Show(p_MessagePrompt, Common.AppSettings.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                            {
                                bReturn = true;
                            }
                            else
                            {
                                bReturn = false;
                                p_MessagePrompt = string.Empty;
                            }
                        }
                    }
                }
                // Runs after the size checks whatever their outcome, so a missing folder turns an
                // accepted size warning into false and replaces an emptied prompt with the
                // destination message.
                if(!Directory.Exists(objExportOptionView.sysTextBoxDestinationPath.Text))
                {
                    bReturn = false;
                    p_MessagePrompt = Common.Message.MESSAGE_DESTINATION_PATH_IS_NOT_VALID;
                }
            }
            catch (Exception exObj)
            {
                // The method then returns bReturn as it stood when the exception occurred, which
                // is true unless a check had already failed.
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", exObj.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", exObj.StackTrace);
            }
            return bReturn;
        }

        internal void InitializeView()
        {
        }
        
        /// <summary>
        /// True selects the PST_REDEMPTION_WRITER sub-type and false selects PST_ASPOSE_WRITER.
        /// </summary>
        internal void SetExportUsingOutlook(bool p_UsingOutlook)
        {
            try
            {
                if (p_UsingOutlook)
                    objViewManager.m_ExpInfoObj.writerSubType = Common.WriterSubTypes.PST_REDEMPTION_WRITER;
                else
                    objViewManager.m_ExpInfoObj.writerSubType = Common.WriterSubTypes.PST_ASPOSE_WRITER;
            }
            catch (Exception exObj)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "SetExportUsingOutlook", exObj.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "SetExportUsingOutlook", exObj.StackTrace);
            }
        }

        /// <summary>
        /// Returns the Name attribute of each Convention element in the naming-convention file, in
        /// document order and with duplicates kept.
        /// </summary>
        internal List<string> GetNamingConvFrmXML()
        {
            List<string> namingConvList = new List<string>();
            try
            {
                // A missing file gives an empty list, not an error.
                if (File.Exists(Common.constants.NamingConvXMLFilePath))
                {
                    FileProtection objFileProtection = new FileProtection();
                    // The file is stored in a protected form and is decrypted to XML text before
                    // parsing.
                    string _desNamingConvStr = objFileProtection.DecryptXMLFile(Common.constants.NamingConvXMLFilePath);
                    XmlDocument xml_desNCDoc = new XmlDocument();
                    xml_desNCDoc.LoadXml(_desNamingConvStr);
                    // GetElementsByTagName matches Convention elements at any depth in the
                    // document.
                    XmlNodeList xml_desNamingConvList = xml_desNCDoc.GetElementsByTagName("Convention");
                    foreach (XmlNode desNCItem in xml_desNamingConvList)
                    {
                        // Elements without a Name attribute are skipped.
                        if (desNCItem != null && desNCItem.Attributes["Name"] != null)
                        {
                            namingConvList.Add(desNCItem.Attributes["Name"].Value);
                        }
                    }
                }
            }
            catch (Exception exObj)
            {
                // After an error the list returned holds only the names added before the failure,
                // which is none if decryption or parsing failed.
                m_ExceptionLogger.LogError(CLASS_NAME, "GetNamingConvFrmXML", exObj.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "GetNamingConvFrmXML", exObj.StackTrace);

            }

            return namingConvList;
        }
        #endregion
    }
}
