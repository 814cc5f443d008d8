/*
 * Holds one pending callback at a time, and each Show replaces it. A click on either CustomButton
 * goes through Answer, which hides the panel before calling back. A callback that calls Show again
 * therefore leaves the panel visible with the new callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEDEX.MYdea.UI.Controls
{
    /// <summary>
    /// A question over the view with Yes and No. Show makes it visible; an answer hides it and is
    /// handed to the callback.
    /// </summary>
    public class MessageBox : UserControl
    {
        public enum MessageBoxResult
        {
            Yes,
            No
        }

        private Label messageLabel;
        private CustomButton customYesButton;
        private CustomButton customNoButton;
        private Action<MessageBoxResult> answered;

        public MessageBox()
        {
            InitializeComponent();
            // The captions are set here because InitializeComponent gives the buttons no Text.
            customYesButton.Text = "Yes";
            customNoButton.Text = "No";
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        public void Show(Action<MessageBoxResult> onAnswer)
        {
            answered = onAnswer;
            Visible = true;
            // Moves the panel to the top of its parent's z-order, so it is drawn over sibling
            // controls.
            BringToFront();
        }

        private void Answer(MessageBoxResult result)
        {
            Visible = false;
            // With no callback, an answer only hides the panel.
            if (answered != null) answered(result);
        }

        private void customYesButton_Click(object sender, EventArgs e)
        {
            Answer(MessageBoxResult.Yes);
        }

        private void customNoButton_Click(object sender, EventArgs e)
        {
            Answer(MessageBoxResult.No);
        }

        private void InitializeComponent()
        {
            this.messageLabel = new System.Windows.Forms.Label();
            this.customYesButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.customNoButton = new ELLEDEX.MYdea.UI.Controls.CustomButton();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular);
            this.messageLabel.ForeColor = System.Drawing.Color.White;
            this.messageLabel.Location = new System.Drawing.Point(10, 10);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(220, 44);
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customYesButton
            // 
            this.customYesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customYesButton.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.customYesButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customYesButton.ForeColor = System.Drawing.Color.White;
            this.customYesButton.Location = new System.Drawing.Point(10, 64);
            this.customYesButton.Name = "customYesButton";
            this.customYesButton.Size = new System.Drawing.Size(105, 34);
            this.customYesButton.Click += new System.EventHandler(this.customYesButton_Click);
            // 
            // customNoButton
            // 
            this.customNoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customNoButton.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.customNoButton.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.customNoButton.ForeColor = System.Drawing.Color.White;
            this.customNoButton.Location = new System.Drawing.Point(125, 64);
            this.customNoButton.Name = "customNoButton";
            this.customNoButton.Size = new System.Drawing.Size(105, 34);
            this.customNoButton.Click += new System.EventHandler(this.customNoButton_Click);
            // 
            // MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.customYesButton);
            this.Controls.Add(this.customNoButton);
            this.Name = "MessageBox";
            this.Size = new System.Drawing.Size(240, 108);
            this.ResumeLayout(false);
        }
    }
}
