using ELLEDEX.MYdea.UI.Controls;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class ViewIt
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
            this.drawingBox = new System.Windows.Forms.PictureBox();
            this.photoBox = new System.Windows.Forms.PictureBox();
            this.writingLabel = new ELLEDEX.MYdea.UI.Controls.ScrollableLabel();
            this.nameLabel = new ELLEDEX.MYdea.UI.Controls.ScrollableLabel();
            this.customMydeasButton = new CustomButton();
            this.customActionsButton = new CustomButton();
            this.SuspendLayout();
            // 
            // drawingBox
            // 
            this.drawingBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.drawingBox.Location = new System.Drawing.Point(21, 48);
            this.drawingBox.Name = "drawingBox";
            this.drawingBox.Size = new System.Drawing.Size(198, 198);
            this.drawingBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // photoBox
            // 
            this.photoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.photoBox.Location = new System.Drawing.Point(21, 48);
            this.photoBox.Name = "photoBox";
            this.photoBox.Size = new System.Drawing.Size(198, 198);
            this.photoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // writingLabel
            // 
            this.writingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.writingLabel.BackColor = System.Drawing.Color.White;
            this.writingLabel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.writingLabel.ForeColor = System.Drawing.Color.Black;
            this.writingLabel.Location = new System.Drawing.Point(11, 47);
            this.writingLabel.Name = "writingLabel";
            this.writingLabel.Size = new System.Drawing.Size(220, 197);
            this.writingLabel.TabIndex = 10;
            // 
            // nameLabel
            // 
            this.nameLabel.BackColor = System.Drawing.Color.Black;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(11, 8);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(219, 30);
            this.nameLabel.TabIndex = 11;
            // 
            // customMydeasButton
            // 
            this.customMydeasButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customMydeasButton.BackColor = System.Drawing.Color.Black;
            this.customMydeasButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customMydeasButton.ForeColor = System.Drawing.Color.White;
            this.customMydeasButton.Location = new System.Drawing.Point(10, 256);
            this.customMydeasButton.Name = "customMydeasButton";
            this.customMydeasButton.Size = new System.Drawing.Size(105, 29);
            this.customMydeasButton.TabIndex = 14;
            this.customMydeasButton.Click += new System.EventHandler(this.customMydeasButton_Click);
            // 
            // customActionsButton
            // 
            this.customActionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customActionsButton.BackColor = System.Drawing.Color.Black;
            this.customActionsButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customActionsButton.ForeColor = System.Drawing.Color.White;
            this.customActionsButton.Location = new System.Drawing.Point(126, 256);
            this.customActionsButton.Name = "customActionsButton";
            this.customActionsButton.Size = new System.Drawing.Size(105, 29);
            this.customActionsButton.TabIndex = 15;
            this.customActionsButton.Click += new System.EventHandler(this.customActionsButton_Click);

            // 
            // ViewIt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.writingLabel);
            this.Controls.Add(this.photoBox);
            this.Controls.Add(this.drawingBox);
            this.Controls.Add(this.customMydeasButton);
            this.Controls.Add(this.customActionsButton);
            this.Name = "ViewIt";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox drawingBox;
        private System.Windows.Forms.PictureBox photoBox;
        private ScrollableLabel writingLabel;
        private ScrollableLabel nameLabel;

        private CustomButton customMydeasButton;
        private CustomButton customActionsButton;
    }
}
