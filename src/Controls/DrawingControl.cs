/*
 * Lets the user draw freehand strokes with a 2-pixel black pen into BackGroundImage, and paints
 * that bitmap as the control's whole surface. Pressing the mouse starts a stroke and binds
 * graphicsHandle to the bitmap. Each move while pressed draws one segment through that handle and
 * repaints. Releasing ends the stroke.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ELLEDEX.MYdea.UI.Controls
{
    public class DrawingControl : Control
    {
        private readonly Pen strokePen = new Pen(Color.Black, 2);
        private bool captureMouseCoordinates;
        /// <summary>
        /// This is the start of the next segment. Its X and Y are changed in place, which works
        /// because it is a field and not a property.
        /// </summary>
        private Point lastMouseCoordinates = new Point(0, 0);

        private System.Drawing.Graphics graphicsHandle;

        public Bitmap BackGroundImage { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            LoadBackgroundImageIfInvalid();
            
            e.Graphics.DrawImage(BackGroundImage, 0, 0);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // We want this to be blank, therefore we override.
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A second press before a release keeps the stroke in progress and its handle.
            if(captureMouseCoordinates) return;

            captureMouseCoordinates = true;
            // Each stroke draws into the bitmap set now, which a new idea replaces.
            LoadBackgroundImage();
            lastMouseCoordinates.X = e.X;
            lastMouseCoordinates.Y = e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            captureMouseCoordinates = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if(!captureMouseCoordinates) return;

            // With no handle nothing is drawn, but the control still repaints. For example, after
            // a press at (10,10), a move to (15,12) draws that segment and makes (15,12) the next
            // start.
            if (graphicsHandle != null)
            {
                graphicsHandle.DrawLine(strokePen, lastMouseCoordinates.X, lastMouseCoordinates.Y, e.X, e.Y);

                lastMouseCoordinates.X = e.X;
                lastMouseCoordinates.Y = e.Y;
            }

            Invalidate();
        }

        private void LoadBackgroundImageIfInvalid()
        {
            // Rebinds the handle when the bitmap is missing or its size differs from the
            // control's.
            if (BackGroundImage == null || BackGroundImage.Width != Width || BackGroundImage.Height != Height)
            {
                LoadBackgroundImage();
            }
        }

        private void LoadBackgroundImage()
        {
            // The handle made before is released, since each one holds a native graphics object.
            if (graphicsHandle != null) graphicsHandle.Dispose();
            graphicsHandle = System.Drawing.Graphics.FromImage(BackGroundImage);
        }
    }
}
