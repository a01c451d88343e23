/*
 * Shows one step of a file-selection wizard: a grid of candidate files with a tick column, a
 * select-all checkbox laid over the tick column's header, a browse button and an advanced-scan
 * option. On load, the grid is filled from the presenter's default file list when the reader type
 * is XMLReader; for EDBReader an extra STMFileName column is added instead. Every tick change is
 * mirrored into the presenter through IsContains, IfNotContainsThenAdd and IfContainsThenRemove,
 * using a Common.Input built from the row. A file is only ticked after it can be opened for
 * reading. The header checkbox shows checked, unchecked or indeterminate depending on the row
 * ticks and on m_AccessedFiles. CheckValidation reports whether at least one row is ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalneVan.Tools.SysButton;
using System.Collections;
using SYSLocalLibrary;
using TORTEZA.SyriRaComponent.Classes;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// This class contains event for user control
    /// </summary>
    internal class ucFileBrowseView : UserControl
    {
        #region Variables
        //Declare variables
        private const String CLASS_NAME = "ucFileBrowseView";
        private FileBrowseViewPresenter objFileBrowseViewPresenter;
        private Logger.ExceptionLogger m_ExceptionLogger;
        /// <summary>
        /// Select-all checkbox placed over the tick column header; it stays null until the Load
        /// handler calls AddSelectAllChBoxToGridView, and the click, cell and browse handlers all
        /// dereference it.
        /// </summary>
        private CheckBox m_CkBox = null;
        /// <summary>
        /// Number of rows that could not be opened during the latest select-all pass; it is reset
        /// to 0 at the start of each pass, read by the Click handler to turn a checked header
        /// indeterminate, and compared with RowCount to undo a pass where every row failed.
        /// </summary>
        private int m_AccessedFiles = 0;
        #endregion

        #region Designer Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMainUcBody;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanelMain;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelTitle;
        private System.Windows.Forms.Panel pnlHeader;
        private GalneVan.Tools.SysButton.SysLabel sysLabelStepInfo;
        private GalneVan.Tools.SysButton.SysLabel sysLabelSteps;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelMiddle;
        private System.Windows.Forms.CheckBox chkBoxAdvanceScan;
        private GalneVan.Tools.SysButton.SysLabel lblPathVal;
        private GalneVan.Tools.SysButton.SysLabel lblPath;
        private System.Windows.Forms.Button btnBrowse;
        private GalneVan.Tools.SysButton.SysLabel lblRepairOtherFile;
        private GalneVan.Tools.SysButton.SysLabel sysLabelListOfFile;
        private System.Windows.Forms.Panel pnlFooter;
        internal System.Windows.Forms.DataGridView dataGridViewBrowseFile;
        private System.Windows.Forms.ToolTip toolTipFilePath;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectPst;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        #endregion

        //constructor which initalizes components
        internal ucFileBrowseView(ViewManager objViewManager)
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent because it is handed this view,
            // whose controls must already exist.
            objFileBrowseViewPresenter = new FileBrowseViewPresenter(this, objViewManager);
            m_ExceptionLogger = new Logger.ExceptionLogger(CLASS_NAME);
        }

        #region Properties
        /// <summary>
        /// assigns string to the button browse
        /// </summary>
        internal string ButtonBrowse
        {
            set
            {
                this.btnBrowse.Text = value;
            }
        }
        /// <summary>
        /// assigns string to the check box advance scan
        /// </summary>
        internal string CheckBoxAdvanceScan
        {
            set
            {
                this.chkBoxAdvanceScan.Text = value;
            }
        }
        /// <summary>
        /// assigns string to the LabelListOfFile label
        /// </summary>
        internal string LabelListOfFile
        {
            set
            {
                this.sysLabelListOfFile.Text = value;
            }
        }
        /// <summary>
        /// assigns string to the label step info
        /// </summary>
        internal string LabelStepInfo
        {
            set
            {
                this.sysLabelStepInfo.Text = value;
            }
        }
        /// <summary>
        /// assigns string to the label of steps
        /// </summary>
        internal string LabelSteps
        {
            set
            {
                this.sysLabelSteps.Text = value;
            }
        }

        /// <summary>
        /// assigns string to the label file path
        /// </summary>
        internal string LabelFilePath
        {
            set
            {

            }
        }

        /// <summary>
        /// assigns string to the label path text
        /// </summary>
        internal string LabelPathText
        {
            set
            {

            }
        }

        /// <summary>
        /// assigns string to the label for repair other file
        /// </summary>
        internal string LabelRepairOtherPST
        {
            set
            {
                this.lblRepairOtherFile.Text = value;
            }
        }
        #endregion
        #region User Control Events
        /// <summary>
        /// triggers before user control is displayed on screen
        /// </summary>
        /// <param name="p_Sender"></param>
        /// <param name="p_EventsArgs"></param>
        private void ucFileBrowseView_Load(object p_Sender, EventArgs p_EventsArgs)
        {
            // Everything in the handler runs inside one try, so an exception from any step is
            // logged and the remaining steps are skipped.
            try
            {
                // The header checkbox is created before any rows are added, so the row-count check
                // below can disable it when the grid stays empty.
                AddSelectAllChBoxToGridView();
                objFileBrowseViewPresenter.ReadLabelsFromResourceFile();
                Common.ReaderType readerType = objFileBrowseViewPresenter.GetReaderType();
                if (Common.ReaderType.XMLReader == readerType)
                {
                    // A null or empty list shows the MESSAGE_OUTLOOK_IS_NOT_INSTALLED information
                    // box and leaves the grid empty.
                    ArrayList arrDefaultFileFound = objFileBrowseViewPresenter.GetDefaultFilePath();
                    if(arrDefaultFileFound != null && arrDefaultFileFound.Count > 0)
                    {
                        FileInfo objFileinfo;
                        string strFileSize;
                        foreach (string file in arrDefaultFileFound)
                        {
                            // Each path has its own try, so one unreadable entry is logged and the
                            // loop continues with the next path; paths that do not exist are
                            // skipped without a message.
                            try
                            {
                                if (File.Exists(file))
                                {
                                    objFileinfo = new FileInfo(file);
                                    // Size in KB uses integer division with a floor of 1, for
                                    // example 500 bytes gives 0 and is shown as 1, and 5000 bytes
                                    // gives 4.
                                    long fileSize = objFileinfo.Length / 1024 < 1 ? 1 : objFileinfo.Length / 1024;
                                    strFileSize = fileSize.ToString();
                                    // Values follow column order: the SelectPst tick starts
                                    // unticked, then the full path in FileName, then the KB size.
                                    this.dataGridViewBrowseFile.Rows.Add(false, file, strFileSize);
                                }
                            }
                            catch (Exception objExcp)
                            {
                                m_ExceptionLogger.LogError(CLASS_NAME, "ucFileBrowseView_Load", objExcp.Message);
                                m_ExceptionLogger.LogError(CLASS_NAME, "ucFileBrowseView_Load", objExcp.StackTrace);
                            }
                        }
                    }
                    else
                    {
                        objFileBrowseViewPresenter.ShowMessage(Common.Message.MESSAGE_OUTLOOK_IS_NOT_INSTALLED, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (Common.ReaderType.EDBReader == readerType)
                {
                    // Only the column is added here; its cells start empty, and the EDB branches
                    // elsewhere add the value to extraFileNames only when the cell is non-empty.
                    this.dataGridViewBrowseFile.Columns.Add("STMFileName", "STM File");
                }
                if(dataGridViewBrowseFile.RowCount == 0)
                {
                    m_CkBox.Enabled = false;
                    lblPath.Visible = false;
                }
                else
                {
                    if (this.dataGridViewBrowseFile.Rows.Count > 0)
                    {
                        lblPath.Visible = true;
                        string selFileName = string.Empty;
                        // The tooltip holds the full path of the selected row, while the label
                        // text is built from the first row.
                        selFileName = (string)dataGridViewBrowseFile.SelectedRows[0].Cells["FileName"].Value;
                        lblPath.Text = "Path : " + (string)dataGridViewBrowseFile.Rows[0].Cells["FileName"].Value;
                        toolTipFilePath.SetToolTip(lblPath, selFileName);
                        // The label is capped at 100 characters; "Path : " uses 7 of them, so a
                        // 150-character path gives 157 characters, cut to 100 plus " ...".
                        if (lblPath.Text.Length > 100)
                        {
                            lblPath.Text = lblPath.Text.Substring(0, 100) + " ...";
                        }
                    }
                }
            }
            catch(Exception objException)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "ucFileBrowseView_Load", objException.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "ucFileBrowseView_Load", objException.StackTrace);
            }
        }

        /// <summary>
        /// Builds the select-all checkbox and places it over the header cell of column 0, since
        /// GetCellDisplayRectangle with row -1 returns a header cell.
        /// </summary>
        private void AddSelectAllChBoxToGridView()
        {
            try
            {
                m_CkBox = new CheckBox();
                Rectangle rect = this.dataGridViewBrowseFile.GetCellDisplayRectangle(0, -1, true);
                m_CkBox.Size = new Size(16, 16);
                m_CkBox.BackColor = Color.Transparent;
                // Centres the 16x16 box in the header rectangle, then shifts it 3 px right and 2
                // px down; for a 25x24 rectangle, x = 12 - 8 + 3 = 7 and y = 12 - 8 + 2 = 6.
                Point objpoint = new Point(rect.Width / 2 - m_CkBox.Width / 2 + 3, rect.Height / 2 - m_CkBox.Height / 2 + 2);
                m_CkBox.Location = objpoint;
                m_CkBox.Click += m_CkBox_Click;
                m_CkBox.CheckedChanged += m_CkBox_CheckedChanged;
                // Because the box is a child of the grid, its location is relative to the grid and
                // it is drawn on top of the header.
                dataGridViewBrowseFile.Controls.Add(m_CkBox);
            }
            catch (Exception objExcp)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "AddSelectAllChBoxToGridView", objExcp.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "AddSelectAllChBoxToGridView", objExcp.StackTrace);
            }
        }

        /// <summary>
        /// Applies the header state to every row: when checked, it tries to tick and register each
        /// row; when unchecked, it unticks and removes each row.
        /// </summary>
        private void m_CkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching from Unchecked to Indeterminate sets Checked to true and raises this
                // event, and this return stops that switch from ticking every row.
                if (m_CkBox.CheckState == CheckState.Indeterminate)
                {
                    return;
                }
                if (this.dataGridViewBrowseFile != null && this.dataGridViewBrowseFile.Rows.Count > 0)
                {
                    m_AccessedFiles = 0;
                    Common.Input objInput;
                    foreach (DataGridViewRow dataRow in this.dataGridViewBrowseFile.Rows)
                    {
                        objInput = new Common.Input();
                        // Builds the same Input fields that the cell-click handler builds for this
                        // row, including the STM path for EDBReader, so presenter lookups match
                        // across both paths.
                        objInput.fileName = (string)dataRow.Cells["FileName"].Value;
                        if (Common.ReaderType.EDBReader == objFileBrowseViewPresenter.GetReaderType())
                        {
                            objInput.extraFileNames = new ArrayList();
                            if (!string.IsNullOrEmpty((string)dataRow.Cells["STMFileName"].Value))
                            {
                                objInput.extraFileNames.Add((string)dataRow.Cells["STMFileName"].Value);
                            }
                        }
                        if (m_CkBox.Checked)
                        {
                            DataGridViewCheckBoxCell objCheckBoxCell = dataRow.Cells[0] as DataGridViewCheckBoxCell;
                            // Rows the presenter already holds are left as they are and are not
                            // counted as failures.
                            if (!objFileBrowseViewPresenter.IsContains(objInput))
                            {
                                bool filestatus = true;
                                try
                                {
                                    // Opening and closing the file is only a probe: an
                                    // IOException, such as a sharing violation while another
                                    // process holds the file, leaves the row unticked and shows
                                    // one message per file.
                                    FileStream objFileStream = new FileStream(objInput.fileName, FileMode.Open, FileAccess.Read);
                                    objFileStream.Close();
                                    objFileStream = null;
                                }
                                catch (IOException)
                                {
                                    filestatus = false;
                                }
                                if (!filestatus)
                                {
                                    m_AccessedFiles++;
                                    objCheckBoxCell.Value = false;
                                    MessageBox.Show(objInput.fileName + Common.Message.MESSAGE_IS_IN_USED, Common.AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    objCheckBoxCell.Value = true;
                                    if (chkBoxAdvanceScan.Checked)
                                    {
                                        objInput.IsAdvanceScan = true;
                                    }
                                    else
                                    {
                                        objInput.IsAdvanceScan = false;
                                    }
                                    // A successful row gets the current advanced-scan choice
                                    // before it is handed to the presenter.
                                    objFileBrowseViewPresenter.IfNotContainsThenAdd(objInput);
                                }
                            }
                        }
                        else
                        {
                            objFileBrowseViewPresenter.IfContainsThenRemove(objInput);
                            DataGridViewCheckBoxCell objCheckBoxCell = dataRow.Cells[0] as DataGridViewCheckBoxCell;
                            objCheckBoxCell.Value = false;
                        }
                        // The grid is ReadOnly and values are set in code, so EndEdit is called to
                        // commit each row's cell value.
                        dataGridViewBrowseFile.EndEdit();
                    }
                    // If every row failed, for example 3 rows and 3 failed opens, the header is
                    // unchecked again. That raises this event once more and runs the unchecked
                    // branch over rows that are already unticked.
                    if (m_CkBox.Checked && this.dataGridViewBrowseFile.RowCount == m_AccessedFiles)
                    {
                        m_CkBox.Checked = false;
                    }
                }
            }
            catch (Exception objExcp)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", objExcp.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "m_CkBox_CheckedChanged", objExcp.StackTrace);
            }
        }

        /// <summary>
        /// A CheckBox toggles its own state before raising Click, so the state seen here is the new
        /// one, and CheckedChanged has already processed the rows.
        /// </summary>
        private void m_CkBox_Click(object sender, EventArgs e)
        {
            if (m_CkBox.CheckState == CheckState.Checked && m_AccessedFiles > 0)
            {
                // A checked pass with failures is shown as Indeterminate; Checked stays true, so
                // CheckedChanged is not raised again.
                m_CkBox.CheckState = CheckState.Indeterminate;
                return;
            }
            else if (m_CkBox.CheckState == CheckState.Checked)
            {
                m_CkBox.CheckState = CheckState.Checked;
                return;
            }
            else
            {
                m_CkBox.CheckState = CheckState.Unchecked;
                return;
            }
        }

        /// <summary>
        /// Updates the path label for any clicked data row. A click in the tick column then toggles
        /// that row, keeps the presenter in step and recomputes the header state.
        /// </summary>
        private void dataGridViewBrowseFile_CellClick(object p_Sender, DataGridViewCellEventArgs p_EventArgs)
        {
            try
            {
                // Header clicks have RowIndex -1 and are ignored.
                if (p_EventArgs.RowIndex < 0)
                {
                    return;
                }
                string selFileName = string.Empty;
                selFileName = (string)dataGridViewBrowseFile.Rows[p_EventArgs.RowIndex].Cells["FileName"].Value;
                lblPath.Text = "Path : " + (string)dataGridViewBrowseFile.Rows[p_EventArgs.RowIndex].Cells["FileName"].Value;
                toolTipFilePath.SetToolTip(lblPath, selFileName);
                if (lblPath.Text.Length > 100)
                {
                    lblPath.Text = lblPath.Text.Substring(0, 100) + " ...";
                }
                if (p_EventArgs.ColumnIndex == 0)
                {
                    DataGridViewRow dataRow = dataGridViewBrowseFile.Rows[p_EventArgs.RowIndex];
                    //To remove .pst file
                    if ((bool)dataRow.Cells[p_EventArgs.ColumnIndex].Value)
                    {
                        Common.Input objInput = new Common.Input();
                        objInput.fileName = (string)dataRow.Cells["FileName"].Value;
                        dataRow.Cells[p_EventArgs.ColumnIndex].Value = false;
                        if (Common.ReaderType.EDBReader == objFileBrowseViewPresenter.GetReaderType())
                        {
                            objInput.extraFileNames = new ArrayList();
                            if (!string.IsNullOrEmpty((string)dataRow.Cells["STMFileName"].Value))
                            {
                                objInput.extraFileNames.Add((string)dataRow.Cells["STMFileName"].Value);
                            }
                        }
                        objFileBrowseViewPresenter.IfContainsThenRemove(objInput);
                        dataGridViewBrowseFile.EndEdit();

                        bool flaginternal = false;
                        foreach (DataGridViewRow dtRow in this.dataGridViewBrowseFile.Rows)
                        {
                            DataGridViewCheckBoxCell objCheckBoxCell = dtRow.Cells[0] as DataGridViewCheckBoxCell;
                            if (Convert.ToBoolean(objCheckBoxCell.Value))
                            {
                                flaginternal = true;
                                break;
                            }
                        }
                        // The header becomes Indeterminate if any row is still ticked, otherwise
                        // Unchecked. Going from Checked to Unchecked raises CheckedChanged, which
                        // runs the remove pass over rows that are all unticked already.
                        if (flaginternal)
                        {
                            m_CkBox.CheckState = CheckState.Indeterminate;
                        }
                        else
                        {
                            m_CkBox.CheckState = CheckState.Unchecked;
                        }
                    }
                    else   //To add .Pst file
                    {
                        Common.Input objInput = new Common.Input();
                        selFileName = objInput.fileName = (string)dataRow.Cells["FileName"].Value;
                        // A file the presenter already holds is left unchanged.
                        if (objFileBrowseViewPresenter.IsContains(objInput))
                        {
                        }
                        else
                        {
                            bool filestatus = true;
                            try
                            {
                                // Same open-for-read probe as the select-all pass; on an
                                // IOException the row stays unticked and the handler returns
                                // before the header is touched.
                                FileStream objFileStream = new FileStream(selFileName, FileMode.Open, FileAccess.Read);
                                objFileStream.Close();
                                objFileStream = null;
                            }
                            catch (IOException)
                            {
                                filestatus = false;
                            }
                            if (!filestatus)
                            {
                                dataRow.Cells[p_EventArgs.ColumnIndex].Value = false;
                                MessageBox.Show(Common.Message.MESSAGE_FILE_USED_IN_ANOTHER_PROCESS, Common.AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            dataRow.Cells[p_EventArgs.ColumnIndex].Value = true;
                            if (Common.ReaderType.EDBReader == objFileBrowseViewPresenter.GetReaderType())
                            {
                                objInput.extraFileNames = new ArrayList();
                                if (!string.IsNullOrEmpty((string)dataRow.Cells["STMFileName"].Value))
                                {
                                    objInput.extraFileNames.Add((string)dataRow.Cells["STMFileName"].Value);
                                }
                            }
                            if (chkBoxAdvanceScan.Checked)
                            {
                                objInput.IsAdvanceScan = true;
                            }
                            else
                            {
                                objInput.IsAdvanceScan = false;
                            }
                            objFileBrowseViewPresenter.IfNotContainsThenAdd(objInput);
                            // The header becomes Indeterminate if any row is unticked, otherwise
                            // Checked. Going from Unchecked to Checked, as with a one-row grid,
                            // raises CheckedChanged, whose pass skips rows the presenter already
                            // holds.
                            bool flag = false;
                            dataGridViewBrowseFile.EndEdit();
                            foreach (DataGridViewRow dtRow in this.dataGridViewBrowseFile.Rows)
                            {
                                DataGridViewCheckBoxCell objCheckBoxCell = dtRow.Cells[0] as DataGridViewCheckBoxCell;
                                if (!Convert.ToBoolean(objCheckBoxCell.Value))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (flag)
                            {
                                m_CkBox.CheckState = CheckState.Indeterminate;
                            }
                            else
                            {
                                m_CkBox.CheckState = CheckState.Checked;
                            }
                        }
                    }
                }
            }
            catch (Exception objExcp)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "dataGridViewBrowseFile_CellClick", objExcp.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "dataGridViewBrowseFile_CellClick", objExcp.StackTrace);
            }
        }

        /// <summary>
        /// The presenter runs the browse action, and the view then adjusts the header checkbox and
        /// path label based on the resulting row count.
        /// </summary>
        private void btnBrowse_Click(object p_Sender, EventArgs p_EventArgs)
        {
            try
            {
                int preRowCount = this.dataGridViewBrowseFile.RowCount;
                objFileBrowseViewPresenter.btnBrowse_Click();
                if (dataGridViewBrowseFile.RowCount == 0)
                {
                    lblPath.Visible = false;
                    m_CkBox.Enabled = false;
                    return;
                }
                else
                {
                    lblPath.Visible = true;
                    m_CkBox.Enabled = true;
                    // If rows were added while the header was checked, the header drops to
                    // Indeterminate so it does not claim every row. Checked stays true, so
                    // CheckedChanged does not run.
                    if (m_CkBox.Checked && this.dataGridViewBrowseFile.RowCount > preRowCount)
                    {
                        m_CkBox.CheckState = CheckState.Indeterminate;

                    }
                    string selFileName = string.Empty;
                    // The path label and tooltip come from the selected row after the presenter's
                    // call.
                    selFileName = (string)dataGridViewBrowseFile.SelectedRows[0].Cells["FileName"].Value;
                    lblPath.Text = "Path : " + (string)dataGridViewBrowseFile.SelectedRows[0].Cells["FileName"].Value;
                    toolTipFilePath.SetToolTip(lblPath, selFileName);
                    if (lblPath.Text.Length > 100)
                    {
                        lblPath.Text = lblPath.Text.Substring(0, 100) + " ...";
                    }
                }
            }
            catch(Exception objExcp)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "btnBrowse_Click", objExcp.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "btnBrowse_Click", objExcp.StackTrace);
            }
        }

        #endregion
        #region Other Events

        /// <summary>
        /// Returns true as soon as a ticked row is found. With no ticked rows, including an empty
        /// grid, it returns false and sets the prompt to MESSAGE_NO_FILE_SELECTED; if an exception
        /// is logged, it returns false and leaves the prompt unchanged.
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            bool checkBoxStatus = false;
            try
            {
                foreach (DataGridViewRow dataRow in this.dataGridViewBrowseFile.Rows)
                {
                    if ((bool)dataRow.Cells["SelectPst"].Value)
                    {
                        checkBoxStatus = true;
                        break;
                    }
                }
                if (!checkBoxStatus)
                {
                    p_MessagePrompt = Common.Message.MESSAGE_NO_FILE_SELECTED;
                }
            }
            catch (Exception objExcp)
            {
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", objExcp.Message);
                m_ExceptionLogger.LogError(CLASS_NAME, "CheckValidation", objExcp.StackTrace);
            }
            return checkBoxStatus;
        }

        /// <summary>
        /// Only the presenter's scan type is updated here; Inputs already added keep the
        /// IsAdvanceScan value they were given when they were ticked.
        /// </summary>
        private void chkBoxAdvanceScan_CheckedChanged(object p_Sender, EventArgs p_EventsArgs)
        {
            objFileBrowseViewPresenter.SetScanType(this.chkBoxAdvanceScan.Checked);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Lays out a three-row table split 15/70/15 percent: the step header, the file grid with
        /// the browse button, and a footer with the advanced-scan checkbox and path label. The grid
        /// is ReadOnly with single full-row selection, and it has 25-px SelectPst, fill-width
        /// FileName and 70-px FileSize columns. This method wires the Load, CellClick, browse click
        /// and advanced-scan handlers; the header checkbox is wired when it is created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMainUcBody = new System.Windows.Forms.Panel();
            this.sysTableLayoutPanelMain = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelTitle = new GalneVan.Tools.SysPanel.SysPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.sysLabelStepInfo = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelSteps = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanelMiddle = new GalneVan.Tools.SysPanel.SysPanel();
            this.dataGridViewBrowseFile = new System.Windows.Forms.DataGridView();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblRepairOtherFile = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelListOfFile = new GalneVan.Tools.SysButton.SysLabel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.chkBoxAdvanceScan = new System.Windows.Forms.CheckBox();
            this.lblPath = new GalneVan.Tools.SysButton.SysLabel();
            this.lblPathVal = new GalneVan.Tools.SysButton.SysLabel();
            this.toolTipFilePath = new System.Windows.Forms.ToolTip(this.components);
            this.SelectPst = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMainUcBody.SuspendLayout();
            this.sysTableLayoutPanelMain.SuspendLayout();
            this.sysPanelTitle.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.sysPanelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMainUcBody
            // 
            this.pnlMainUcBody.Controls.Add(this.sysTableLayoutPanelMain);
            this.pnlMainUcBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainUcBody.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMainUcBody.Location = new System.Drawing.Point(0, 0);
            this.pnlMainUcBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMainUcBody.Name = "pnlMainUcBody";
            this.pnlMainUcBody.Size = new System.Drawing.Size(700, 381);
            this.pnlMainUcBody.TabIndex = 0;
            // 
            // sysTableLayoutPanelMain
            // 
            this.sysTableLayoutPanelMain.AutoSize = true;
            this.sysTableLayoutPanelMain.ColumnCount = 1;
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelTitle, 0, 0);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelMiddle, 0, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.pnlFooter, 0, 2);
            this.sysTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanelMain.Name = "sysTableLayoutPanelMain";
            this.sysTableLayoutPanelMain.RowCount = 3;
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.Size = new System.Drawing.Size(700, 381);
            this.sysTableLayoutPanelMain.TabIndex = 1;
            // 
            // sysPanelTitle
            // 
            this.sysPanelTitle.Controls.Add(this.pnlHeader);
            this.sysPanelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelTitle.DoubleBuffer = false;
            this.sysPanelTitle.IsCurledEdge = false;
            this.sysPanelTitle.Location = new System.Drawing.Point(0, 0);
            this.sysPanelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelTitle.Movable = false;
            this.sysPanelTitle.Name = "sysPanelTitle";
            this.sysPanelTitle.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelTitle.Size = new System.Drawing.Size(700, 57);
            this.sysPanelTitle.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackgroundImage = Properties.Resources.pnlHeader;
            this.pnlHeader.Controls.Add(this.sysLabelStepInfo);
            this.pnlHeader.Controls.Add(this.sysLabelSteps);
            this.pnlHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(15, 10);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(15, 16, 15, 16);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(670, 39);
            this.pnlHeader.TabIndex = 6;
            // 
            // sysLabelStepInfo
            // 
            this.sysLabelStepInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sysLabelStepInfo.AutoSize = true;
            this.sysLabelStepInfo.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelStepInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelStepInfo.ForeColor = System.Drawing.Color.Snow;
            this.sysLabelStepInfo.Location = new System.Drawing.Point(80, 10);
            this.sysLabelStepInfo.Movable = false;
            this.sysLabelStepInfo.Name = "sysLabelStepInfo";
            this.sysLabelStepInfo.Size = new System.Drawing.Size(159, 15);
            this.sysLabelStepInfo.TabIndex = 5;
            this.sysLabelStepInfo.Text = "Select Source file to Repair";
            // 
            // sysLabelSteps
            // 
            this.sysLabelSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sysLabelSteps.AutoSize = true;
            this.sysLabelSteps.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelSteps.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelSteps.ForeColor = System.Drawing.Color.RoyalBlue;
            this.sysLabelSteps.Location = new System.Drawing.Point(10, 10);
            this.sysLabelSteps.Movable = false;
            this.sysLabelSteps.Name = "sysLabelSteps";
            this.sysLabelSteps.Size = new System.Drawing.Size(73, 15);
            this.sysLabelSteps.TabIndex = 4;
            this.sysLabelSteps.Text = "Steps 1 of 4";
            // 
            // sysPanelMiddle
            // 
            this.sysPanelMiddle.Controls.Add(this.dataGridViewBrowseFile);
            this.sysPanelMiddle.Controls.Add(this.btnBrowse);
            this.sysPanelMiddle.Controls.Add(this.lblRepairOtherFile);
            this.sysPanelMiddle.Controls.Add(this.sysLabelListOfFile);
            this.sysPanelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelMiddle.DoubleBuffer = false;
            this.sysPanelMiddle.IsCurledEdge = false;
            this.sysPanelMiddle.Location = new System.Drawing.Point(0, 57);
            this.sysPanelMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelMiddle.Movable = false;
            this.sysPanelMiddle.Name = "sysPanelMiddle";
            this.sysPanelMiddle.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelMiddle.Size = new System.Drawing.Size(700, 266);
            this.sysPanelMiddle.TabIndex = 1;
            // 
            // dataGridViewBrowseFile
            // 
            this.dataGridViewBrowseFile.AllowUserToAddRows = false;
            this.dataGridViewBrowseFile.AllowUserToDeleteRows = false;
            this.dataGridViewBrowseFile.AllowUserToResizeRows = false;
            this.dataGridViewBrowseFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBrowseFile.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewBrowseFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBrowseFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectPst,
            this.FileName,
            this.FileSize});
            this.dataGridViewBrowseFile.Location = new System.Drawing.Point(27, 35);
            this.dataGridViewBrowseFile.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewBrowseFile.MultiSelect = false;
            this.dataGridViewBrowseFile.Name = "dataGridViewBrowseFile";
            this.dataGridViewBrowseFile.ReadOnly = true;
            this.dataGridViewBrowseFile.RowHeadersVisible = false;
            this.dataGridViewBrowseFile.RowTemplate.Height = 24;
            this.dataGridViewBrowseFile.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBrowseFile.Size = new System.Drawing.Size(468, 210);
            this.dataGridViewBrowseFile.TabIndex = 5;
            this.dataGridViewBrowseFile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBrowseFile_CellClick);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrowse.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(516, 35);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(88, 30);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblRepairOtherFile
            // 
            this.lblRepairOtherFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRepairOtherFile.AutoSize = true;
            this.lblRepairOtherFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRepairOtherFile.Location = new System.Drawing.Point(513, 72);
            this.lblRepairOtherFile.Margin = new System.Windows.Forms.Padding(20);
            this.lblRepairOtherFile.Movable = false;
            this.lblRepairOtherFile.Name = "lblRepairOtherFile";
            this.lblRepairOtherFile.Size = new System.Drawing.Size(122, 13);
            this.lblRepairOtherFile.TabIndex = 6;
            this.lblRepairOtherFile.Text = "Repair another pst file";
            // 
            // sysLabelListOfFile
            // 
            this.sysLabelListOfFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sysLabelListOfFile.AutoSize = true;
            this.sysLabelListOfFile.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelListOfFile.Location = new System.Drawing.Point(24, 9);
            this.sysLabelListOfFile.Movable = false;
            this.sysLabelListOfFile.Name = "sysLabelListOfFile";
            this.sysLabelListOfFile.Size = new System.Drawing.Size(62, 13);
            this.sysLabelListOfFile.TabIndex = 0;
            this.sysLabelListOfFile.Text = "List Of PST";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.chkBoxAdvanceScan);
            this.pnlFooter.Controls.Add(this.lblPath);
            this.pnlFooter.Controls.Add(this.lblPathVal);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFooter.Location = new System.Drawing.Point(3, 326);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(694, 52);
            this.pnlFooter.TabIndex = 2;
            // 
            // chkBoxAdvanceScan
            // 
            this.chkBoxAdvanceScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBoxAdvanceScan.AutoSize = true;
            this.chkBoxAdvanceScan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxAdvanceScan.ForeColor = System.Drawing.Color.Red;
            this.chkBoxAdvanceScan.Location = new System.Drawing.Point(24, 26);
            this.chkBoxAdvanceScan.Name = "chkBoxAdvanceScan";
            this.chkBoxAdvanceScan.Size = new System.Drawing.Size(250, 17);
            this.chkBoxAdvanceScan.TabIndex = 9;
            this.chkBoxAdvanceScan.Text = "Advance Scan ( Use when Pst file is Corrupt)";
            this.chkBoxAdvanceScan.UseVisualStyleBackColor = true;
            this.chkBoxAdvanceScan.CheckedChanged += new System.EventHandler(this.chkBoxAdvanceScan_CheckedChanged);
            // 
            // lblPath
            // 
            this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPath.Location = new System.Drawing.Point(21, 5);
            this.lblPath.Movable = false;
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(36, 13);
            this.lblPath.TabIndex = 7;
            this.lblPath.Text = "Path :";
            this.lblPath.Visible = false;
            // 
            // lblPathVal
            // 
            this.lblPathVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPathVal.AutoSize = true;
            this.lblPathVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPathVal.Location = new System.Drawing.Point(63, 7);
            this.lblPathVal.Movable = false;
            this.lblPathVal.Name = "lblPathVal";
            this.lblPathVal.Size = new System.Drawing.Size(0, 13);
            this.lblPathVal.TabIndex = 8;
            // 
            // SelectPst
            // 
            this.SelectPst.HeaderText = "";
            this.SelectPst.Name = "SelectPst";
            this.SelectPst.ReadOnly = true;
            this.SelectPst.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectPst.Width = 25;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FileName.DefaultCellStyle = dataGridViewCellStyle1;
            this.FileName.HeaderText = "File Name";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // FileSize
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.FileSize.DefaultCellStyle = dataGridViewCellStyle2;
            this.FileSize.HeaderText = "Size(KB)";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            this.FileSize.Width = 70;
            // 
            // ucFileBrowseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMainUcBody);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucFileBrowseView";
            this.Size = new System.Drawing.Size(700, 381);
            this.Load += new System.EventHandler(this.ucFileBrowseView_Load);
            this.pnlMainUcBody.ResumeLayout(false);
            this.pnlMainUcBody.PerformLayout();
            this.sysTableLayoutPanelMain.ResumeLayout(false);
            this.sysPanelTitle.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.sysPanelMiddle.ResumeLayout(false);
            this.sysPanelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
