using System;
using System.Drawing;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Extensions;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class NameIt
    {
        #region Form Controls

        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private TextBox nameTextBox;
        private PictureBox drawingBox;
        private PictureBox photoBox;
        private ScrollableLabel writingLabel;
        private CustomButton customBackButton;
        private CustomButton customGotItButton;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.drawingBox = new System.Windows.Forms.PictureBox();
            this.photoBox = new System.Windows.Forms.PictureBox();
            this.writingLabel = new ELLEDEX.MYdea.UI.Controls.ScrollableLabel();
            this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customGotItButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.nameTextBox.Location = new System.Drawing.Point(10, 8);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(221, 31);
            this.nameTextBox.TabIndex = 7;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            this.nameTextBox.GotFocus += new System.EventHandler(this.nameTextBox_GotFocus);
            this.nameTextBox.LostFocus += new System.EventHandler(this.nameTextBox_LostFocus);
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
            this.writingLabel.TabIndex = 9;
            // 
            // customBackButton
            // 
            this.customBackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customBackButton.BackColor = System.Drawing.Color.Black;
            this.customBackButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customBackButton.ForeColor = System.Drawing.Color.White;
            this.customBackButton.Location = new System.Drawing.Point(10, 256);
            this.customBackButton.Name = "customBackButton";
            this.customBackButton.Size = new System.Drawing.Size(105, 29);
            this.customBackButton.TabIndex = 12;
            this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);
            // 
            // customGotItButton
            // 
            this.customGotItButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customGotItButton.BackColor = System.Drawing.Color.Black;
            this.customGotItButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGotItButton.ForeColor = System.Drawing.Color.White;
            this.customGotItButton.Location = new System.Drawing.Point(126, 256);
            this.customGotItButton.Name = "customGotItButton";
            this.customGotItButton.Size = new System.Drawing.Size(105, 29);
            this.customGotItButton.TabIndex = 13;
            this.customGotItButton.Click += new System.EventHandler(this.customGotItButton_Click);
            // 
            // NameIt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.writingLabel);
            this.Controls.Add(this.photoBox);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.drawingBox);
            this.Controls.Add(this.customBackButton);
            this.Controls.Add(this.customGotItButton);
            this.Name = "NameIt";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
