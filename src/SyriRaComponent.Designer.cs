namespace TORTEZA.SyriRaComponent
{
    internal partial class SyriRaComponent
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysPanelHeader = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysLabelTitle = new GalneVan.Tools.SysButton.SysLabel();
            this.sysPictureBoxInfo = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysPictureBoxBuy = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysPictureBoxHelp = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysPictureBoxExit = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.sysPanelFooter = new GalneVan.Tools.SysPanel.SysPanel();
            this.btnBack = new GalneVan.Tools.SysButton.SysButton();
            this.btnNext = new GalneVan.Tools.SysButton.SysButton();
            this.sysPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxExit)).BeginInit();
            this.sysPanelFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysPanelHeader
            // 
            this.sysPanelHeader.BackgroundImage = global::TORTEZA.SyriRaComponent.Properties.Resources.header;
            this.sysPanelHeader.Controls.Add(this.sysLabelTitle);
            this.sysPanelHeader.Controls.Add(this.sysPictureBoxInfo);
            this.sysPanelHeader.Controls.Add(this.sysPictureBoxBuy);
            this.sysPanelHeader.Controls.Add(this.sysPictureBoxHelp);
            this.sysPanelHeader.Controls.Add(this.sysPictureBoxExit);
            this.sysPanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysPanelHeader.DoubleBuffer = false;
            this.sysPanelHeader.IsCurledEdge = false;
            this.sysPanelHeader.Location = new System.Drawing.Point(0, 0);
            this.sysPanelHeader.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelHeader.Movable = true;
            this.sysPanelHeader.Name = "sysPanelHeader";
            this.sysPanelHeader.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelHeader.Size = new System.Drawing.Size(700, 60);
            this.sysPanelHeader.TabIndex = 0;
            // 
            // sysLabelTitle
            // 
            this.sysLabelTitle.AutoSize = true;
            this.sysLabelTitle.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabelTitle.ForeColor = System.Drawing.Color.White;
            this.sysLabelTitle.Location = new System.Drawing.Point(15, 17);
            this.sysLabelTitle.Movable = true;
            this.sysLabelTitle.Name = "sysLabelTitle";
            this.sysLabelTitle.Size = new System.Drawing.Size(0, 25);
            this.sysLabelTitle.TabIndex = 0;
            // 
            // sysPictureBoxInfo
            // 
            this.sysPictureBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysPictureBoxInfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sysPictureBoxInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sysPictureBoxInfo.Image = global::TORTEZA.SyriRaComponent.Properties.Resources.info;
            this.sysPictureBoxInfo.Location = new System.Drawing.Point(580, 20);
            this.sysPictureBoxInfo.Name = "sysPictureBoxInfo";
            this.sysPictureBoxInfo.Size = new System.Drawing.Size(20, 20);
            this.sysPictureBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sysPictureBoxInfo.TabIndex = 1;
            this.sysPictureBoxInfo.TabStop = false;
            this.sysPictureBoxInfo.Click += new System.EventHandler(this.sysPictureBoxInfo_Click);
            // 
            // sysPictureBoxBuy
            // 
            this.sysPictureBoxBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysPictureBoxBuy.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sysPictureBoxBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sysPictureBoxBuy.Image = global::TORTEZA.SyriRaComponent.Properties.Resources.buy;
            this.sysPictureBoxBuy.Location = new System.Drawing.Point(610, 20);
            this.sysPictureBoxBuy.Name = "sysPictureBoxBuy";
            this.sysPictureBoxBuy.Size = new System.Drawing.Size(20, 20);
            this.sysPictureBoxBuy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sysPictureBoxBuy.TabIndex = 2;
            this.sysPictureBoxBuy.TabStop = false;
            this.sysPictureBoxBuy.Click += new System.EventHandler(this.sysPictureBoxBuy_Click);
            // 
            // sysPictureBoxHelp
            // 
            this.sysPictureBoxHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysPictureBoxHelp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sysPictureBoxHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sysPictureBoxHelp.Image = global::TORTEZA.SyriRaComponent.Properties.Resources.help;
            this.sysPictureBoxHelp.Location = new System.Drawing.Point(640, 20);
            this.sysPictureBoxHelp.Name = "sysPictureBoxHelp";
            this.sysPictureBoxHelp.Size = new System.Drawing.Size(20, 20);
            this.sysPictureBoxHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sysPictureBoxHelp.TabIndex = 3;
            this.sysPictureBoxHelp.TabStop = false;
            this.sysPictureBoxHelp.Click += new System.EventHandler(this.sysPictureBoxHelp_Click);
            // 
            // sysPictureBoxExit
            // 
            this.sysPictureBoxExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysPictureBoxExit.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sysPictureBoxExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sysPictureBoxExit.Image = global::TORTEZA.SyriRaComponent.Properties.Resources.close;
            this.sysPictureBoxExit.Location = new System.Drawing.Point(670, 20);
            this.sysPictureBoxExit.Name = "sysPictureBoxExit";
            this.sysPictureBoxExit.Size = new System.Drawing.Size(20, 20);
            this.sysPictureBoxExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sysPictureBoxExit.TabIndex = 4;
            this.sysPictureBoxExit.TabStop = false;
            this.sysPictureBoxExit.Click += new System.EventHandler(this.sysPictureBoxExit_Click);
            // 
            // pnlBody
            // 
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 60);
            this.pnlBody.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(700, 381);
            this.pnlBody.TabIndex = 1;
            // 
            // sysPanelFooter
            // 
            this.sysPanelFooter.Controls.Add(this.btnBack);
            this.sysPanelFooter.Controls.Add(this.btnNext);
            this.sysPanelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sysPanelFooter.DoubleBuffer = false;
            this.sysPanelFooter.IsCurledEdge = false;
            this.sysPanelFooter.Location = new System.Drawing.Point(0, 441);
            this.sysPanelFooter.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelFooter.Movable = false;
            this.sysPanelFooter.Name = "sysPanelFooter";
            this.sysPanelFooter.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderColor.Default;
            this.sysPanelFooter.Size = new System.Drawing.Size(700, 45);
            this.sysPanelFooter.TabIndex = 2;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.Location = new System.Drawing.Point(500, 10);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(85, 25);
            this.btnBack.TabIndex = 0;
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Location = new System.Drawing.Point(600, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(85, 25);
            this.btnNext.TabIndex = 1;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // SyriRaComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 486);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.sysPanelFooter);
            this.Controls.Add(this.sysPanelHeader);
            this.MinimumSize = new System.Drawing.Size(716, 525);
            this.Name = "SyriRaComponent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.sysPanelHeader.ResumeLayout(false);
            this.sysPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysPictureBoxExit)).EndInit();
            this.sysPanelFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysPanel.SysPanel sysPanelHeader;
        private GalneVan.Tools.SysButton.SysLabel sysLabelTitle;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysPictureBoxInfo;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysPictureBoxBuy;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysPictureBoxHelp;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysPictureBoxExit;
        internal System.Windows.Forms.Panel pnlBody;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelFooter;
        internal GalneVan.Tools.SysButton.SysButton btnBack;
        internal GalneVan.Tools.SysButton.SysButton btnNext;
    }
}
