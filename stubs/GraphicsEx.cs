// Replacement for the text measuring of OpenNETCF.Drawing: GraphicsEx and FontEx measure wrapped
// text with System.Drawing, and release what they hold when disposed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OpenNETCF.Drawing
{
    public class FontEx : IDisposable
    {
        public FontEx(string name, float size, FontStyle style)
        {
            Font = new Font(name, size, style);
        }

        internal Font Font { get; private set; }

        public void Dispose()
        {
            Font.Dispose();
        }
    }

    public class GraphicsEx : IDisposable
    {
        private readonly System.Drawing.Graphics graphics;

        private GraphicsEx(Control control)
        {
            graphics = control.CreateGraphics();
        }

        public static GraphicsEx FromControl(Control control)
        {
            return new GraphicsEx(control);
        }

        /// <summary>
        /// The size of the text when it is wrapped at the given width.
        /// </summary>
        public SizeF MeasureString(string text, FontEx font, int width)
        {
            return graphics.MeasureString(text, font.Font, width);
        }

        public void Dispose()
        {
            graphics.Dispose();
        }
    }
}
