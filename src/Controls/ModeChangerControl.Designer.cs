namespace ELLEDEX.MYdea.UI.Controls
{
    partial class ModeChangerControl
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
            this.currentModeLabel = new System.Windows.Forms.Label();
            this.previousModeLabel = new System.Windows.Forms.Label();
            this.nextModeLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // currentModeLabel
            // 
            this.currentModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.currentModeLabel.BackColor = System.Drawing.Color.Black;
            this.currentModeLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.currentModeLabel.ForeColor = System.Drawing.Color.White;
            this.currentModeLabel.Location = new System.Drawing.Point(57, 1);
            this.currentModeLabel.Name = "currentModeLabel";
            this.currentModeLabel.Size = new System.Drawing.Size(101, 28);
            this.currentModeLabel.Text = "Draw";
            this.currentModeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // previousModeLabel
            // 
            this.previousModeLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.previousModeLabel.Location = new System.Drawing.Point(3, 7);
            this.previousModeLabel.Name = "previousModeLabel";
            this.previousModeLabel.Size = new System.Drawing.Size(48, 20);
            this.previousModeLabel.Text = "Write";
            // 
            // nextModeLabel
            // 
            this.nextModeLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.nextModeLabel.Location = new System.Drawing.Point(164, 7);
            this.nextModeLabel.Name = "nextModeLabel";
            this.nextModeLabel.Size = new System.Drawing.Size(48, 20);
            this.nextModeLabel.Text = "Photo";
            this.nextModeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ModeChangerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.nextModeLabel);
            this.Controls.Add(this.previousModeLabel);
            this.Controls.Add(this.currentModeLabel);
            this.Name = "ModeChangerControl";
            this.RangeInPercentageOfUnitCircle = 20D;
            this.Size = new System.Drawing.Size(221, 29);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label currentModeLabel;
        private System.Windows.Forms.Label previousModeLabel;
        private System.Windows.Forms.Label nextModeLabel;
    }
}
