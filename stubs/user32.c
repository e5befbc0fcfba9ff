/*
 * Stand-in for Windows' user32 under Mono: built with gcc into libuser32.so beside the exe and
 * the tests, where Mono finds it for DllImport("user32.dll"). Only the calls the program makes.
 * Mono has already placed the window, so SetWindowPos and ReleaseCapture succeed with nothing to
 * do; SendMessage returns 0, so dragging the borderless window does not move it here.
 */

int SetWindowPos(void *hWnd, void *hWndInsertAfter, int x, int y, int cx, int cy, int flags)
{
    return 1;
}

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
