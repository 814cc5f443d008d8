/*
 * A panel that drags its single child with the mouse. A press records the pointer and the child's
 * position. Each later move shifts the child by the distance the pointer has travelled since the
 * press. Direction can lock the shift to one axis, and the result is clamped so the child never
 * uncovers any edge of the panel.
 */
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel; 

namespace ELLEDEX.MYdea.UI.Controls
{
	public class ScrollControl : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Point dragStart;
		private Point contentStart;
		private ScrollDirection myDirection;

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
			this.SuspendLayout();
			// 
			// ScrollControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ScrollControl";
			this.ResumeLayout(false);

		}

		public ScrollDirection Direction
		{
			get
			{
				return myDirection;
			}
			set { myDirection = value; }
		}

		public ScrollControl()
		{
			InitializeComponent();
			Direction = ScrollDirection.Both;
		}

		public Control Content
		{
			get
			{
				// With no child or several children this returns null, and then pressing and
				// moving do nothing.
				return (this.Controls.Count == 1) ? this.Controls[0] : null;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (Content != null)
			{
				dragStart = new Point(e.X, e.Y);
				contentStart = Content.Location;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (Content != null)
			{

				int moveX = e.X - dragStart.X;
				int moveY = e.Y - dragStart.Y;
				int newX = contentStart.X + moveX;
				int newY = contentStart.Y + moveY;

				if (Direction == ScrollDirection.Horizontal)
				{
					newY = contentStart.Y;
				}
				if (Direction == ScrollDirection.Vertical)
				{
					newX = contentStart.X;
				}

				// The two bounds are applied in this order. Example: Width 240, Content.Width 600,
				// newX -500; since 100 < 240, newX becomes -360. A child narrower than the panel
				// gets a positive bound, which the next check pins to 0.
				if (Content.Width + newX < Width)
					newX = Width - Content.Width;

				if (newX > 0)
					newX = 0;

				if (Content.Height + newY < Height)
					newY = Height - Content.Height;

				if (newY > 0)
					newY = 0;

				Point newLocation = new Point(newX, newY);
				if (Content.Location != newLocation)
				{
					Content.Location = newLocation;
				}
			}
		}
	}
}
