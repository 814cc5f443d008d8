// Replacement for ELLEDEX.Touch, the touch-gesture library: TouchControl recognises a left or right
// swipe of the mouse from button down to button up, on the control or on any of its children.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLEDEX.Touch
{
    public enum GestureType
    {
        Left,
        Right
    }

    public class GestureRecognizedEventArgs : EventArgs
    {
        public GestureRecognizedEventArgs(GestureType gesture)
        {
            Gesture = gesture;
        }

        public GestureType Gesture { get; private set; }
    }

    public class TouchControl : UserControl
    {
        private Point swipeStart;

        /// <summary>
        /// The width of the sector, in percent of the circle, that a swipe must lie in, centred on
        /// the direction to the right or to the left.
        /// </summary>
        public double RangeInPercentageOfUnitCircle { get; set; }

        public event EventHandler<GestureRecognizedEventArgs> GestureRecognized;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseDown += ChildMouseDown;
            e.Control.MouseUp += ChildMouseUp;
        }

        private void ChildMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(ToOwnCoordinates((Control)sender, e));
        }

        private void ChildMouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(ToOwnCoordinates((Control)sender, e));
        }

        private MouseEventArgs ToOwnCoordinates(Control child, MouseEventArgs e)
        {
            Point point = PointToClient(child.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            swipeStart = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            int dx = e.X - swipeStart.X;
            int dy = e.Y - swipeStart.Y;
            if (Math.Abs(dx) < SystemInformation.DragSize.Width && Math.Abs(dy) < SystemInformation.DragSize.Height)
                return;

            // Angle from the direction to the right, in degrees from -180 to 180; screen y grows
            // downwards.
            double angle = Math.Atan2(-dy, dx) * 180 / Math.PI;
            double halfRange = RangeInPercentageOfUnitCircle * 360 / 100 / 2;

            if (Math.Abs(angle) <= halfRange)
                OnGestureRecognized(GestureType.Right);
            else if (180 - Math.Abs(angle) <= halfRange)
                OnGestureRecognized(GestureType.Left);
        }

        private void OnGestureRecognized(GestureType gesture)
        {
            EventHandler<GestureRecognizedEventArgs> handler = GestureRecognized;
            if (handler != null) handler(this, new GestureRecognizedEventArgs(gesture));
        }
    }
}
