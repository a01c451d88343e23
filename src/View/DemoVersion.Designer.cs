namespace TORTEZA.SyriRaComponent.View
{
    internal partial class DemoVersion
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
            this.sysLblSubHeading = new GalneVan.Tools.SysButton.SysLabel();
            this.sysLblLimitation = new GalneVan.Tools.SysButton.SysLabel();
            this.sysBtnBuyNow = new GalneVan.Tools.SysButton.SysButton();
            this.sysBtnExit = new GalneVan.Tools.SysButton.SysButton();
            this.SuspendLayout();
            // 
            // sysLblSubHeading
            // 
            this.sysLblSubHeading.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblSubHeading.ForeColor = System.Drawing.Color.RoyalBlue;
            this.sysLblSubHeading.Location = new System.Drawing.Point(15, 15);
            this.sysLblSubHeading.Movable = false;
            this.sysLblSubHeading.Name = "sysLblSubHeading";
            this.sysLblSubHeading.Size = new System.Drawing.Size(390, 20);
            this.sysLblSubHeading.TabIndex = 0;
            // 
            // sysLblLimitation
            // 
            this.sysLblLimitation.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLblLimitation.Location = new System.Drawing.Point(15, 45);
            this.sysLblLimitation.Movable = false;
            this.sysLblLimitation.Name = "sysLblLimitation";
            this.sysLblLimitation.Size = new System.Drawing.Size(390, 60);
            this.sysLblLimitation.TabIndex = 1;
            // 
            // sysBtnBuyNow
            // 
            this.sysBtnBuyNow.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnBuyNow.Location = new System.Drawing.Point(225, 115);
            this.sysBtnBuyNow.Name = "sysBtnBuyNow";
            this.sysBtnBuyNow.Size = new System.Drawing.Size(85, 25);
            this.sysBtnBuyNow.TabIndex = 2;
            this.sysBtnBuyNow.Text = "Buy Now";
            this.sysBtnBuyNow.UseVisualStyleBackColor = true;
            this.sysBtnBuyNow.Click += new System.EventHandler(this.sysBtnBuyNow_Click);
            // 
            // sysBtnExit
            // 
            this.sysBtnExit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysBtnExit.Location = new System.Drawing.Point(320, 115);
            this.sysBtnExit.Name = "sysBtnExit";
            this.sysBtnExit.Size = new System.Drawing.Size(85, 25);
            this.sysBtnExit.TabIndex = 3;
            this.sysBtnExit.Text = "Exit";
            this.sysBtnExit.UseVisualStyleBackColor = true;
            this.sysBtnExit.Click += new System.EventHandler(this.sysBtnExit_Click);
            // 
            // DemoVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 155);
            this.Controls.Add(this.sysLblSubHeading);
            this.Controls.Add(this.sysLblLimitation);
            this.Controls.Add(this.sysBtnBuyNow);
            this.Controls.Add(this.sysBtnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private GalneVan.Tools.SysButton.SysLabel sysLblSubHeading;
        private GalneVan.Tools.SysButton.SysLabel sysLblLimitation;
        private GalneVan.Tools.SysButton.SysButton sysBtnBuyNow;
        private GalneVan.Tools.SysButton.SysButton sysBtnExit;
    }
}
