// Replacement for the text measuring of OpenNETCF.Drawing: GraphicsEx and FontEx measure wrapped
// text with System.Drawing.
using System.Drawing;
using System.Windows.Forms;

namespace OpenNETCF.Drawing
{
    public class FontEx
    {
        public FontEx(string name, float size, FontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; private set; }
        public float Size { get; private set; }
        public FontStyle Style { get; private set; }
    }

    public class GraphicsEx
    {
        private readonly Control control;

        private GraphicsEx(Control control)
        {
            this.control = control;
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
            using (System.Drawing.Graphics graphics = control.CreateGraphics())
            using (var measureFont = new Font(font.Name, font.Size, font.Style))
            {
                return graphics.MeasureString(text, measureFont, width);
            }
        }
    }
}
