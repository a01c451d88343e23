namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// This class represents Folder View
    /// </summary>
    internal partial class ucFolderView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysTableLayoutPanelMain = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelFolders = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysRadioButtonAll = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysRadioButtonSelected = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysTreeViewFolders = new GalneVan.Tools.SysTreeView.SysTreeView();
            this.sysPanelSteps = new GalneVan.Tools.SysPanel.SysPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.sysLabelStepInfo = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelSteps = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelStepInfo1 = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelSteps1 = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanel1 = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabelScanningFile = new GalneVan.Tools.SysButton.SysLabel();
            this.sysProgressBarScanStatus = new GalneVan.Tools.SysProgressBar.SysProgressBar();
            this.sysTableLayoutPanelMain.SuspendLayout();
            this.sysPanelFolders.SuspendLayout();
            this.sysPanelSteps.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.sysPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanelMain
            // 
            this.sysTableLayoutPanelMain.ColumnCount = 1;
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelFolders, 0, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelSteps, 0, 0);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanel1, 0, 2);
            this.sysTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanelMain.Name = "sysTableLayoutPanelMain";
            this.sysTableLayoutPanelMain.RowCount = 3;
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.Size = new System.Drawing.Size(700, 381);
            this.sysTableLayoutPanelMain.TabIndex = 0;
            // 
            // sysPanelFolders
            // 
            this.sysPanelFolders.Controls.Add(this.sysRadioButtonAll);
            this.sysPanelFolders.Controls.Add(this.sysRadioButtonSelected);
            this.sysPanelFolders.Controls.Add(this.sysTreeViewFolders);
            this.sysPanelFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelFolders.DoubleBuffer = false;
            this.sysPanelFolders.IsCurledEdge = false;
            this.sysPanelFolders.Location = new System.Drawing.Point(0, 57);
            this.sysPanelFolders.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelFolders.Movable = false;
            this.sysPanelFolders.Name = "sysPanelFolders";
            this.sysPanelFolders.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelFolders.Size = new System.Drawing.Size(700, 266);
            this.sysPanelFolders.TabIndex = 0;
            // 
            // sysRadioButtonAll
            // 
            this.sysRadioButtonAll.AutoSize = true;
            this.sysRadioButtonAll.Checked = true;
            this.sysRadioButtonAll.Enabled = false;
            this.sysRadioButtonAll.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysRadioButtonAll.Location = new System.Drawing.Point(29, 11);
            this.sysRadioButtonAll.Name = "sysRadioButtonAll";
            this.sysRadioButtonAll.Size = new System.Drawing.Size(14, 13);
            this.sysRadioButtonAll.TabIndex = 0;
            this.sysRadioButtonAll.TabStop = true;
            this.sysRadioButtonAll.UseVisualStyleBackColor = true;
            this.sysRadioButtonAll.CheckedChanged += new System.EventHandler(this.sysRadioButtonAll_CheckedChanged);
            // 
            // sysRadioButtonSelected
            // 
            this.sysRadioButtonSelected.AutoSize = true;
            this.sysRadioButtonSelected.Enabled = false;
            this.sysRadioButtonSelected.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysRadioButtonSelected.Location = new System.Drawing.Point(179, 11);
            this.sysRadioButtonSelected.Name = "sysRadioButtonSelected";
            this.sysRadioButtonSelected.Size = new System.Drawing.Size(14, 13);
            this.sysRadioButtonSelected.TabIndex = 1;
            this.sysRadioButtonSelected.UseVisualStyleBackColor = true;
            this.sysRadioButtonSelected.CheckedChanged += new System.EventHandler(this.sysRadioButtonSelected_CheckedChanged);
            // 
            // sysTreeViewFolders
            // 
            this.sysTreeViewFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysTreeViewFolders.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sysTreeViewFolders.CheckBoxes = true;
            this.sysTreeViewFolders.Enabled = false;
            this.sysTreeViewFolders.Location = new System.Drawing.Point(27, 36);
            this.sysTreeViewFolders.Margin = new System.Windows.Forms.Padding(0);
            this.sysTreeViewFolders.Name = "sysTreeViewFolders";
            this.sysTreeViewFolders.Size = new System.Drawing.Size(457, 223);
            this.sysTreeViewFolders.TabIndex = 0;
            this.sysTreeViewFolders.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.sysTreeViewFolders_AfterCheck);
            this.sysTreeViewFolders.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.sysTreeViewFolders_BeforeCheck);
            // 
            // sysPanelSteps
            // 
            this.sysPanelSteps.Controls.Add(this.pnlHeader);
            this.sysPanelSteps.Controls.Add(this.sysLabelStepInfo1);
            this.sysPanelSteps.Controls.Add(this.sysLabelSteps1);
            this.sysPanelSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelSteps.DoubleBuffer = false;
            this.sysPanelSteps.IsCurledEdge = false;
            this.sysPanelSteps.Location = new System.Drawing.Point(0, 0);
            this.sysPanelSteps.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelSteps.Movable = false;
            this.sysPanelSteps.Name = "sysPanelSteps";
            this.sysPanelSteps.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelSteps.Size = new System.Drawing.Size(700, 57);
            this.sysPanelSteps.TabIndex = 2;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackgroundImage = global::TORTEZA.SyriRaComponent.Properties.Resources.pnlHeader;
            this.pnlHeader.Controls.Add(this.sysLabelStepInfo);
            this.pnlHeader.Controls.Add(this.sysLabelSteps);
            this.pnlHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(15, 10);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(15, 16, 15, 16);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(670, 39);
            this.pnlHeader.TabIndex = 7;
            // 
            // sysLabelStepInfo
            // 
            this.sysLabelStepInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.sysLabelSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // sysLabelStepInfo1
            // 
            this.sysLabelStepInfo1.AutoSize = true;
            this.sysLabelStepInfo1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelStepInfo1.ForeColor = System.Drawing.Color.White;
            this.sysLabelStepInfo1.Location = new System.Drawing.Point(202, 19);
            this.sysLabelStepInfo1.Movable = false;
            this.sysLabelStepInfo1.Name = "sysLabelStepInfo1";
            this.sysLabelStepInfo1.Size = new System.Drawing.Size(73, 15);
            this.sysLabelStepInfo1.TabIndex = 2;
            this.sysLabelStepInfo1.Text = "zzzzzzzzzzz";
            // 
            // sysLabelSteps1
            // 
            this.sysLabelSteps1.AutoSize = true;
            this.sysLabelSteps1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelSteps1.ForeColor = System.Drawing.Color.SteelBlue;
            this.sysLabelSteps1.Location = new System.Drawing.Point(26, 19);
            this.sysLabelSteps1.Movable = false;
            this.sysLabelSteps1.Name = "sysLabelSteps1";
            this.sysLabelSteps1.Size = new System.Drawing.Size(127, 15);
            this.sysLabelSteps1.TabIndex = 1;
            this.sysLabelSteps1.Text = "zzzzzzzzzzzzzzzzzzzz";
            // 
            // sysPanel1
            // 
            this.sysPanel1.Controls.Add(this.sysLabelScanningFile);
            this.sysPanel1.Controls.Add(this.sysProgressBarScanStatus);
            this.sysPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel1.DoubleBuffer = false;
            this.sysPanel1.IsCurledEdge = false;
            this.sysPanel1.Location = new System.Drawing.Point(0, 323);
            this.sysPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel1.Movable = false;
            this.sysPanel1.Name = "sysPanel1";
            this.sysPanel1.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanel1.Size = new System.Drawing.Size(700, 58);
            this.sysPanel1.TabIndex = 3;
            // 
            // sysLabelScanningFile
            // 
            this.sysLabelScanningFile.AutoSize = true;
            this.sysLabelScanningFile.Location = new System.Drawing.Point(26, 4);
            this.sysLabelScanningFile.Movable = false;
            this.sysLabelScanningFile.Name = "sysLabelScanningFile";
            this.sysLabelScanningFile.Size = new System.Drawing.Size(54, 13);
            this.sysLabelScanningFile.TabIndex = 1;
            this.sysLabelScanningFile.Text = "sysLabel1";
            // 
            // sysProgressBarScanStatus
            // 
            this.sysProgressBarScanStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysProgressBarScanStatus.Location = new System.Drawing.Point(27, 19);
            this.sysProgressBarScanStatus.Name = "sysProgressBarScanStatus";
            this.sysProgressBarScanStatus.Size = new System.Drawing.Size(455, 23);
            this.sysProgressBarScanStatus.TabIndex = 0;
            // 
            // ucFolderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sysTableLayoutPanelMain);
            this.Name = CLASS_NAME;
            this.Size = new System.Drawing.Size(700, 381);
            this.Load += new System.EventHandler(this.ucFolderView_Load);
            this.sysTableLayoutPanelMain.ResumeLayout(false);
            this.sysPanelFolders.ResumeLayout(false);
            this.sysPanelFolders.PerformLayout();
            this.sysPanelSteps.ResumeLayout(false);
            this.sysPanelSteps.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.sysPanel1.ResumeLayout(false);
            this.sysPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// table layout panel main
        /// </summary>
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanelMain;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelFolders;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelSteps;
        /// <summary>
        /// Treeview control on Folder UI
        /// </summary>
        private GalneVan.Tools.SysTreeView.SysTreeView sysTreeViewFolders;

        private GalneVan.Tools.SysButton.SysLabel sysLabelSteps1;

        private GalneVan.Tools.SysButton.SysLabel sysLabelStepInfo1;

        private System.Windows.Forms.Panel pnlHeader;
        private GalneVan.Tools.SysButton.SysLabel sysLabelStepInfo;

        private GalneVan.Tools.SysButton.SysLabel sysLabelSteps;
        
        private GalneVan.Tools.SysPanel.SysPanel sysPanel1;
        private GalneVan.Tools.SysButton.SysLabel sysLabelScanningFile;

        private GalneVan.Tools.SysProgressBar.SysProgressBar sysProgressBarScanStatus;
        internal GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButtonAll;
        internal GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButtonSelected;
    }
}
