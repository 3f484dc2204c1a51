/*
 * Stand-in for Windows' user32 (the window manager) under Mono: only the function the
 * installer imports. Built as libuser32.so, which Mono loads for "user32.dll". There is no
 * Windows window manager here, so bringing a window to the front always succeeds.
 */
int SetForegroundWindow(void *hWnd)
{
    (void)hWnd;
    return 1;
}
