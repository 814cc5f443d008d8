/*
 * Declares coredll.dll's GradientFill, plus the mode values for horizontal (0) and vertical (1)
 * rectangle gradients.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Drawing
{
    //<summary>
    //Helper class to handle interop to unmanaged Functions
    //</summary>
    public sealed class Win32Helper
    {
        public const int GRADIENT_FILL_RECT_H = 0;
        public const int GRADIENT_FILL_RECT_V = 1;

        /// <summary>
        /// With SetLastError, the error code can be read with Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        public static extern bool GradientFill(IntPtr hdc, TRIVERTEX[] pVertex, UInt32  dwNumVertex,
        GRADIENT_RECT[] pMesh, UInt32 dwNumMesh, UInt32 dwMode);

        public Win32Helper()
        {
        }
    }
}
