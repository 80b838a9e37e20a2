/* Stand-in for Windows' user32.dll, used off Windows: it has one window, whose handle is 0x1,
   and ShowScrollBar reports each call on standard error instead of changing a window. */
#include <stdio.h>

void *GetForegroundWindow(void)
{
    return (void *)0x1;
}

int ShowScrollBar(void *hWnd, int wBar, int bShow)
{
    fprintf(stderr, "ShowScrollBar(%p, %d, %d)\n", hWnd, wBar, bShow);
    return 1;
}
