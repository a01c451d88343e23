/*
 * Runs a fixed-size dialog where the user picks a required .edb file and an optional .stm file
 * through Browse buttons, since both path boxes are disabled and change only in code. Choosing an
 * .edb clears an .stm that matches the previous .edb's name and fills in a same-named .stm beside
 * the new one when that file exists. OK stays open while no .edb is chosen and otherwise closes
 * with DialogResult.OK. Cancel closes through the DialogResult set on its button. Load replaces
 * the designer captions with localized strings.
 */
using static TORTEZA.SyriRaComponent.Classes.Common;
using Message = TORTEZA.SyriRaComponent.Classes.Common.Message;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    public class SelectEdbWithStmFile : Form
    {
        private System.ComponentModel.IContainer components;

        #region Controls declaration

        /// <summary>
        /// Path of the chosen .stm file; it may stay empty because OK does not check it.
        /// </summary>
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtStmFile;
        /// <summary>
        /// Path of the chosen .edb file; OK will not close the form while this is empty.
        /// </summary>
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtEdbFile;
        private GalneVan.Tools.SysButton.SysButton sysButtonCancel;
        private GalneVan.Tools.SysButton.SysButton sysBtnOK;
        private GalneVan.Tools.SysButton.SysButton sysBtnStmFile;
        private GalneVan.Tools.SysButton.SysButton sysButtonEDBFile;
        private GalneVan.Tools.SysButton.SysLabel sysLblEDBFile;
        private GalneVan.Tools.SysButton.SysLabel sysLblStm;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel2;
        private GalneVan.Tools.SysPanel.SysPanel sysPnlEDBFile;
        private GalneVan.Tools.SysPanel.SysPanel sysPnlBrowseSTMFile;
        private GalneVan.Tools.SysPanel.SysPanel sysPnlBrowseEDBFile;
        private TableLayoutPanel tableLayoutPanelMain;
        private Panel panelSelFile;
        private TableLayoutPanel tableLayoutPanelBody;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelBody;

        #endregion Controls declaration

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEdbWithStmFile));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelSelFile = new System.Windows.Forms.Panel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.sysPanel2 = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonCancel = new GalneVan.Tools.SysButton.SysButton();
            this.sysBtnOK = new GalneVan.Tools.SysButton.SysButton();
            this.sysPanelBody = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLblStm = new GalneVan.Tools.SysButton.SysLabel();
            this.sysTxtStmFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysPnlEDBFile = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLblEDBFile = new GalneVan.Tools.SysButton.SysLabel();
            this.sysTxtEdbFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysPnlBrowseSTMFile = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysBtnStmFile = new GalneVan.Tools.SysButton.SysButton();
            this.sysPnlBrowseEDBFile = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonEDBFile = new GalneVan.Tools.SysButton.SysButton();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panelSelFile.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.sysPanel2.SuspendLayout();
            this.sysPanelBody.SuspendLayout();
            this.sysPnlEDBFile.SuspendLayout();
            this.sysPnlBrowseSTMFile.SuspendLayout();
            this.sysPnlBrowseEDBFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.sysPanel2, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panelSelFile, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(472, 147);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // panelSelFile
            // 
            this.panelSelFile.Controls.Add(this.tableLayoutPanelBody);
            this.panelSelFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSelFile.Location = new System.Drawing.Point(0, 0);
            this.panelSelFile.Margin = new System.Windows.Forms.Padding(0);
            this.panelSelFile.Name = "panelSelFile";
            this.panelSelFile.Size = new System.Drawing.Size(472, 110);
            this.panelSelFile.TabIndex = 5;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.ColumnCount = 2;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.4454F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.5546F));
            this.tableLayoutPanelBody.Controls.Add(this.sysPanelBody, 0, 1);
            this.tableLayoutPanelBody.Controls.Add(this.sysPnlEDBFile, 0, 0);
            this.tableLayoutPanelBody.Controls.Add(this.sysPnlBrowseSTMFile, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.sysPnlBrowseEDBFile, 1, 0);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 2;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(472, 110);
            this.tableLayoutPanelBody.TabIndex = 5;
            // 
            // sysPanel2
            // 
            this.sysPanel2.Controls.Add(this.sysButtonCancel);
            this.sysPanel2.Controls.Add(this.sysBtnOK);
            this.sysPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel2.DoubleBuffer = false;
            this.sysPanel2.IsCurledEdge = false;
            this.sysPanel2.Location = new System.Drawing.Point(3, 113);
            this.sysPanel2.Movable = false;
            this.sysPanel2.Name = "sysPanel2";
            this.sysPanel2.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanel2.Size = new System.Drawing.Size(466, 31);
            this.sysPanel2.TabIndex = 3;
            // 
            // sysButtonCancel
            // 
            this.sysButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sysButtonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonCancel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButtonCancel.Location = new System.Drawing.Point(241, 4);
            this.sysButtonCancel.Name = "sysButtonCancel";
            this.sysButtonCancel.Size = new System.Drawing.Size(75, 21);
            this.sysButtonCancel.TabIndex = 1;
            this.sysButtonCancel.Text = "Cancel";
            this.sysButtonCancel.UseVisualStyleBackColor = true;
            // 
            // sysBtnOK
            // 
            this.sysBtnOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnOK.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysBtnOK.Location = new System.Drawing.Point(148, 4);
            this.sysBtnOK.Name = "sysBtnOK";
            this.sysBtnOK.Size = new System.Drawing.Size(75, 21);
            this.sysBtnOK.TabIndex = 0;
            this.sysBtnOK.Text = "OK";
            this.sysBtnOK.UseVisualStyleBackColor = true;
            this.sysBtnOK.Click += new System.EventHandler(this.sysBtnOK_Click);
            // 
            // sysPanelBody
            // 
            this.sysPanelBody.Controls.Add(this.sysLblStm);
            this.sysPanelBody.Controls.Add(this.sysTxtStmFile);
            this.sysPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelBody.DoubleBuffer = false;
            this.sysPanelBody.IsCurledEdge = false;
            this.sysPanelBody.Location = new System.Drawing.Point(3, 58);
            this.sysPanelBody.Movable = false;
            this.sysPanelBody.Name = "sysPanelBody";
            this.sysPanelBody.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelBody.Size = new System.Drawing.Size(354, 49);
            this.sysPanelBody.TabIndex = 3;
            // 
            // sysLblStm
            // 
            this.sysLblStm.AutoSize = true;
            this.sysLblStm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblStm.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLblStm.Location = new System.Drawing.Point(4, 32);
            this.sysLblStm.Movable = false;
            this.sysLblStm.Name = "sysLblStm";
            this.sysLblStm.Size = new System.Drawing.Size(188, 13);
            this.sysLblStm.TabIndex = 5;
            this.sysLblStm.Text = "Select supportive stm file(if required).";
            // 
            // sysTxtStmFile
            // 
            this.sysTxtStmFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sysTxtStmFile.Enabled = false;
            this.sysTxtStmFile.Location = new System.Drawing.Point(7, 6);
            this.sysTxtStmFile.Name = "sysTxtStmFile";
            this.sysTxtStmFile.Size = new System.Drawing.Size(340, 20);
            this.sysTxtStmFile.TabIndex = 4;
            // 
            // sysPnlEDBFile
            // 
            this.sysPnlEDBFile.Controls.Add(this.sysLblEDBFile);
            this.sysPnlEDBFile.Controls.Add(this.sysTxtEdbFile);
            this.sysPnlEDBFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnlEDBFile.DoubleBuffer = false;
            this.sysPnlEDBFile.IsCurledEdge = false;
            this.sysPnlEDBFile.Location = new System.Drawing.Point(3, 3);
            this.sysPnlEDBFile.Movable = false;
            this.sysPnlEDBFile.Name = "sysPnlEDBFile";
            this.sysPnlEDBFile.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPnlEDBFile.Size = new System.Drawing.Size(354, 49);
            this.sysPnlEDBFile.TabIndex = 4;
            // 
            // sysLblEDBFile
            // 
            this.sysLblEDBFile.AutoSize = true;
            this.sysLblEDBFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblEDBFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysLblEDBFile.Location = new System.Drawing.Point(4, 35);
            this.sysLblEDBFile.Movable = false;
            this.sysLblEDBFile.Name = "sysLblEDBFile";
            this.sysLblEDBFile.Size = new System.Drawing.Size(97, 13);
            this.sysLblEDBFile.TabIndex = 4;
            this.sysLblEDBFile.Text = "Select the edb file.";
            // 
            // sysTxtEdbFile
            // 
            this.sysTxtEdbFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sysTxtEdbFile.Enabled = false;
            this.sysTxtEdbFile.Location = new System.Drawing.Point(6, 9);
            this.sysTxtEdbFile.Name = "sysTxtEdbFile";
            this.sysTxtEdbFile.Size = new System.Drawing.Size(340, 20);
            this.sysTxtEdbFile.TabIndex = 3;
            // 
            // sysPnlBrowseSTMFile
            // 
            this.sysPnlBrowseSTMFile.Controls.Add(this.sysBtnStmFile);
            this.sysPnlBrowseSTMFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnlBrowseSTMFile.DoubleBuffer = false;
            this.sysPnlBrowseSTMFile.IsCurledEdge = false;
            this.sysPnlBrowseSTMFile.Location = new System.Drawing.Point(363, 58);
            this.sysPnlBrowseSTMFile.Movable = false;
            this.sysPnlBrowseSTMFile.Name = "sysPnlBrowseSTMFile";
            this.sysPnlBrowseSTMFile.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPnlBrowseSTMFile.Size = new System.Drawing.Size(106, 49);
            this.sysPnlBrowseSTMFile.TabIndex = 5;
            // 
            // sysBtnStmFile
            // 
            this.sysBtnStmFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sysBtnStmFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnStmFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysBtnStmFile.Location = new System.Drawing.Point(10, 4);
            this.sysBtnStmFile.Name = "sysBtnStmFile";
            this.sysBtnStmFile.Size = new System.Drawing.Size(89, 24);
            this.sysBtnStmFile.TabIndex = 2;
            this.sysBtnStmFile.Text = "Browse...";
            this.sysBtnStmFile.UseVisualStyleBackColor = true;
            this.sysBtnStmFile.Click += new System.EventHandler(this.sysBtnStmFile_Click);
            // 
            // sysPnlBrowseEDBFile
            // 
            this.sysPnlBrowseEDBFile.Controls.Add(this.sysButtonEDBFile);
            this.sysPnlBrowseEDBFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPnlBrowseEDBFile.DoubleBuffer = false;
            this.sysPnlBrowseEDBFile.IsCurledEdge = false;
            this.sysPnlBrowseEDBFile.Location = new System.Drawing.Point(363, 3);
            this.sysPnlBrowseEDBFile.Movable = false;
            this.sysPnlBrowseEDBFile.Name = "sysPnlBrowseEDBFile";
            this.sysPnlBrowseEDBFile.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPnlBrowseEDBFile.Size = new System.Drawing.Size(106, 49);
            this.sysPnlBrowseEDBFile.TabIndex = 6;
            // 
            // sysButtonEDBFile
            // 
            this.sysButtonEDBFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sysButtonEDBFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonEDBFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.sysButtonEDBFile.Location = new System.Drawing.Point(11, 7);
            this.sysButtonEDBFile.Name = "sysButtonEDBFile";
            this.sysButtonEDBFile.Size = new System.Drawing.Size(87, 23);
            this.sysButtonEDBFile.TabIndex = 1;
            this.sysButtonEDBFile.Text = "Browse...";
            this.sysButtonEDBFile.UseVisualStyleBackColor = true;
            this.sysButtonEDBFile.Click += new System.EventHandler(this.sysButtonEDBFile_Click);
            // 
            // SelectEdbWithStmFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.ClientSize = new System.Drawing.Size(472, 147);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(488, 185);
            this.MinimumSize = new System.Drawing.Size(488, 185);
            this.Name = "SelectEdbWithStmFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectEdbWithStmFile";
            this.Load += new System.EventHandler(this.SelectEdbWithStmFile_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panelSelFile.ResumeLayout(false);
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.sysPanel2.ResumeLayout(false);
            this.sysPanelBody.ResumeLayout(false);
            this.sysPanelBody.PerformLayout();
            this.sysPnlEDBFile.ResumeLayout(false);
            this.sysPnlEDBFile.PerformLayout();
            this.sysPnlBrowseSTMFile.ResumeLayout(false);
            this.sysPnlBrowseEDBFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #region  Constructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectEdbWithStmFile()
        {
            InitializeComponent();
        }

        #endregion  Constructor

        #region Events

        #region "Windows Control Events"

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButtonEDBFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = null;
            string strEDBFilePath = null;
            #region try

            try
            {
                openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "EDB Files(*.edb)|*.edb";
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    // The filter can be bypassed by typing a name, so the extension is checked
                    // again here, ignoring case.
                    if (openFileDialog.FileName.ToLower().EndsWith(".edb"))
                    {
                        // Clears an .stm that carries the old .edb's name before the .edb changes.
                        // Example: with C:\a\x.edb and C:\a\x.stm, picking C:\b\y.edb clears the
                        // .stm box. An .stm with any other name is kept. The comparison is
                        // case-sensitive.
                        if (sysTxtStmFile.Text == Path.ChangeExtension(sysTxtEdbFile.Text, ".stm"))
                            sysTxtStmFile.Text = string.Empty;
                        sysTxtEdbFile.Text = openFileDialog.FileName;
                        // Keeps the original casing of the base name. Since the name ends in .edb,
                        // the last match is the extension: D:\Data\Plant.EDB becomes
                        // D:\Data\Plant, and then D:\Data\Plant.stm is looked for.
                        strEDBFilePath = openFileDialog.FileName.Substring(0, openFileDialog.FileName.ToLower().LastIndexOf(".edb"));
                        if (File.Exists(strEDBFilePath + ".stm"))
                            sysTxtStmFile.Text = strEDBFilePath + ".stm";
                    }
                    else
                        MessageBox.Show(Message.MESSAGE_PROPER_FILE_EXTENSION, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion try

            #region catch
            catch (Exception)
            {
            }
            #endregion catch 
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysBtnStmFile_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = null;
            #region try

            // If anything fails, the exception is discarded, and the boxes keep whatever was set
            // before the failure.
            try
            {
                openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "STM Files(*.stm)|*.stm";
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    // Replaces any earlier .stm, including one filled in from the .edb's name.
                    if(openFileDialog.FileName.ToLower().EndsWith(".stm"))
                        sysTxtStmFile.Text = openFileDialog.FileName;
                    else
                        MessageBox.Show(Message.MESSAGE_PROPER_FILE_EXTENSION, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            #endregion try

            #region catch
            catch (Exception)
            {
            }
            #endregion catch
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysBtnOK_Click(object sender, System.EventArgs e)
        {
            // Only the .edb is required. Because the box is disabled, its text comes only from the
            // Browse handler.
            if (string.IsNullOrEmpty(sysTxtEdbFile.Text))
            {
                MessageBox.Show(Message.MESSAGE_EDBFILEPATH_EMPTY, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Sets the result for the code that showed the form before closing. Cancel needs no
            // handler because its button already carries DialogResult.Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectEdbWithStmFile_Load(object sender, EventArgs e)
        {
            #region try

            try
            {
                // Replaces the designer caption, which is the class name, with the product title.
                this.Text = AppSettings.ProductTitle;
                
                //Get localized string values.
                sysLblEDBFile.Text = ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_SELECT_EDB_FILE", AppSettings.AppLanguage);
                sysLblStm.Text = ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_SELECT_STM_FILE", AppSettings.AppLanguage);
                // Both Browse buttons share one resource key, so they always show the same
                // caption.
                sysButtonEDBFile.Text= ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_BUTTON_BROWSE", AppSettings.AppLanguage);
                sysBtnStmFile.Text = ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_BUTTON_BROWSE", AppSettings.AppLanguage);
                sysBtnOK.Text = ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_BUTTON_OK", AppSettings.AppLanguage);
                sysButtonCancel.Text = ClassObjects.ResourceStrManager.GetString("SELEDBFILEVIEW_BUTTON_CANCEL", AppSettings.AppLanguage);

                // Set focus to the Browse button
                sysButtonEDBFile.Select();
            }
            #endregion try

            #region catch
            catch (Exception)
            {
            }
            #endregion catch
        }

        #endregion "Windows Control Events"

        #endregion Events
    }
}
