/*
 * A text block that can be dragged to scroll. A single Label is the only child, so it is the
 * content that ScrollControl moves. The label's width follows the control's width. Its height is
 * measured to fit the wrapped text whenever the text, font or size changes, except in the
 * designer. Presses and moves on the label are forwarded to the base handlers in the control's
 * coordinates.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using OpenNETCF.Drawing; 


namespace ELLEDEX.MYdea.UI.Controls
{
    public class ScrollableLabel : ScrollControl  {

        private System.Windows.Forms.Label label;
        private System.ComponentModel.IContainer components = null;

        public ScrollableLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The colour, font and text overrides copy each value onto the inner label, so the label
        /// always shows what the control was given.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                label.ForeColor = value;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                label.BackColor = value;
            }
        }

        public override System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                label.Font = value;
                // Text is measured again only at run time. In the designer the label height
                // follows the control instead (see OnResize).
                if (!IsDesignMode)
                    RecalculateLabelSize();
            }
        }

        private bool IsDesignMode
        {
            get { return Site != null && Site.DesignMode; }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                label.Text = value;
                if (!IsDesignMode)
                    RecalculateLabelSize();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resizing can happen before InitializeComponent has created the label, so the label
            // is checked first.
            if (label != null)
            {
                // The label is kept as wide as the control. When scrolled, a label left of 0 then
                // leaves a gap at the right edge, which the base clamp resets to 0, so in practice
                // only vertical scrolling is left.
                label.Width = Width;
                if (!IsDesignMode)
                    RecalculateLabelSize();
                else
                    label.Height = Height;
            }
        }
          
        /// <summary>
        /// Measures the label's text wrapped to its current width and sets its height to the
        /// result. The cast truncates, so 57.6 becomes 57.
        /// </summary>
        private void RecalculateLabelSize()
        {
            using (GraphicsEx graphics = GraphicsEx.FromControl(label))
            using (var font = new OpenNETCF.Drawing.FontEx(label.Font.Name, label.Font.Size, label.Font.Style))
            {
                System.Drawing.SizeF size = graphics.MeasureString(label.Text, font, label.Width);

                label.Height = (int)size.Height;
            }
        }

       
        /// <summary>
        /// The label covers the control and takes the mouse itself, so its presses and drags are
        /// passed on to the control, moved into the control's coordinates.
        /// </summary>
        private void label_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(ToControl(e));
        }

        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            // A stylus only moves while it is down.
            if (e.Button != MouseButtons.None)
                OnMouseMove(ToControl(e));
        }

        private MouseEventArgs ToControl(MouseEventArgs e)
        {
            // Adds the label's offset inside the control. With the label scrolled to Top -100, a
            // press at label y 150 becomes control y 50, so the base drag arithmetic stays
            // consistent while the label moves.
            return new MouseEventArgs(e.Button, e.Clicks, e.X + label.Left, e.Y + label.Top, e.Delta);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            this.label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(220, 34);
            this.label.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.label.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label_MouseMove);
            // 
            // ScrollableLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label);
            this.Name = "ScrollableLabel";
            this.Size = new System.Drawing.Size(220, 197);
            this.ResumeLayout(false);
        }
    }
}
