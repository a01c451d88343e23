namespace TORTEZA.SyriRaComponent.View
{
    internal partial class ExportCompletionView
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
            this.sysLblCongratulation = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLblSuccessfullMessage = new GalneVan.Tools.SysButton.SysLabel();
            this.sysBtnSaveReport = new GalneVan.Tools.SysButton.SysButton();
            this.sysBtnOpenFolder = new GalneVan.Tools.SysButton.SysButton();
            this.sysBtnOK = new GalneVan.Tools.SysButton.SysButton();
            this.SuspendLayout();
            // 
            // sysLblCongratulation
            // 
            this.sysLblCongratulation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblCongratulation.ForeColor = System.Drawing.Color.RoyalBlue;
            this.sysLblCongratulation.Location = new System.Drawing.Point(15, 15);
            this.sysLblCongratulation.Movable = false;
            this.sysLblCongratulation.Name = "sysLblCongratulation";
            this.sysLblCongratulation.Size = new System.Drawing.Size(390, 20);
            this.sysLblCongratulation.TabIndex = 0;
            // 
            // sysLblSuccessfullMessage
            // 
            this.sysLblSuccessfullMessage.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblSuccessfullMessage.Location = new System.Drawing.Point(15, 45);
            this.sysLblSuccessfullMessage.Movable = false;
            this.sysLblSuccessfullMessage.Name = "sysLblSuccessfullMessage";
            this.sysLblSuccessfullMessage.Size = new System.Drawing.Size(390, 40);
            this.sysLblSuccessfullMessage.TabIndex = 1;
            // 
            // sysBtnSaveReport
            // 
            this.sysBtnSaveReport.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnSaveReport.Location = new System.Drawing.Point(130, 95);
            this.sysBtnSaveReport.Name = "sysBtnSaveReport";
            this.sysBtnSaveReport.Size = new System.Drawing.Size(85, 25);
            this.sysBtnSaveReport.TabIndex = 2;
            this.sysBtnSaveReport.Text = "Save Report";
            this.sysBtnSaveReport.UseVisualStyleBackColor = true;
            this.sysBtnSaveReport.Click += new System.EventHandler(this.sysBtnSaveReport_Click);
            // 
            // sysBtnOpenFolder
            // 
            this.sysBtnOpenFolder.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnOpenFolder.Location = new System.Drawing.Point(225, 95);
            this.sysBtnOpenFolder.Name = "sysBtnOpenFolder";
            this.sysBtnOpenFolder.Size = new System.Drawing.Size(85, 25);
            this.sysBtnOpenFolder.TabIndex = 3;
            this.sysBtnOpenFolder.Text = "Open Folder";
            this.sysBtnOpenFolder.UseVisualStyleBackColor = true;
            this.sysBtnOpenFolder.Click += new System.EventHandler(this.sysBtnOpenFolder_Click);
            // 
            // sysBtnOK
            // 
            this.sysBtnOK.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnOK.Location = new System.Drawing.Point(320, 95);
            this.sysBtnOK.Name = "sysBtnOK";
            this.sysBtnOK.Size = new System.Drawing.Size(85, 25);
            this.sysBtnOK.TabIndex = 4;
            this.sysBtnOK.Text = "OK";
            this.sysBtnOK.UseVisualStyleBackColor = true;
            this.sysBtnOK.Click += new System.EventHandler(this.sysBtnOK_Click);
            // 
            // ExportCompletionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 135);
            this.Controls.Add(this.sysLblCongratulation);
            this.Controls.Add(this.sysLblSuccessfullMessage);
            this.Controls.Add(this.sysBtnSaveReport);
            this.Controls.Add(this.sysBtnOpenFolder);
            this.Controls.Add(this.sysBtnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportCompletionView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        internal GalneVan.Tools.SysButton.SysLabel sysLblCongratulation;
        internal GalneVan.Tools.SysButton.SysLabel sysLblSuccessfullMessage;
        private GalneVan.Tools.SysButton.SysButton sysBtnSaveReport;
        private GalneVan.Tools.SysButton.SysButton sysBtnOpenFolder;
        private GalneVan.Tools.SysButton.SysButton sysBtnOK;
    }
}
