#region

using System.Runtime.InteropServices;

#endregion

namespace VideoConVerterApp
{
    /// <summary>
    /// user32 calls that place windows.
    /// </summary>
    public static class FuncDLL
    {
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(HandleRef hWnd, HandleRef hWndInsertAfter, int x, int y, int cx, int cy, int flags);
    }
}
