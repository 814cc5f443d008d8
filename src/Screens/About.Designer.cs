namespace ELLEDEX.MYdea.UI.Screens {
    partial class About {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.versionLabel = new System.Windows.Forms.Label();
            this.logo = new ELLEDEX.MYdea.UI.Controls.ImageButton();
            this.aboutLabel = new System.Windows.Forms.Label();
            this.customRegisterButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.versionLabel.BackColor = System.Drawing.Color.Black;
            this.versionLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.versionLabel.ForeColor = System.Drawing.Color.White;
            this.versionLabel.Location = new System.Drawing.Point(10, 56);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(220, 28);
            this.versionLabel.Text = "Version v{0}";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // logo
            // 
            this.logo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.logo.BackColor = System.Drawing.Color.Transparent;
            this.logo.Image = ((System.Drawing.Image)(resources.GetObject("logo.Image")));
            this.logo.Location = new System.Drawing.Point(0, 0);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(240, 53);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo.TabIndex = 1;
            // 
            // aboutLabel
            // 
            this.aboutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.aboutLabel.BackColor = System.Drawing.Color.Black;
            this.aboutLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.aboutLabel.ForeColor = System.Drawing.Color.White;
            this.aboutLabel.Location = new System.Drawing.Point(10, 84);
            this.aboutLabel.Name = "aboutLabel";
            this.aboutLabel.Size = new System.Drawing.Size(220, 159);
            this.aboutLabel.Text = "Idea? Capture with MYdea\r\n\r\nMore information on: mydea.example\r\n\r\nCopyright" +
                " 2009 Erik Visser";
            // 
            // customRegisterButton
            // 
            this.customRegisterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customRegisterButton.BackColor = System.Drawing.Color.Black;
            this.customRegisterButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customRegisterButton.ForeColor = System.Drawing.Color.White;
            this.customRegisterButton.Location = new System.Drawing.Point(126, 256);
            this.customRegisterButton.Name = "customRegisterButton";
            this.customRegisterButton.Size = new System.Drawing.Size(105, 29);
            this.customRegisterButton.TabIndex = 25;
            this.customRegisterButton.Click += new System.EventHandler(this.customRegisterButton_Click);
            // 
            // customBackButton
            // 
            this.customBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.customBackButton.BackColor = System.Drawing.Color.Black;
            this.customBackButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customBackButton.ForeColor = System.Drawing.Color.White;
            this.customBackButton.Location = new System.Drawing.Point(10, 256);
            this.customBackButton.Name = "customBackButton";
            this.customBackButton.Size = new System.Drawing.Size(105, 29);
            this.customBackButton.TabIndex = 24;
            this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);

           
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.aboutLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.customRegisterButton);
            this.Controls.Add(this.customBackButton);
            this.Name = "About";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);
        }

        #endregion

        private ELLEDEX.MYdea.UI.Controls.ImageButton logo;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label aboutLabel;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customRegisterButton;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customBackButton;
    }
}
