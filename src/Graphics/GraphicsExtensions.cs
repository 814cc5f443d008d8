using System.Drawing;
using System.Drawing.Drawing2D;

namespace ELLEDEX.MYdea.UI.Graphics
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Draws a box with rounded corners of the given size. Its upper half runs from the from
        /// colour to the to colour, its lower half is filled, and it is outlined in the border
        /// colour inside the rectangle.
        /// </summary>
        public static void DrawPartlyGradientRoundedRectangle(this System.Drawing.Graphics graphics, Rectangle rectangle, Color from, Color to, Color fill, Color border, Size corner)
        {
            var box = new Rectangle(rectangle.X, rectangle.Y, rectangle.Width - 1, rectangle.Height - 1);
            var upperHalf = new Rectangle(box.X, box.Y, box.Width + 1, box.Height / 2);

            using (GraphicsPath path = RoundedRectangle(box, corner))
            using (var gradientBrush = new LinearGradientBrush(upperHalf, from, to, LinearGradientMode.Vertical))
            using (var fillBrush = new SolidBrush(fill))
            using (var borderPen = new Pen(border))
            {
                Region clip = graphics.Clip;
                graphics.SetClip(path, CombineMode.Intersect);
                graphics.FillRectangle(fillBrush, rectangle);
                graphics.FillRectangle(gradientBrush, upperHalf);
                graphics.Clip = clip;

                graphics.DrawPath(borderPen, path);
            }
        }

        private static GraphicsPath RoundedRectangle(Rectangle box, Size corner)
        {
            var path = new GraphicsPath();
            int arcWidth = corner.Width * 2;
            int arcHeight = corner.Height * 2;
            path.AddArc(box.Left, box.Top, arcWidth, arcHeight, 180, 90);
            path.AddArc(box.Right - arcWidth, box.Top, arcWidth, arcHeight, 270, 90);
            path.AddArc(box.Right - arcWidth, box.Bottom - arcHeight, arcWidth, arcHeight, 0, 90);
            path.AddArc(box.Left, box.Bottom - arcHeight, arcWidth, arcHeight, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
