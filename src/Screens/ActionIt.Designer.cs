using ELLEDEX.MYdea.UI.Controls;
namespace ELLEDEX.MYdea.UI.Screens
{
    partial class ActionIt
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
            this.nameLabel = new System.Windows.Forms.Label();
            this.deleteMessageBox = new MessageBox();
            this.customDeleteButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customEmailButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customHomeButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.nameLabel.ForeColor = System.Drawing.Color.White;
            this.nameLabel.Location = new System.Drawing.Point(11, 8);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(219, 30);
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deleteMessageBox
            // 
            this.deleteMessageBox.Location = new System.Drawing.Point(0, 76);
            this.deleteMessageBox.Message = "Are you sure?";
            this.deleteMessageBox.Name = "deleteMessageBox";
            this.deleteMessageBox.Size = new System.Drawing.Size(240, 108);
            this.deleteMessageBox.TabIndex = 11;
            this.deleteMessageBox.Visible = false;
            // 
            // customDeleteButton
            // 
            this.customDeleteButton.BackColor = System.Drawing.Color.Black;
            this.customDeleteButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customDeleteButton.ForeColor = System.Drawing.Color.White;
            this.customDeleteButton.Location = new System.Drawing.Point(10, 102);
            this.customDeleteButton.Name = "customDeleteButton";
            this.customDeleteButton.Size = new System.Drawing.Size(220, 59);
            this.customDeleteButton.TabIndex = 17;
            this.customDeleteButton.Click += new System.EventHandler(this.customDeleteButton_Click);
            // 
            // customEmailButton
            // 
            this.customEmailButton.BackColor = System.Drawing.Color.Black;
            this.customEmailButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customEmailButton.ForeColor = System.Drawing.Color.White;
            this.customEmailButton.Location = new System.Drawing.Point(10, 37);
            this.customEmailButton.Name = "customEmailButton";
            this.customEmailButton.Size = new System.Drawing.Size(220, 59);
            this.customEmailButton.TabIndex = 16;
            this.customEmailButton.Click += new System.EventHandler(this.customEmailButton_Click);
            // 
            // customHomeButton
            // 
            this.customHomeButton.BackColor = System.Drawing.Color.Black;
            this.customHomeButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customHomeButton.ForeColor = System.Drawing.Color.White;
            this.customHomeButton.Location = new System.Drawing.Point(10, 167);
            this.customHomeButton.Name = "customHomeButton";
            this.customHomeButton.Size = new System.Drawing.Size(220, 59);
            this.customHomeButton.TabIndex = 18;
            this.customHomeButton.Click += new System.EventHandler(this.customHomeButton_Click);
            // 
            // customBackButton
            // 
            this.customBackButton.BackColor = System.Drawing.Color.Black;
            this.customBackButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customBackButton.ForeColor = System.Drawing.Color.White;
            this.customBackButton.Location = new System.Drawing.Point(10, 232);
            this.customBackButton.Name = "customBackButton";
            this.customBackButton.Size = new System.Drawing.Size(220, 59);
            this.customBackButton.TabIndex = 19;
            this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);
            // 
            // ActionIt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.deleteMessageBox);
            this.Controls.Add(this.customDeleteButton);
            this.Controls.Add(this.customEmailButton);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.customHomeButton);
            this.Controls.Add(this.customBackButton);
            this.Name = "ActionIt";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label nameLabel;
        private MessageBox deleteMessageBox;
        private CustomButton customEmailButton;
        private CustomButton customDeleteButton;
        private CustomButton customHomeButton;
        private CustomButton customBackButton;
    }
}
