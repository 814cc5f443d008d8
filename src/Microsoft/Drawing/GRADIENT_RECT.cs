/*
 * A pair of indexes into a TRIVERTEX array that mark the two corners of one GradientFill
 * rectangle.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    [StructLayout(LayoutKind.Sequential)]
    public struct GRADIENT_RECT
    {
        public UInt32 UpperLeft;
        public UInt32 LowerRight;

        public GRADIENT_RECT(UInt32 ul, UInt32 lr)
        {
            UpperLeft = ul;
            LowerRight = lr;
        }
    }
}
