/*
 * A vertex for GradientFill: a position plus four 16-bit colour channels in sequential layout.
 */
using System.Runtime.InteropServices;
using System.Drawing;

namespace Microsoft.Drawing
{
    [StructLayout(LayoutKind.Sequential)]
    public struct TRIVERTEX
    {
        public int x;
        public int y;
        public ushort Red;
        public ushort Green;
        public ushort Blue;
        public ushort Alpha;

        public TRIVERTEX(int x, int y, Color color) :
            this(x, y, color.R, color.G, color.B, color.A)
        {
        }


        public TRIVERTEX(int x, int y, ushort red, ushort green, ushort blue, ushort alpha)
        {
            this.x = x;
            this.y = y;
            // Each 8-bit channel moves into the high byte of its 16-bit field, so red 255 becomes
            // 0xFF00 (65280).
            this.Red = (ushort)(red << 8);
            this.Green = (ushort)(green << 8);
            this.Blue = (ushort)(blue << 8);
            this.Alpha = (ushort)(alpha << 8);
        }
    }
}
