namespace ELLEDEX.MYdea.UI.Screens
{
    partial class GotIdea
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GotIdea));
            this.writingTextBox = new System.Windows.Forms.TextBox();
            this.inputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.photoBox = new System.Windows.Forms.PictureBox();
            this.takePictureButton = new ELLEDEX.MYdea.UI.Controls.ImageButton();
            this.drawingControl = new ELLEDEX.MYdea.UI.Controls.DrawingControl();
            this.modeChangerControl = new ELLEDEX.MYdea.UI.Controls.ModeChangerControl();
            this.customBackButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customNameItButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // writingTextBox
            // 
            this.writingTextBox.AcceptsReturn = true;
            this.writingTextBox.AcceptsTab = true;
            this.writingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.writingTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.writingTextBox.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.writingTextBox.Location = new System.Drawing.Point(10, 48);
            this.writingTextBox.Multiline = true;
            this.writingTextBox.Name = "writingTextBox";
            this.writingTextBox.Size = new System.Drawing.Size(221, 198);
            this.writingTextBox.TabIndex = 5;
            this.writingTextBox.TextChanged += new System.EventHandler(this.writingTextBox_TextChanged);
            this.writingTextBox.GotFocus += new System.EventHandler(this.writingTextBox_GotFocus);
            this.writingTextBox.LostFocus += new System.EventHandler(this.writingTextBox_LostFocus);
            // 
            // inputPanel
            // 
            this.inputPanel.EnabledChanged += new System.EventHandler(this.inputPanel_EnabledChanged);
            // 
            // photoBox
            // 
            this.photoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.photoBox.Location = new System.Drawing.Point(10, 48);
            this.photoBox.Name = "photoBox";
            this.photoBox.Size = new System.Drawing.Size(221, 198);
            this.photoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // takePictureButton
            // 
            this.takePictureButton.Image = ((System.Drawing.Image)(resources.GetObject("takePictureButton.Image")));
            this.takePictureButton.Location = new System.Drawing.Point(98, 122);
            this.takePictureButton.Name = "takePictureButton";
            this.takePictureButton.Size = new System.Drawing.Size(50, 50);
            this.takePictureButton.TabIndex = 12;
            this.takePictureButton.Click += new System.EventHandler(this.takePictureButton_Click);
            // 
            // drawingControl
            // 
            this.drawingControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drawingControl.BackGroundImage = ((System.Drawing.Bitmap)(resources.GetObject("drawingControl.BackGroundImage")));
            this.drawingControl.Location = new System.Drawing.Point(21, 48);
            this.drawingControl.Name = "drawingControl";
            this.drawingControl.Size = new System.Drawing.Size(198, 198);
            this.drawingControl.TabIndex = 7;
            this.drawingControl.Text = "signatureControl1";
            // 
            // modeChangerControl
            // 
            this.modeChangerControl.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.modeChangerControl.BackColor = System.Drawing.Color.Black;
            this.modeChangerControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.modeChangerControl.Location = new System.Drawing.Point(10, 13);
            this.modeChangerControl.Name = "modeChangerControl";
            this.modeChangerControl.Size = new System.Drawing.Size(221, 29);
            this.modeChangerControl.TabIndex = 9;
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
            this.customBackButton.TabIndex = 14;
            this.customBackButton.Click += new System.EventHandler(this.customBackButton_Click);
            // 
            // customNameItButton
            // 
            this.customNameItButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customNameItButton.BackColor = System.Drawing.Color.Black;
            this.customNameItButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customNameItButton.ForeColor = System.Drawing.Color.White;
            this.customNameItButton.Location = new System.Drawing.Point(126, 256);
            this.customNameItButton.Name = "customNameItButton";
            this.customNameItButton.Size = new System.Drawing.Size(105, 29);
            this.customNameItButton.TabIndex = 15;
            this.customNameItButton.Click += new System.EventHandler(this.customNameItButton_Click);
            // 
            // GotIdea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.takePictureButton);
            this.Controls.Add(this.photoBox);
            this.Controls.Add(this.drawingControl);
            this.Controls.Add(this.writingTextBox);
            this.Controls.Add(this.modeChangerControl);
            this.Controls.Add(this.customBackButton);
            this.Controls.Add(this.customNameItButton);
            this.Name = "GotIdea";
            this.Size = new System.Drawing.Size(240, 294);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox writingTextBox;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel;
        private ELLEDEX.MYdea.UI.Controls.DrawingControl drawingControl;
        private ELLEDEX.MYdea.UI.Controls.ModeChangerControl modeChangerControl;
        private System.Windows.Forms.PictureBox photoBox;
        private ELLEDEX.MYdea.UI.Controls.ImageButton takePictureButton;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customBackButton;
        private ELLEDEX.MYdea.UI.Controls.CustomButton customNameItButton;
    }
}
