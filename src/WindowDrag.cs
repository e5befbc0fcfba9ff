#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// user32 calls that let the borderless form be dragged by its image.
    /// </summary>
    public static class WindowDrag
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
