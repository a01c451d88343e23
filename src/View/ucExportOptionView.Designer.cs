namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportOptionView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTipSizeLimitation = new System.Windows.Forms.ToolTip(this.components);
            this.sysTableLayoutPanelMain = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelExportOptions = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysTableLayoutPanelBody = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelGrid = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabelCheckExportOption = new GalneVan.Tools.SysButton.SysLabel();
            this.dgExportOptionList = new System.Windows.Forms.DataGridView();
            this.ExportOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExportOptionDec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sysPanelDesc = new GalneVan.Tools.SysPanel.SysPanel();
            this.gbExportOptionDec = new GalneVan.Tools.SysButton.SysGroupBox();
            this.lbExportOptionDec = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelExportFormatInfo = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPanelDestinationPath = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabelNamingConDesc = new GalneVan.Tools.SysButton.SysLabel();
            this.comboBox_NamConv = new System.Windows.Forms.ComboBox();
            this.checkBoxSplitPST = new System.Windows.Forms.CheckBox();
            this.linkLabelSizeLimitDesc = new System.Windows.Forms.LinkLabel();
            this.lblSplitPStGB = new System.Windows.Forms.Label();
            this.numericUpDownPstSize = new System.Windows.Forms.NumericUpDown();
            this.sysChkPstWriter = new GalneVan.Tools.SysCheckBox.SysCheckBox();
            this.sysLabelSaveLocation = new GalneVan.Tools.SysButton.SysLabel();
            this.sysButtonChange = new GalneVan.Tools.SysButton.SysButton();
            this.sysTextBoxDestinationPath = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysPanelTitle = new GalneVan.Tools.SysPanel.SysPanel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.sysLabelStepInfo = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLabelSteps = new GalneVan.Tools.SysButton.SysLabel();
            this.sysTableLayoutPanelMain.SuspendLayout();
            this.sysPanelExportOptions.SuspendLayout();
            this.sysTableLayoutPanelBody.SuspendLayout();
            this.sysPanelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExportOptionList)).BeginInit();
            this.sysPanelDesc.SuspendLayout();
            this.gbExportOptionDec.SuspendLayout();
            this.sysPanelDestinationPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPstSize)).BeginInit();
            this.sysPanelTitle.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipSizeLimitation
            // 
            this.toolTipSizeLimitation.AutomaticDelay = 0;
            this.toolTipSizeLimitation.IsBalloon = true;
            // 
            // sysTableLayoutPanelMain
            // 
            this.sysTableLayoutPanelMain.ColumnCount = 1;
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelExportOptions, 0, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelDestinationPath, 0, 2);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelTitle, 0, 0);
            this.sysTableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanelMain.Name = "sysTableLayoutPanelMain";
            this.sysTableLayoutPanelMain.RowCount = 3;
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.27053F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.91471F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.01279F));
            this.sysTableLayoutPanelMain.Size = new System.Drawing.Size(700, 381);
            this.sysTableLayoutPanelMain.TabIndex = 0;
            // 
            // sysPanelExportOptions
            // 
            this.sysPanelExportOptions.Controls.Add(this.sysTableLayoutPanelBody);
            this.sysPanelExportOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelExportOptions.DoubleBuffer = false;
            this.sysPanelExportOptions.IsCurledEdge = false;
            this.sysPanelExportOptions.Location = new System.Drawing.Point(0, 54);
            this.sysPanelExportOptions.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelExportOptions.Movable = false;
            this.sysPanelExportOptions.Name = "sysPanelExportOptions";
            this.sysPanelExportOptions.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelExportOptions.Size = new System.Drawing.Size(700, 227);
            this.sysPanelExportOptions.TabIndex = 0;
            // 
            // sysTableLayoutPanelBody
            // 
            this.sysTableLayoutPanelBody.ColumnCount = 2;
            this.sysTableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.sysTableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.sysTableLayoutPanelBody.Controls.Add(this.sysPanelGrid, 0, 0);
            this.sysTableLayoutPanelBody.Controls.Add(this.sysPanelDesc, 1, 0);
            this.sysTableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanelBody.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanelBody.Name = "sysTableLayoutPanelBody";
            this.sysTableLayoutPanelBody.RowCount = 1;
            this.sysTableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanelBody.Size = new System.Drawing.Size(700, 227);
            this.sysTableLayoutPanelBody.TabIndex = 0;
            // 
            // sysPanelGrid
            // 
            this.sysPanelGrid.Controls.Add(this.sysLabelCheckExportOption);
            this.sysPanelGrid.Controls.Add(this.dgExportOptionList);
            this.sysPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelGrid.DoubleBuffer = false;
            this.sysPanelGrid.IsCurledEdge = false;
            this.sysPanelGrid.Location = new System.Drawing.Point(0, 0);
            this.sysPanelGrid.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelGrid.Movable = false;
            this.sysPanelGrid.Name = "sysPanelGrid";
            this.sysPanelGrid.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelGrid.Size = new System.Drawing.Size(420, 227);
            this.sysPanelGrid.TabIndex = 0;
            // 
            // sysLabelCheckExportOption
            // 
            this.sysLabelCheckExportOption.AutoSize = true;
            this.sysLabelCheckExportOption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelCheckExportOption.Location = new System.Drawing.Point(23, 8);
            this.sysLabelCheckExportOption.Movable = false;
            this.sysLabelCheckExportOption.Name = "sysLabelCheckExportOption";
            this.sysLabelCheckExportOption.Size = new System.Drawing.Size(26, 13);
            this.sysLabelCheckExportOption.TabIndex = 10;
            this.sysLabelCheckExportOption.Text = "text";
            // 
            // dgExportOptionList
            // 
            this.dgExportOptionList.AllowUserToAddRows = false;
            this.dgExportOptionList.AllowUserToDeleteRows = false;
            this.dgExportOptionList.AllowUserToResizeColumns = false;
            this.dgExportOptionList.AllowUserToResizeRows = false;
            this.dgExportOptionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgExportOptionList.BackgroundColor = System.Drawing.Color.White;
            this.dgExportOptionList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgExportOptionList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgExportOptionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgExportOptionList.ColumnHeadersVisible = false;
            this.dgExportOptionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ExportOption,
            this.ExportOptionDec});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgExportOptionList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgExportOptionList.Location = new System.Drawing.Point(27, 24);
            this.dgExportOptionList.Margin = new System.Windows.Forms.Padding(0);
            this.dgExportOptionList.MultiSelect = false;
            this.dgExportOptionList.Name = "dgExportOptionList";
            this.dgExportOptionList.ReadOnly = true;
            this.dgExportOptionList.RowHeadersVisible = false;
            this.dgExportOptionList.RowTemplate.Height = 24;
            this.dgExportOptionList.Size = new System.Drawing.Size(370, 181);
            this.dgExportOptionList.TabIndex = 9;
            this.dgExportOptionList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgExportOptionList_CellClick);
            this.dgExportOptionList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgExportOptionList_CellEnter);
            // 
            // ExportOption
            // 
            this.ExportOption.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ExportOption.HeaderText = "Export Option";
            this.ExportOption.Name = "ExportOption";
            this.ExportOption.ReadOnly = true;
            // 
            // ExportOptionDec
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ExportOptionDec.DefaultCellStyle = dataGridViewCellStyle2;
            this.ExportOptionDec.HeaderText = "Export Option Dec";
            this.ExportOptionDec.Name = "ExportOptionDec";
            this.ExportOptionDec.ReadOnly = true;
            this.ExportOptionDec.Visible = false;
            this.ExportOptionDec.Width = 70;
            // 
            // sysPanelDesc
            // 
            this.sysPanelDesc.Controls.Add(this.gbExportOptionDec);
            this.sysPanelDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelDesc.DoubleBuffer = false;
            this.sysPanelDesc.IsCurledEdge = false;
            this.sysPanelDesc.Location = new System.Drawing.Point(420, 0);
            this.sysPanelDesc.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelDesc.Movable = false;
            this.sysPanelDesc.Name = "sysPanelDesc";
            this.sysPanelDesc.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelDesc.Size = new System.Drawing.Size(280, 227);
            this.sysPanelDesc.TabIndex = 1;
            // 
            // gbExportOptionDec
            // 
            this.gbExportOptionDec.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbExportOptionDec.Controls.Add(this.lbExportOptionDec);
            this.gbExportOptionDec.Controls.Add(this.sysLabelExportFormatInfo);
            this.gbExportOptionDec.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbExportOptionDec.ForeColor = System.Drawing.Color.MediumBlue;
            this.gbExportOptionDec.Location = new System.Drawing.Point(16, 19);
            this.gbExportOptionDec.Name = "gbExportOptionDec";
            this.gbExportOptionDec.Size = new System.Drawing.Size(250, 126);
            this.gbExportOptionDec.TabIndex = 8;
            this.gbExportOptionDec.TabStop = false;
            // 
            // lbExportOptionDec
            // 
            this.lbExportOptionDec.AutoEllipsis = true;
            this.lbExportOptionDec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExportOptionDec.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbExportOptionDec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbExportOptionDec.Location = new System.Drawing.Point(3, 18);
            this.lbExportOptionDec.Movable = false;
            this.lbExportOptionDec.Name = "lbExportOptionDec";
            this.lbExportOptionDec.Size = new System.Drawing.Size(244, 105);
            this.lbExportOptionDec.TabIndex = 1;
            // 
            // sysLabelExportFormatInfo
            // 
            this.sysLabelExportFormatInfo.AutoSize = true;
            this.sysLabelExportFormatInfo.Location = new System.Drawing.Point(6, 18);
            this.sysLabelExportFormatInfo.Movable = false;
            this.sysLabelExportFormatInfo.Name = "sysLabelExportFormatInfo";
            this.sysLabelExportFormatInfo.Size = new System.Drawing.Size(0, 13);
            this.sysLabelExportFormatInfo.TabIndex = 0;
            // 
            // sysPanelDestinationPath
            // 
            this.sysPanelDestinationPath.Controls.Add(this.sysLabelNamingConDesc);
            this.sysPanelDestinationPath.Controls.Add(this.comboBox_NamConv);
            this.sysPanelDestinationPath.Controls.Add(this.checkBoxSplitPST);
            this.sysPanelDestinationPath.Controls.Add(this.linkLabelSizeLimitDesc);
            this.sysPanelDestinationPath.Controls.Add(this.lblSplitPStGB);
            this.sysPanelDestinationPath.Controls.Add(this.numericUpDownPstSize);
            this.sysPanelDestinationPath.Controls.Add(this.sysChkPstWriter);
            this.sysPanelDestinationPath.Controls.Add(this.sysLabelSaveLocation);
            this.sysPanelDestinationPath.Controls.Add(this.sysButtonChange);
            this.sysPanelDestinationPath.Controls.Add(this.sysTextBoxDestinationPath);
            this.sysPanelDestinationPath.DoubleBuffer = false;
            this.sysPanelDestinationPath.IsCurledEdge = false;
            this.sysPanelDestinationPath.Location = new System.Drawing.Point(0, 281);
            this.sysPanelDestinationPath.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelDestinationPath.Movable = false;
            this.sysPanelDestinationPath.Name = "sysPanelDestinationPath";
            this.sysPanelDestinationPath.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelDestinationPath.Size = new System.Drawing.Size(700, 100);
            this.sysPanelDestinationPath.TabIndex = 1;
            // 
            // sysLabelNamingConDesc
            // 
            this.sysLabelNamingConDesc.AutoSize = true;
            this.sysLabelNamingConDesc.Location = new System.Drawing.Point(449, 33);
            this.sysLabelNamingConDesc.Movable = false;
            this.sysLabelNamingConDesc.Name = "sysLabelNamingConDesc";
            this.sysLabelNamingConDesc.Size = new System.Drawing.Size(218, 13);
            this.sysLabelNamingConDesc.TabIndex = 14;
            this.sysLabelNamingConDesc.Text = "Naming Convention(Applicable only for mails)";
            this.sysLabelNamingConDesc.Visible = false;
            // 
            // comboBox_NamConv
            // 
            this.comboBox_NamConv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_NamConv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NamConv.FormattingEnabled = true;
            this.comboBox_NamConv.Location = new System.Drawing.Point(28, 77);
            this.comboBox_NamConv.Name = "comboBox_NamConv";
            this.comboBox_NamConv.Size = new System.Drawing.Size(378, 21);
            this.comboBox_NamConv.TabIndex = 13;
            this.comboBox_NamConv.Visible = false;
            this.comboBox_NamConv.SelectedIndexChanged += new System.EventHandler(this.comboBox_NamConv_SelectedIndexChanged);
            // 
            // checkBoxSplitPST
            // 
            this.checkBoxSplitPST.AutoEllipsis = true;
            this.checkBoxSplitPST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxSplitPST.Location = new System.Drawing.Point(261, 5);
            this.checkBoxSplitPST.Name = "checkBoxSplitPST";
            this.checkBoxSplitPST.Size = new System.Drawing.Size(66, 17);
            this.checkBoxSplitPST.TabIndex = 12;
            this.checkBoxSplitPST.Text = "Split PST";
            this.checkBoxSplitPST.UseVisualStyleBackColor = true;
            this.checkBoxSplitPST.CheckedChanged += new System.EventHandler(this.checkBoxSplitPST_CheckedChanged);
            // 
            // linkLabelSizeLimitDesc
            // 
            this.linkLabelSizeLimitDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelSizeLimitDesc.AutoSize = true;
            this.linkLabelSizeLimitDesc.Location = new System.Drawing.Point(388, 6);
            this.linkLabelSizeLimitDesc.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelSizeLimitDesc.Name = "linkLabelSizeLimitDesc";
            this.linkLabelSizeLimitDesc.Size = new System.Drawing.Size(139, 13);
            this.linkLabelSizeLimitDesc.TabIndex = 11;
            this.linkLabelSizeLimitDesc.TabStop = true;
            this.linkLabelSizeLimitDesc.Text = "File size limitation of Outlook";
            this.linkLabelSizeLimitDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linkLabelSizeLimitDesc.Click += new System.EventHandler(this.linkLabelSizeLimitDesc_Click);
            // 
            // lblSplitPStGB
            // 
            this.lblSplitPStGB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplitPStGB.AutoSize = true;
            this.lblSplitPStGB.Location = new System.Drawing.Point(367, 6);
            this.lblSplitPStGB.Margin = new System.Windows.Forms.Padding(0);
            this.lblSplitPStGB.Name = "lblSplitPStGB";
            this.lblSplitPStGB.Size = new System.Drawing.Size(22, 13);
            this.lblSplitPStGB.TabIndex = 10;
            this.lblSplitPStGB.Text = "GB";
            this.lblSplitPStGB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericUpDownPstSize
            // 
            this.numericUpDownPstSize.Enabled = false;
            this.numericUpDownPstSize.Location = new System.Drawing.Point(328, 5);
            this.numericUpDownPstSize.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownPstSize.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownPstSize.Name = "numericUpDownPstSize";
            this.numericUpDownPstSize.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownPstSize.TabIndex = 8;
            // 
            // sysChkPstWriter
            // 
            this.sysChkPstWriter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysChkPstWriter.AutoSize = true;
            this.sysChkPstWriter.Checked = true;
            this.sysChkPstWriter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sysChkPstWriter.Location = new System.Drawing.Point(28, 5);
            this.sysChkPstWriter.Name = "sysChkPstWriter";
            this.sysChkPstWriter.Size = new System.Drawing.Size(220, 17);
            this.sysChkPstWriter.TabIndex = 7;
            this.sysChkPstWriter.Text = "Use Outlook Mode (if Outlook is installed)";
            this.sysChkPstWriter.UseVisualStyleBackColor = true;
            this.sysChkPstWriter.CheckedChanged += new System.EventHandler(this.sysChkPstWriter_CheckedChanged);
            // 
            // sysLabelSaveLocation
            // 
            this.sysLabelSaveLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysLabelSaveLocation.AutoSize = true;
            this.sysLabelSaveLocation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelSaveLocation.Location = new System.Drawing.Point(24, 37);
            this.sysLabelSaveLocation.Movable = false;
            this.sysLabelSaveLocation.Name = "sysLabelSaveLocation";
            this.sysLabelSaveLocation.Size = new System.Drawing.Size(56, 13);
            this.sysLabelSaveLocation.TabIndex = 2;
            this.sysLabelSaveLocation.Text = "Dest Path";
            // 
            // sysButtonChange
            // 
            this.sysButtonChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonChange.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButtonChange.Location = new System.Drawing.Point(526, 46);
            this.sysButtonChange.Name = "sysButtonChange";
            this.sysButtonChange.Size = new System.Drawing.Size(93, 27);
            this.sysButtonChange.TabIndex = 1;
            this.sysButtonChange.UseVisualStyleBackColor = true;
            this.sysButtonChange.Click += new System.EventHandler(this.sysButtonChange_Click);
            // 
            // sysTextBoxDestinationPath
            // 
            this.sysTextBoxDestinationPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysTextBoxDestinationPath.Location = new System.Drawing.Point(27, 54);
            this.sysTextBoxDestinationPath.Name = "sysTextBoxDestinationPath";
            this.sysTextBoxDestinationPath.Size = new System.Drawing.Size(476, 20);
            this.sysTextBoxDestinationPath.TabIndex = 0;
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
            this.sysPanelTitle.Size = new System.Drawing.Size(700, 54);
            this.sysPanelTitle.TabIndex = 2;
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
            this.pnlHeader.TabIndex = 8;
            // 
            // sysLabelStepInfo
            // 
            this.sysLabelStepInfo.AutoSize = true;
            this.sysLabelStepInfo.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelStepInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelStepInfo.ForeColor = System.Drawing.Color.White;
            this.sysLabelStepInfo.Location = new System.Drawing.Point(80, 10);
            this.sysLabelStepInfo.Movable = false;
            this.sysLabelStepInfo.Name = "sysLabelStepInfo";
            this.sysLabelStepInfo.Size = new System.Drawing.Size(29, 15);
            this.sysLabelStepInfo.TabIndex = 3;
            this.sysLabelStepInfo.Text = "info";
            // 
            // sysLabelSteps
            // 
            this.sysLabelSteps.AutoSize = true;
            this.sysLabelSteps.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelSteps.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelSteps.ForeColor = System.Drawing.Color.RoyalBlue;
            this.sysLabelSteps.Location = new System.Drawing.Point(10, 10);
            this.sysLabelSteps.Movable = false;
            this.sysLabelSteps.Name = "sysLabelSteps";
            this.sysLabelSteps.Size = new System.Drawing.Size(48, 15);
            this.sysLabelSteps.TabIndex = 2;
            this.sysLabelSteps.Text = "step no";
            // 
            // ucExportOptionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sysTableLayoutPanelMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucExportOptionView";
            this.Size = new System.Drawing.Size(700, 381);
            this.Load += new System.EventHandler(this.ucExportOptionView_Load);
            this.VisibleChanged += new System.EventHandler(this.ucExportOptionView_VisibleChanged);
            this.sysTableLayoutPanelMain.ResumeLayout(false);
            this.sysPanelExportOptions.ResumeLayout(false);
            this.sysTableLayoutPanelBody.ResumeLayout(false);
            this.sysPanelGrid.ResumeLayout(false);
            this.sysPanelGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExportOptionList)).EndInit();
            this.sysPanelDesc.ResumeLayout(false);
            this.gbExportOptionDec.ResumeLayout(false);
            this.gbExportOptionDec.PerformLayout();
            this.sysPanelDestinationPath.ResumeLayout(false);
            this.sysPanelDestinationPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPstSize)).EndInit();
            this.sysPanelTitle.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanelMain;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelExportOptions;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelDestinationPath;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelTitle;
        private GalneVan.Tools.SysButton.SysLabel sysLabelSteps;
        private GalneVan.Tools.SysButton.SysLabel sysLabelStepInfo;
        private GalneVan.Tools.SysButton.SysButton sysButtonChange;
        private GalneVan.Tools.SysButton.SysLabel sysLabelSaveLocation;
        private System.Windows.Forms.Panel pnlHeader;
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTextBoxDestinationPath;
        private System.Windows.Forms.Label lblSplitPStGB;
        internal System.Windows.Forms.NumericUpDown numericUpDownPstSize;
        internal GalneVan.Tools.SysCheckBox.SysCheckBox sysChkPstWriter;
        private System.Windows.Forms.LinkLabel linkLabelSizeLimitDesc;
        private System.Windows.Forms.ToolTip toolTipSizeLimitation;
        internal System.Windows.Forms.CheckBox checkBoxSplitPST;
        private System.Windows.Forms.ComboBox comboBox_NamConv;
        private GalneVan.Tools.SysButton.SysLabel sysLabelNamingConDesc;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanelBody;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelGrid;
        internal System.Windows.Forms.DataGridView dgExportOptionList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExportOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExportOptionDec;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelDesc;
        private GalneVan.Tools.SysButton.SysGroupBox gbExportOptionDec;
        private GalneVan.Tools.SysButton.SysLabel lbExportOptionDec;
        private GalneVan.Tools.SysButton.SysLabel sysLabelExportFormatInfo;
        private GalneVan.Tools.SysButton.SysLabel sysLabelCheckExportOption;
    }
}
