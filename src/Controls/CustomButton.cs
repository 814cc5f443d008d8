/*
 * Paints a button face on each OnPaint: it clears the control to BackColor, draws a rounded box
 * with a partial gradient through the DrawPartlyGradientRoundedRectangle extension, then centres
 * Text over it. Painting reads Text every time, so a change of Text only has to force a repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLEDEX.MYdea.UI.Graphics;

namespace ELLEDEX.MYdea.UI.Controls
{
    /// <summary>
    /// A button drawn as a box of the idea list, with its Text centred in its Font and ForeColor.
    /// </summary>
    public class CustomButton : Control
    {
        private readonly Color fromColor = Color.FromArgb(147, 147, 147);
        private readonly Color toColor = Color.FromArgb(114, 114, 114);
        private readonly Color fillColor = Color.FromArgb(89, 89, 89);
        private readonly Color borderColor = Color.FromArgb(51, 51, 51);

        protected override void OnPaint(PaintEventArgs e)
        {
            // Clearing first means the area outside the rounded corners shows BackColor;
            // MessageBox sets its buttons to its own panel colour so those corners blend in.
            e.Graphics.Clear(BackColor);
            e.Graphics.DrawPartlyGradientRoundedRectangle(ClientRectangle, fromColor, toColor, fillColor, borderColor, new Size(4, 4));

            // Both alignments are Center, so the caption sits in the middle of ClientRectangle
            // both ways.
            var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var textBrush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, textBrush, ClientRectangle, format);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Without Invalidate the old caption stays on screen until something else repaints the
            // control.
            Invalidate();
        }
    }
}
