/* Stand-in for the user32 functions the forms import (IsIconic, SetForegroundWindow, ShowWindow, SetWindowPos).
   Windows' window manager can't be had under Mono/X11: a window is never minimised and is always brought to front.
   Built by gcc in the build (002_Selrivik/Selrivik.csproj) as libuser32.so, mapped by the dllmap lines of App.config. */
#include <stdint.h>

int IsIconic(intptr_t hWnd) { (void)hWnd; return 0; }
int SetForegroundWindow(intptr_t hWnd) { return hWnd != 0; }
int ShowWindow(intptr_t hWnd, int nCmdShow) { (void)nCmdShow; return hWnd != 0; }
intptr_t SetWindowPos(intptr_t hWnd, int after, int x, int y, int cx, int cy, int flags)
{ (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return hWnd != 0; }
