/*
 * A round colour swatch. Setting BrushColor disposes the previous SolidBrush and builds a new one,
 * and OnPaint fills an ellipse the size of the control with it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ELLEDEX.MYdea.UI.Controls
{
	public class ColorChoose : Control
	{
		private Color brushColor;
		// Until BrushColor is set, the swatch paints its default, empty colour.
		private SolidBrush brush = new SolidBrush(Color.Empty);

		public Color BrushColor
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", Justification = "Ok by design")]
            get
			{
                return brushColor;
			}
			// The old brush is disposed before it is replaced, so only the current brush stays
			// alive; Dispose releases that last one.
			set
			{
				brushColor = value;
				if (Brush != null)
					Brush.Dispose();
				Brush = new SolidBrush(brushColor);
			}
		}

		public SolidBrush Brush
		{
			get { return brush; }
			private set { brush = value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillEllipse(Brush, 0, 0, Width, Height);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (Brush != null)
				Brush.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Left empty so no background is painted behind the ellipse; only OnPaint draws.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e", Justification = "Ok by design")]
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
	}
}
