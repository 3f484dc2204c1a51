/*
 * Declares user32's SetForegroundWindow, which returns true when Windows brought the given window
 * to the front.
 */
using System;
using System.Runtime.InteropServices;

namespace Galsavio.Communication.Center.Core.Native
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
