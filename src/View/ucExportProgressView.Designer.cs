namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportProgressView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sysTableLayoutPanelMain = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelTitle = new GalneVan.Tools.SysPanel.SysPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.sysLabelStepInfo = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelSteps = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanelProgressGrid = new GalneVan.Tools.SysPanel.SysPanel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.sysDataGridViewProgress = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.sysLabelCurrentStatus = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanelProgressInfo = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonStopExport = new GalneVan.Tools.SysButton.SysButton();
            this.lblDestPathVal = new GalneVan.Tools.SysButton.SysLabel();
            this.lblExportStatusVal = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelPercent = new GalneVan.Tools.SysButton.SysLabel();
            this.sysProgressBarExport = new GalneVan.Tools.SysProgressBar.SysProgressBar();
            this.sysLabelScanningInProgress = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelDestinationPath = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelExportStatus = new GalneVan.Tools.SysButton.SysLabel();
            this.sysTableLayoutPanelMain.SuspendLayout();
            this.sysPanelTitle.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.sysPanelProgressGrid.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).BeginInit();
            this.sysPanelProgressInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanelMain
            // 
            this.sysTableLayoutPanelMain.ColumnCount = 1;
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelTitle, 0, 0);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelProgressGrid, 0, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelProgressInfo, 0, 2);
            this.sysTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanelMain.Name = "sysTableLayoutPanelMain";
            this.sysTableLayoutPanelMain.RowCount = 3;
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.sysTableLayoutPanelMain.Size = new System.Drawing.Size(927, 469);
            this.sysTableLayoutPanelMain.TabIndex = 0;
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
            this.sysPanelTitle.Size = new System.Drawing.Size(927, 70);
            this.sysPanelTitle.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackgroundImage = global::TORTEZA.SyriRaComponent.Properties.Resources.pnlHeader;
            this.pnlHeader.Controls.Add(this.sysLabelStepInfo);
            this.pnlHeader.Controls.Add(this.sysLabelSteps);
            this.pnlHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(19, 12);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(20);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(891, 48);
            this.pnlHeader.TabIndex = 7;
            // 
            // sysLabelStepInfo
            // 
            this.sysLabelStepInfo.AutoSize = true;
            this.sysLabelStepInfo.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelStepInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelStepInfo.ForeColor = System.Drawing.Color.White;
            this.sysLabelStepInfo.Location = new System.Drawing.Point(107, 12);
            this.sysLabelStepInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelStepInfo.Movable = false;
            this.sysLabelStepInfo.Name = "sysLabelStepInfo";
            this.sysLabelStepInfo.Size = new System.Drawing.Size(38, 20);
            this.sysLabelStepInfo.TabIndex = 4;
            this.sysLabelStepInfo.Text = "Info";
            // 
            // sysLabelSteps
            // 
            this.sysLabelSteps.AutoSize = true;
            this.sysLabelSteps.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelSteps.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelSteps.ForeColor = System.Drawing.Color.RoyalBlue;
            this.sysLabelSteps.Location = new System.Drawing.Point(13, 12);
            this.sysLabelSteps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelSteps.Movable = false;
            this.sysLabelSteps.Name = "sysLabelSteps";
            this.sysLabelSteps.Size = new System.Drawing.Size(61, 20);
            this.sysLabelSteps.TabIndex = 3;
            this.sysLabelSteps.Text = "step no";
            // 
            // sysPanelProgressGrid
            // 
            this.sysPanelProgressGrid.Controls.Add(this.pnlProgress);
            this.sysPanelProgressGrid.Controls.Add(this.sysLabelCurrentStatus);
            this.sysPanelProgressGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelProgressGrid.DoubleBuffer = false;
            this.sysPanelProgressGrid.IsCurledEdge = false;
            this.sysPanelProgressGrid.Location = new System.Drawing.Point(0, 70);
            this.sysPanelProgressGrid.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelProgressGrid.Movable = false;
            this.sysPanelProgressGrid.Name = "sysPanelProgressGrid";
            this.sysPanelProgressGrid.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelProgressGrid.Size = new System.Drawing.Size(927, 257);
            this.sysPanelProgressGrid.TabIndex = 1;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProgress.Controls.Add(this.sysDataGridViewProgress);
            this.pnlProgress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlProgress.Location = new System.Drawing.Point(36, 32);
            this.pnlProgress.Margin = new System.Windows.Forms.Padding(0);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(855, 230);
            this.pnlProgress.TabIndex = 1;
            // 
            // sysDataGridViewProgress
            // 
            this.sysDataGridViewProgress.AllowUserToAddRows = false;
            this.sysDataGridViewProgress.AllowUserToDeleteRows = false;
            this.sysDataGridViewProgress.AllowUserToResizeRows = false;
            this.sysDataGridViewProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sysDataGridViewProgress.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sysDataGridViewProgress.BackgroundColor = System.Drawing.Color.White;
            this.sysDataGridViewProgress.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sysDataGridViewProgress.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sysDataGridViewProgress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sysDataGridViewProgress.EnableHeadersVisualStyles = false;
            this.sysDataGridViewProgress.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(218)))), ((int)(((byte)(255)))));
            this.sysDataGridViewProgress.Location = new System.Drawing.Point(0, 0);
            this.sysDataGridViewProgress.Margin = new System.Windows.Forms.Padding(0);
            this.sysDataGridViewProgress.Name = "sysDataGridViewProgress";
            this.sysDataGridViewProgress.PagingSize = 0;
            this.sysDataGridViewProgress.ReadOnly = true;
            this.sysDataGridViewProgress.RowHeadersVisible = false;
            this.sysDataGridViewProgress.RowTemplate.Height = 24;
            this.sysDataGridViewProgress.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sysDataGridViewProgress.Size = new System.Drawing.Size(855, 215);
            this.sysDataGridViewProgress.TabIndex = 2;
            // 
            // sysLabelCurrentStatus
            // 
            this.sysLabelCurrentStatus.AutoSize = true;
            this.sysLabelCurrentStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelCurrentStatus.Location = new System.Drawing.Point(32, 11);
            this.sysLabelCurrentStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelCurrentStatus.Movable = false;
            this.sysLabelCurrentStatus.Name = "sysLabelCurrentStatus";
            this.sysLabelCurrentStatus.Size = new System.Drawing.Size(0, 19);
            this.sysLabelCurrentStatus.TabIndex = 0;
            // 
            // sysPanelProgressInfo
            // 
            this.sysPanelProgressInfo.Controls.Add(this.sysButtonStopExport);
            this.sysPanelProgressInfo.Controls.Add(this.lblDestPathVal);
            this.sysPanelProgressInfo.Controls.Add(this.lblExportStatusVal);
            this.sysPanelProgressInfo.Controls.Add(this.sysLabelPercent);
            this.sysPanelProgressInfo.Controls.Add(this.sysProgressBarExport);
            this.sysPanelProgressInfo.Controls.Add(this.sysLabelScanningInProgress);
            this.sysPanelProgressInfo.Controls.Add(this.sysLabelDestinationPath);
            this.sysPanelProgressInfo.Controls.Add(this.sysLabelExportStatus);
            this.sysPanelProgressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelProgressInfo.DoubleBuffer = false;
            this.sysPanelProgressInfo.IsCurledEdge = false;
            this.sysPanelProgressInfo.Location = new System.Drawing.Point(0, 327);
            this.sysPanelProgressInfo.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelProgressInfo.Movable = false;
            this.sysPanelProgressInfo.Name = "sysPanelProgressInfo";
            this.sysPanelProgressInfo.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelProgressInfo.Size = new System.Drawing.Size(927, 142);
            this.sysPanelProgressInfo.TabIndex = 2;
            // 
            // sysButtonStopExport
            // 
            this.sysButtonStopExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonStopExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonStopExport.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonStopExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sysButtonStopExport.Location = new System.Drawing.Point(797, 71);
            this.sysButtonStopExport.Margin = new System.Windows.Forms.Padding(4);
            this.sysButtonStopExport.Name = "sysButtonStopExport";
            this.sysButtonStopExport.Size = new System.Drawing.Size(112, 33);
            this.sysButtonStopExport.TabIndex = 8;
            this.sysButtonStopExport.Text = "Stop Export";
            this.sysButtonStopExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.sysButtonStopExport.UseVisualStyleBackColor = true;
            this.sysButtonStopExport.Click += new System.EventHandler(this.sysButtonStopExport_Click);
            // 
            // lblDestPathVal
            // 
            this.lblDestPathVal.AutoSize = true;
            this.lblDestPathVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestPathVal.Location = new System.Drawing.Point(157, 32);
            this.lblDestPathVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDestPathVal.Movable = false;
            this.lblDestPathVal.Name = "lblDestPathVal";
            this.lblDestPathVal.Size = new System.Drawing.Size(0, 19);
            this.lblDestPathVal.TabIndex = 7;
            // 
            // lblExportStatusVal
            // 
            this.lblExportStatusVal.AutoSize = true;
            this.lblExportStatusVal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExportStatusVal.Location = new System.Drawing.Point(157, 9);
            this.lblExportStatusVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblExportStatusVal.Movable = false;
            this.lblExportStatusVal.Name = "lblExportStatusVal";
            this.lblExportStatusVal.Size = new System.Drawing.Size(0, 19);
            this.lblExportStatusVal.TabIndex = 6;
            // 
            // sysLabelPercent
            // 
            this.sysLabelPercent.AutoSize = true;
            this.sysLabelPercent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelPercent.Location = new System.Drawing.Point(1068, 95);
            this.sysLabelPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelPercent.Movable = false;
            this.sysLabelPercent.Name = "sysLabelPercent";
            this.sysLabelPercent.Size = new System.Drawing.Size(0, 19);
            this.sysLabelPercent.TabIndex = 5;
            // 
            // sysProgressBarExport
            // 
            this.sysProgressBarExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sysProgressBarExport.Location = new System.Drawing.Point(36, 74);
            this.sysProgressBarExport.Margin = new System.Windows.Forms.Padding(4);
            this.sysProgressBarExport.Name = "sysProgressBarExport";
            this.sysProgressBarExport.Size = new System.Drawing.Size(753, 30);
            this.sysProgressBarExport.TabIndex = 4;
            // 
            // sysLabelScanningInProgress
            // 
            this.sysLabelScanningInProgress.AutoSize = true;
            this.sysLabelScanningInProgress.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelScanningInProgress.Location = new System.Drawing.Point(32, 53);
            this.sysLabelScanningInProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelScanningInProgress.Movable = false;
            this.sysLabelScanningInProgress.Name = "sysLabelScanningInProgress";
            this.sysLabelScanningInProgress.Size = new System.Drawing.Size(130, 19);
            this.sysLabelScanningInProgress.TabIndex = 3;
            this.sysLabelScanningInProgress.Text = "scanning progress";
            // 
            // sysLabelDestinationPath
            // 
            this.sysLabelDestinationPath.AutoSize = true;
            this.sysLabelDestinationPath.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelDestinationPath.Location = new System.Drawing.Point(32, 32);
            this.sysLabelDestinationPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelDestinationPath.Movable = false;
            this.sysLabelDestinationPath.Name = "sysLabelDestinationPath";
            this.sysLabelDestinationPath.Size = new System.Drawing.Size(111, 19);
            this.sysLabelDestinationPath.TabIndex = 2;
            this.sysLabelDestinationPath.Text = "Destination path";
            // 
            // sysLabelExportStatus
            // 
            this.sysLabelExportStatus.AutoSize = true;
            this.sysLabelExportStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelExportStatus.Location = new System.Drawing.Point(32, 9);
            this.sysLabelExportStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sysLabelExportStatus.Movable = false;
            this.sysLabelExportStatus.Name = "sysLabelExportStatus";
            this.sysLabelExportStatus.Size = new System.Drawing.Size(90, 19);
            this.sysLabelExportStatus.TabIndex = 1;
            this.sysLabelExportStatus.Text = "Export Status";
            // 
            // ucExportProgressView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sysTableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucExportProgressView";
            this.Size = new System.Drawing.Size(927, 469);
            this.Load += new System.EventHandler(this.ucExportProgressView_Load);
            this.sysTableLayoutPanelMain.ResumeLayout(false);
            this.sysPanelTitle.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.sysPanelProgressGrid.ResumeLayout(false);
            this.sysPanelProgressGrid.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).EndInit();
            this.sysPanelProgressInfo.ResumeLayout(false);
            this.sysPanelProgressInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanelMain;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelTitle;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelProgressGrid;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelProgressInfo;
        private GalneVan.Tools.SysButton.SysLabel sysLabelSteps;
        private GalneVan.Tools.SysButton.SysLabel sysLabelStepInfo;
        private GalneVan.Tools.SysButton.SysLabel sysLabelCurrentStatus;
        private GalneVan.Tools.SysButton.SysLabel sysLabelExportStatus;
        private GalneVan.Tools.SysButton.SysLabel sysLabelDestinationPath;
        private GalneVan.Tools.SysButton.SysLabel sysLabelPercent;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlProgress;
        internal GalneVan.Tools.SysDataGridView.SysDataGridView sysDataGridViewProgress;
        internal GalneVan.Tools.SysButton.SysLabel lblDestPathVal;
        internal GalneVan.Tools.SysButton.SysLabel lblExportStatusVal;
        internal GalneVan.Tools.SysProgressBar.SysProgressBar sysProgressBarExport;
        internal GalneVan.Tools.SysButton.SysButton sysButtonStopExport;
        internal GalneVan.Tools.SysButton.SysLabel sysLabelScanningInProgress;
    }
}
