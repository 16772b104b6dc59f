using System;
using System.Runtime.InteropServices;

namespace RaldaVel.Class
{
    /// <summary>
    /// The Windows functions the windows and the language lookup call.
    /// </summary>
    public static class Win32Func
    {
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        [DllImport("kernel32.dll")]
        public static extern ushort GetSystemDefaultUILanguage();
    }
}
