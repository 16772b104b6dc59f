/*
 * Holds the topmost insert-after handle and the size and activation flags SetWindowPos takes.
 */
namespace RaldaVel.Class
{
    /// <summary>
    /// Constants for Win32Func.SetWindowPos.
    /// </summary>
    public static class Win32
    {
        public const int HWND_TOPMOST = -1;

        public enum uFlags
        {
            SWP_NOSIZE = 0x0001,
            SWP_NOACTIVATE = 0x0010
        }
    }
}
