/*
 * Draws one idea as a tile: a rounded box with a gradient, the idea's name, and its date. Setting
 * Idea renders everything once into an offscreen bitmap, and OnPaintBackground then copies that
 * bitmap. It copies only while the tile's bounds overlap the Rectangle of its parent IdeaRepeater.
 * ScaleControl stores the DPI factor, and DrawOffscreen multiplies the margin, corner size and
 * date band by it. Because that factor is read at draw time, scaling should happen before Idea is
 * set. A mouse-up raises IdeaClicked carrying the current Idea.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Domain;
using ELLEDEX.MYdea.UI.Graphics;

namespace ELLEDEX.MYdea.UI.Controls
{
    public partial class IdeaRepeaterItem : UserControl
    {
        #region Fonts, colors and brushes

        private readonly Font nameFont = new Font("Arial", 12f, FontStyle.Bold);
        /// <summary>
        /// The two gradient end colors, the fill and the border are passed together to
        /// DrawPartlyGradientRoundedRectangle.
        /// </summary>
        private readonly Color fromColor = Color.FromArgb(147, 147, 147);
        private readonly Color toColor = Color.FromArgb(114, 114, 114);
        private readonly Color fillColor = Color.FromArgb(89, 89, 89);
        private readonly Color borderColor = Color.FromArgb(51, 51, 51);
        private readonly Brush textBrush = new SolidBrush(Color.White);
        private readonly Font dateFont = new Font("Arial", 6f, FontStyle.Italic);
        /// <summary>
        /// Created on the first DrawOffscreen at the ClientSize of that moment and reused for every
        /// later redraw, so a later resize does not change its size.
        /// </summary>
        private Bitmap bmpOffscreen;
        #endregion
        private IdeaInformation idea;
        /// <summary>
        /// Stays 1 by 1 until ScaleControl runs, so offsets are used in design pixels.
        /// </summary>
        private SizeF factor = new SizeF(1, 1);
        /// <summary>
        /// Horizontal inset for the name, in design pixels; it is multiplied by Factor.Width when
        /// drawing.
        /// </summary>
        private int margin;

        public IdeaRepeaterItem()
        {
            InitializeComponent();
            Margin = 4;
        }

        public IdeaInformation Idea
        {
            get { return idea; }
            set
            {
                idea = value;
                IdeaChanged();
            }
        }

        public bool InPaintArea
        {
            // Both rectangles use Left/Top, so this compares the tile's position within the parent
            // against the Rectangle the parent IdeaRepeater exposes.
            get { return Rectangle.IntersectsWith((Parent as IdeaRepeater).Rectangle); }
        }

        Rectangle Rectangle
        {
            get { return new Rectangle(Left, Top, Width, Height); }
        }

        SizeF Factor
        {
            get { return factor; }
            set { factor = value; }
        }


        public int Margin
        {
            get { return margin; }
            set { margin = value; }
        }

        public event EventHandler<IdeaClickEventArgs> IdeaClicked;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any mouse button raises the event, and no event is raised when nobody has
            // subscribed.
            if (IdeaClicked != null) IdeaClicked(this, new IdeaClickEventArgs(Idea));
        }

        private void IdeaChanged()
        {
            DrawOffscreen();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // Factor stays 1 by 1, the factor at the design DPI, until ScaleControl runs.
            Factor = factor;
            base.ScaleControl(factor, specified);
        }

        private void DrawOffscreen()
        {

            if (bmpOffscreen == null)
            {
                // Sized once; later calls draw over the same bitmap after clearing it to
                // BackColor.
                bmpOffscreen = new Bitmap(ClientSize.Width, ClientSize.Height);
            }
            using (System.Drawing.Graphics gOffscreen = System.Drawing.Graphics.FromImage(bmpOffscreen))
            {
                gOffscreen.Clear(BackColor);

                var parentRectangle = new Rectangle(0, 0, Width, Height);

                // draw boxes
                gOffscreen.DrawPartlyGradientRoundedRectangle(parentRectangle, fromColor, toColor, fillColor, borderColor, new Size((int)(4 * Factor.Width), (int)(4 * Factor.Height)));

                var format = new StringFormat { Alignment = StringAlignment.Center };
                // The name is centred in the width minus a scaled margin on each side. With width
                // 220, Margin 4 and factor 1, this gives x 4 and width 212; at factor 2 with width
                // 440 it gives x 8 and width 424.
                var nameRectangle = new Rectangle((int)(Margin * Factor.Width), 0, (int)(Rectangle.Width - (Margin * Factor.Width * 2)), Rectangle.Height);

                gOffscreen.DrawString(idea.Name, nameFont, textBrush, nameRectangle, format);

                // datetime 
                var componentRectangle = new Rectangle(0, (int)(30 * Factor.Height), Rectangle.Width, (int)(15 * Factor.Height));
                // The date band starts 30 scaled pixels down and is 15 high, so at factor 1 it
                // fills rows 30 to 45 of the 45-pixel tile. Month names follow the current
                // culture.
                gOffscreen.DrawString(idea.IdeaDateTime.ToString("dd-MMM-yyyy HH:mm"), dateFont, textBrush, componentRectangle, format);
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Tiles outside the parent's rectangle skip drawing entirely. Idea must have been set
            // first, because that is what creates the bitmap.
            if (InPaintArea)
            {
                e.Graphics.DrawImage(bmpOffscreen, 0, 0);
            }
        }

        ~IdeaRepeaterItem()
        {
            bmpOffscreen.Dispose();
        }
        
    }
}
