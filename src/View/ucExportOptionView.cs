/*
 * Runs a user control where the user picks an export option from a grid, a destination folder and
 * per-option settings, and hands the data work to ExportOptionViewPresenter. On load it asks the
 * presenter for label text, fills the naming-convention combo box and the option grid, then may
 * hide grid row 3 based on the Office version and bitness read from the registry. Entering a grid
 * row shows that row's hidden description column and records its index. Clicking a row switches
 * between the PST controls (row 0), no extra controls (row 4) and the naming-convention controls
 * (every other row). When the control is hidden, the recorded row index goes to the presenter's
 * ReadUserInput, so the row entered last is the one read. Most handlers catch and log exceptions
 * through ExceptionLogger rather than rethrowing them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Logger;
using log4net;
using static TORTEZA.SyriRaComponent.Classes.Common;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Globalization;

namespace TORTEZA.SyriRaComponent.View
{
    internal partial class ucExportOptionView : UserControl
    {
        #region Private Member Declaration
        /// <summary>
        /// Passed to ExceptionLogger and to every LogError call, so log entries from this control
        /// carry this name.
        /// </summary>
        private const string CLASS_NAME = "ucExportOptionView";
        /// <summary>
        /// Created in the constructor with this view and the ViewManager. Loading, validation and
        /// reading the user's choices all go through it.
        /// </summary>
        private ExportOptionViewPresenter objExportOptionViewPresenter;
        /// <summary>
        /// Instance of Logger
        /// </summary>
        private ExceptionLogger m_ExceptionLogger;
        /// <summary>
        /// String Variable to store Destination Path.
        /// </summary>
        private string m_DestinationPath;
        /// <summary>
        /// variable to store naming convention
        /// </summary>
        private Classes.Common.NamingConvention nameConv;
        /// <summary>
        /// Row last entered in the option grid, set only by dgExportOptionList_CellEnter. It starts
        /// at 0, so ReadUserInput gets row 0 until a row whose description cell is non-null has
        /// been entered.
        /// </summary>
        private int iRowIndex = 0;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        internal ucExportOptionView(ViewManager objViewMgr)
        {
            // Controls must exist before the presenter is built, because the presenter is given
            // this view.
            this.InitializeComponent();
            objExportOptionViewPresenter = new ExportOptionViewPresenter(this, objViewMgr);

            //Create Logger
            m_ExceptionLogger = new ExceptionLogger(CLASS_NAME);
        }
        #endregion

        #region Public/Internal Properties
        /// <summary>
        /// This and the following label properties are write-only. Each one pushes text into a
        /// designer control, and nothing here reads the text back.
        /// </summary>
        internal string LabelCheckExportOption
        {
            set { this.sysLabelCheckExportOption.Text = value; }
        }

        internal string LabelExportFormatInfo
        {
            set { this.sysLabelExportFormatInfo.Text = value; }
        }

        internal string LabelSaveLocation
        {
            set { this.sysLabelSaveLocation.Text = value; }
        }

        internal string LabelStepInfo
        {
            set { this.sysLabelStepInfo.Text = value; }
        }

        internal string LabelSteps
        {
            set { this.sysLabelSteps.Text = value; }
        }

        internal string ButtonChange
        {
            set { this.sysButtonChange.Text = value; }
        }

        internal string GroupBoxExportFormatInfo
        {
            set { this.gbExportOptionDec.Text = value; }
        }

        internal string ChkBoxOutlookModeText
        {
            set { this.sysChkPstWriter.Text = value; }
        }

        internal int SplitPStSize
        {
            // The designer sets the range to 0..50 with no decimal places, so the cast from
            // decimal to int keeps the whole value.
            get { return (int)(this.numericUpDownPstSize.Value); }
            // A value outside 0..50 makes NumericUpDown throw ArgumentOutOfRangeException.
            set { this.numericUpDownPstSize.Value = value; }
        }

        /// <summary>
        /// naming convention
        /// </summary>
        internal Classes.Common.NamingConvention NameConv
        {
            // Set by comboBox_NamConv_SelectedIndexChanged. It keeps its previous value when the
            // selected text matches no known convention.
            get { return nameConv; }
            set { nameConv = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// sysButtonChange_Click
        /// </summary>
        private void sysButtonChange_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling leaves both the field and the text box as they were. Text typed
                // directly into the internal text box does not update m_DestinationPath.
                FolderBrowserDialog folderLocationDialogBox = new FolderBrowserDialog();
                if (folderLocationDialogBox.ShowDialog() == DialogResult.OK)
                {
                    this.m_DestinationPath = folderLocationDialogBox.SelectedPath;
                    this.sysTextBoxDestinationPath.Text = this.m_DestinationPath;
                    
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "sysButtonChange_Click", ex);
            }
        }

        private void ucExportOptionView_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: FillExportOptions must run before the registry check below,
                // because Rows[3] only exists once the grid has been filled.
                objExportOptionViewPresenter.ReadLabelsFromResourceFile();
                SetNamningConVenComboboxLocation();
                // Setting SelectedItem inside this call raises SelectedIndexChanged, so NameConv
                // is set from the first convention before the user touches the combo box.
                AddNamingConvToComboBox();                
                FillExportOptions();

                // The row-hiding check runs only when the process architecture is not x86.
                if (System.Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE").ToLower() != "x86")
                {
                    // Any failure in the check is swallowed here, so the grid stays fully
                    // populated and loading continues.
                    try
                    {
                        string strOutlookVersion = GetOutlookVersionIfInstalled();
                        string strOutlookBitFormat = GetOutlookBitFormat();
                        if (((Convert.ToDouble(strOutlookVersion) >= 14) && (strOutlookBitFormat.ToLower() == "x64")))
                        {
                            dgExportOptionList.Rows[3].Visible = false;
                        }                           
                    }
                    catch(Exception)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "ucExportOptionView_Load", ex);
            }
        }

        /// <summary>
        /// to get outlook bitness
        /// </summary>
        private string GetOutlookBitFormat()
        {
            // Returns an empty string when the key or the Bitness value is missing, which fails
            // the "x64" comparison in the caller.
            string strBit = "";
            try
            {
                // The key is read only from the 14.0 path under HKEY_LOCAL_MACHINE, opened
                // read-only, whatever version GetOutlookVersionIfInstalled reports.
                string strRegOfficePath = @"SOFTWARE\Microsoft\Office\14.0\Outlook";
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(strRegOfficePath, false);
                if (rk != null)
                {
                    string[] rkValueNames = rk.GetValueNames();

                    if (rkValueNames != null && rkValueNames.Contains("Bitness"))
                    {                            
                        strBit = (string)rk.GetValue("Bitness");                           
                    }
                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "GetOutlookVersionIfInstalled", ex);
            }
            return strBit;
        }

        /// <summary>
        /// to get outlook version
        /// </summary>
        private string GetOutlookVersionIfInstalled()
        {
            // Stays "0.0" if the Office key under HKEY_CURRENT_USER is missing or reading it
            // fails. The caller's ">= 14" check then fails.
            string strOutlookVersion = "0.0";
            try
            {
                RegistryKey oRegistryKey = null;
                try
                {
                    oRegistryKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Office", false);
                    if (oRegistryKey != null)
                    {
                        double dblHighestVersionFound = 0;
                        double dblTempVersion = 0;

                        string[] subKeyNames = oRegistryKey.GetSubKeyNames();
                        for (int i = 0; i < subKeyNames.Length; i++)
                        {
                            dblTempVersion = 0;
                            try
                            {
                                // Subkey names are parsed with en-US number rules so "14.0" reads
                                // as 14 in any locale. Names that are not numbers stay at 0.
                                dblTempVersion = Convert.ToDouble(subKeyNames[i], CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                            }
                            catch
                            {
                                //Do Nothing
                            }

                            // Keeps the largest parsed name. For subkeys "12.0", "Common" and
                            // "15.0" the result is 15, and "Common" counts as 0.
                            if (dblTempVersion > dblHighestVersionFound)
                            {
                                dblHighestVersionFound = dblTempVersion;
                            }
                        }
                        // Formatted with the current culture, which can differ from the en-US
                        // parsing above.
                        strOutlookVersion = dblHighestVersionFound.ToString();
                        oRegistryKey.Close();
                    }
                }
                catch
                {
                    // The inner catch only closes the key. Read errors are therefore not logged,
                    // and the method returns whatever strOutlookVersion holds at that point.
                    if (oRegistryKey != null)
                    {
                        oRegistryKey.Close();
                    }
                }                                                                                      
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "GetOutlookVersionIfInstalled", ex);
            }
            return strOutlookVersion;
        }

        /// <summary>
        /// Set Location of Naming Convention label and combobox
        /// </summary>
        private void SetNamningConVenComboboxLocation()
        {
            // Moves the naming-convention label to the top of the destination panel and the combo
            // box to y=17, both aligned with the path text box. They share space with the PST
            // controls at y=5, and dgExportOptionList_CellClick never shows both sets at once.
            sysLabelNamingConDesc.Location = new Point(this.sysTextBoxDestinationPath.Location.X, 0);
            comboBox_NamConv.Location = new Point(this.sysTextBoxDestinationPath.Location.X, 17);
            // Width follows the grid: with the designer's 370-pixel grid the combo box becomes 380
            // pixels wide.
            comboBox_NamConv.Size = new Size(this.dgExportOptionList.Size.Width + 10, comboBox_NamConv.Size.Height);
        }

        /// <summary>
        /// Fill the Export Option List to the Datagrid
        /// </summary>
        private void FillExportOptions()
        {
            objExportOptionViewPresenter.FillExportOptions();
        }
        /// <summary>
        /// sets the export option description
        /// on cell enter of  export option grid
        /// </summary>
        private void dgExportOptionList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 1 is the hidden ExportOptionDec column that holds the description text.
                // Rows with a null description change neither the label nor iRowIndex.
                if (this.dgExportOptionList.Rows[e.RowIndex].Cells[1].Value != null)
                {
                    this.lbExportOptionDec.Text = dgExportOptionList.Rows[e.RowIndex].Cells[1].Value.ToString();
                    this.iRowIndex = e.RowIndex;
                }
            }
            catch (Exception ee)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "dgExportOptionList_CellEnter", " Error while handeling CellEnter Event due to :-" + ee.Message + Environment.NewLine + ee.StackTrace);
            }
        }

        /// <summary>
        /// Handles Visible Changed
        /// </summary>
        private void ucExportOptionView_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Input is read only when the control becomes hidden, not when it is shown.
                if (!this.Visible)
                {
                    objExportOptionViewPresenter.ReadUserInput(this.iRowIndex);
                }                
            }
            catch (Exception ee)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "ucExportOptionView_VisibleChanged", " Error while handeling VisibleChanged event due to :-" + ee.Message + Environment.NewLine + ee.StackTrace);
            }
        }

        /// <summary>
        /// Sets validation for export option module
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            // Stays true when the presenter throws, so a failed validation call is logged and
            // reported as passed. p_MessagePrompt is whatever the presenter set before the
            // failure.
            bool bFlag = true;
            try
            {
                bFlag = this.objExportOptionViewPresenter.CheckValidation(ref p_MessagePrompt);
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", ex.Message);
                this.m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", ex.StackTrace);
            }
            return bFlag;
        }

        /// <summary>
        /// dgExportOptionList_CellClick
        /// </summary>
        private void dgExportOptionList_CellClick(object sender, DataGridViewCellEventArgs e)
        {            
            // Row 0 shows the Outlook-mode, split-size and size-limit controls and hides the
            // naming convention.
            if (e.RowIndex == 0)
            {
                sysChkPstWriter.Visible = true;
                lblSplitPStGB.Visible = true;
                numericUpDownPstSize.Visible = true;
                linkLabelSizeLimitDesc.Visible = true;
                checkBoxSplitPST.Visible = true;
                comboBox_NamConv.Visible = false;
                sysLabelNamingConDesc.Visible = false;
            }
            else if (e.RowIndex == 4)
            {
                sysChkPstWriter.Visible = false;
                lblSplitPStGB.Visible = false;
                numericUpDownPstSize.Visible = false;
                linkLabelSizeLimitDesc.Visible = false;
                checkBoxSplitPST.Visible = false;
                comboBox_NamConv.Visible = false;
                sysLabelNamingConDesc.Visible = false;
            }
            else
            {
                sysChkPstWriter.Visible = false;
                lblSplitPStGB.Visible = false;
                numericUpDownPstSize.Visible = false;
                linkLabelSizeLimitDesc.Visible = false;
                checkBoxSplitPST.Visible = false;
                comboBox_NamConv.Visible = true;
                sysLabelNamingConDesc.Visible = true;
            }
        }

        /// <summary>
        /// Handle the Checked Event of sysChkPstWriter
        /// </summary>
        private void sysChkPstWriter_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking asks for confirmation first.
            if(this.sysChkPstWriter.Checked == false)
            {
                if(DialogResult.Yes == MessageBox.Show(Classes.Common.Message.MESSAGE_LIMITATION_OF_ASPOSE_WRITER + " " + Classes.Common.Message.MESSAGE_CONFIRM_ASPOSE_WRITER,
                    AppSettings.ProductTitle, 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    this.objExportOptionViewPresenter.SetExportUsingOutlook(this.sysChkPstWriter.Checked);
                    
                }
                else
                {
                    // Re-checking raises this handler again with Checked true, and the else branch
                    // then calls SetExportUsingOutlook(true).
                    this.sysChkPstWriter.CheckState = CheckState.Checked;
                }
            }
            else
            {
                this.objExportOptionViewPresenter.SetExportUsingOutlook(this.sysChkPstWriter.Checked);
            }
        }

        /// <summary>
        /// Set tool tip message
        /// </summary>
        private void linkLabelSizeLimitDesc_Click(object sender, EventArgs e)
        {
            // The tooltip text is attached only on the first click, so hovering before then shows
            // nothing. The designer's balloon style and zero delay apply afterwards.
            this.toolTipSizeLimitation.SetToolTip(this.linkLabelSizeLimitDesc, Classes.Common.Message.PSTSIZE_LIMIT_DESCRIPTION);           
        }

        private void checkBoxSplitPST_CheckedChanged(object sender, EventArgs e)
        {
            // The size box starts disabled in the designer and is editable only while splitting is
            // checked. Its value is kept when it is disabled.
            if(checkBoxSplitPST.Checked == true)
            {
                numericUpDownPstSize.Enabled = true;
            }
            else
            {
                numericUpDownPstSize.Enabled = false;
            }
        }

        /// <summary>
        /// This method adds all naming convetions to combobox
        /// retrived from XML.
        /// </summary>
        internal void AddNamingConvToComboBox()
        {
            // A null list from the presenter leaves the combo box empty, and nothing is selected.
            List<string> lstNamConv = null;
            try
            {
                lstNamConv = objExportOptionViewPresenter.GetNamingConvFrmXML();
                if (lstNamConv != null)
                {
                    // Items are appended, so calling this method again adds duplicate entries.
                    for (int i = 0; i < lstNamConv.Count; i++)
                    {
                        this.comboBox_NamConv.Items.Add(lstNamConv[i]);
                    }
                    //Show default First item in XML.
                    this.comboBox_NamConv.SelectedItem = Convert.ToString(this.comboBox_NamConv.Items[0]);

                }
            }
            catch (Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "AddNamingConvToComboBox", ex.Message);
                this.m_ExceptionLogger.LogError(CLASS_NAME, "AddNamingConvToComboBox", ex.StackTrace);
            }
        }

        /// <summary>
        /// Fires when AddNamingConvToComboBox selects the first item, and again on each user
        /// change.
        /// </summary>
        private void comboBox_NamConv_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {                
                // A null SelectedItem throws here, and the catch logs it without changing
                // NameConv.
                string selItem = this.comboBox_NamConv.SelectedItem.ToString();
                // Each NamingConventions string maps to the enum member of the same name. Text
                // matching no case falls through and leaves NameConv unchanged.
                switch (selItem)
                {
                    case NamingConventions.Subject:
                        NameConv = Classes.Common.NamingConvention.Subject;
                        break;
                    case NamingConventions.Subject_Date_DD_MM_YYYY:
                        NameConv = Classes.Common.NamingConvention.Subject_Date_DD_MM_YYYY;
                        break;
                    case NamingConventions.From_Subject_Date_YYYY_MM_DD:
                        NameConv = Classes.Common.NamingConvention.From_Subject_Date_YYYY_MM_DD;
                        break;
                    case NamingConventions.Date_DD_MM_YYYY_From_Subject:
                        NameConv = Classes.Common.NamingConvention.Date_DD_MM_YYYY_From_Subject;
                        break;
                    case NamingConventions.Date_YYYY_MM_DD_From_Subject:
                        NameConv = Classes.Common.NamingConvention.Date_YYYY_MM_DD_From_Subject;
                        break;
                    case NamingConventions.Date_MM_DD_YYYY_Subject_From:
                        NameConv = Classes.Common.NamingConvention.Date_MM_DD_YYYY_Subject_From;
                        break;
                    case NamingConventions.Date_YYYY_MM_DD_Subject:
                        NameConv = Classes.Common.NamingConvention.Date_YYYY_MM_DD_Subject;
                        break;
                    case NamingConventions.AutoIncrement:
                        NameConv = Classes.Common.NamingConvention.AutoIncrement;
                        break;
                }
            }
            catch(Exception ex)
            {
                this.m_ExceptionLogger.LogError(CLASS_NAME, "comboBox_NamConv_SelectedIndexChanged", ex.Message);
                this.m_ExceptionLogger.LogError(CLASS_NAME, "comboBox_NamConv_SelectedIndexChanged", ex.StackTrace);
            }
        }
        #endregion
    }
}
