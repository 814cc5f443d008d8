using System;
using System.Drawing;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Controls;
using ELLEDEX.MYdea.UI.Extensions;

namespace ELLEDEX.MYdea.UI.Screens
{
    public partial class MYdeas
    {
        #region Form Controls

        private IdeaRepeater ideaRepeater;
        private CustomButton customBackButton;
        private CustomButton customUpButton;
        private CustomButton customDownButton;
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
            this.ideaRepeater = new ELLEDEX.MYdea.UI.Controls.IdeaRepeater();
            this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customUpButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customDownButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // ideaRepeater
            // 
            this.ideaRepeater.BackColor = System.Drawing.Color.Black;
            this.ideaRepeater.Location = new System.Drawing.Point(10, 5);
            this.ideaRepeater.Name = "ideaRepeater";
            this.ideaRepeater.Size = new System.Drawing.Size(220, 245);
            this.ideaRepeater.SpaceBetweenItems = 5;
            this.ideaRepeater.TabIndex = 5;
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
            this.customBackButton.TabIndex = 13;
            this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);
            // 
            // customUpButton
            // 
            this.customUpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customUpButton.BackColor = System.Drawing.Color.Black;
            this.customUpButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customUpButton.ForeColor = System.Drawing.Color.White;
            this.customUpButton.Location = new System.Drawing.Point(125, 256);
            this.customUpButton.Name = "customUpButton";
            this.customUpButton.Size = new System.Drawing.Size(50, 29);
            this.customUpButton.TabIndex = 14;
            this.customUpButton.Click += new System.EventHandler(this.customUpButton_Click);
            // 
            // customDownButton
            // 
            this.customDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customDownButton.BackColor = System.Drawing.Color.Black;
            this.customDownButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customDownButton.ForeColor = System.Drawing.Color.White;
            this.customDownButton.Location = new System.Drawing.Point(180, 256);
            this.customDownButton.Name = "customDownButton";
            this.customDownButton.Size = new System.Drawing.Size(50, 29);
            this.customDownButton.TabIndex = 15;
            this.customDownButton.Click += new System.EventHandler(this.customDownButton_Click);
            // 
            // MYdeas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.ideaRepeater);
            this.Controls.Add(this.customBackButton);
            this.Controls.Add(this.customUpButton);
            this.Controls.Add(this.customDownButton);
            this.Name = "MYdeas";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
