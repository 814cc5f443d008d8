namespace ELLEDEX.MYdea.UI.Screens
{
    partial class Home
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.customGotIdeaButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customMYdeasButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.logoButton = new ELLEDEX.MYdea.UI.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // customGotIdeaButton
            // 
            this.customGotIdeaButton.BackColor = System.Drawing.Color.Black;
            this.customGotIdeaButton.Font = new System.Drawing.Font("Tahoma", 19F, System.Drawing.FontStyle.Bold);
            this.customGotIdeaButton.ForeColor = System.Drawing.Color.White;
            this.customGotIdeaButton.Location = new System.Drawing.Point(10, 58);
            this.customGotIdeaButton.Name = "customGotIdeaButton";
            this.customGotIdeaButton.Size = new System.Drawing.Size(220, 110);
            this.customGotIdeaButton.TabIndex = 4;
            this.customGotIdeaButton.Click += new System.EventHandler(this.customGotIdeaButton_Click);
            // 
            // customMYdeasButton
            // 
            this.customMYdeasButton.BackColor = System.Drawing.Color.Black;
            this.customMYdeasButton.Font = new System.Drawing.Font("Tahoma", 19F, System.Drawing.FontStyle.Bold);
            this.customMYdeasButton.ForeColor = System.Drawing.Color.White;
            this.customMYdeasButton.Location = new System.Drawing.Point(10, 176);
            this.customMYdeasButton.Name = "customMYdeasButton";
            this.customMYdeasButton.Size = new System.Drawing.Size(220, 110);
            this.customMYdeasButton.TabIndex = 3;
            this.customMYdeasButton.Click += new System.EventHandler(this.customMYdeasButton_Click);
            // 
            // logoButton
            // 
            this.logoButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logoButton.BackColor = System.Drawing.Color.Transparent;
            this.logoButton.Image = ((System.Drawing.Image)(resources.GetObject("logoButton.Image")));
            this.logoButton.Location = new System.Drawing.Point(0, 0);
            this.logoButton.Name = "logoButton";
            this.logoButton.Size = new System.Drawing.Size(240, 53);
            this.logoButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logoButton.TabIndex = 0;
            this.logoButton.Click += new System.EventHandler(this.logoButton_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.logoButton);
            this.Controls.Add(this.customGotIdeaButton);
            this.Controls.Add(this.customMYdeasButton);
            this.Name = "Home";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);

        }

        #endregion

        private ELLEDEX.MYdea.UI.Controls.ImageButton logoButton;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customMYdeasButton;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customGotIdeaButton;
    }
}
