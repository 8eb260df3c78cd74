/* Stand-in for the user32 functions the forms import (IsIconic, SetForegroundWindow, ShowWindow, SetWindowPos).
   Windows' window manager can't be had under Mono/X11: a window is never minimised; SetForegroundWindow and ShowWindow
   map and raise the top-level X window that holds the handle's window (through libX11, loaded at run time).
   Built by gcc in the build (002_Selrivik/Selrivik.csproj) as libuser32.so, mapped by the dllmap lines of App.config. */
#include <stdint.h>
#include <dlfcn.h>

typedef unsigned long Window;
static void *display;
static int (*pXQueryTree)(void *, Window, Window *, Window *, Window **, unsigned int *);
static int (*pXFree)(void *);
static int (*pXMapRaised)(void *, Window);
static int (*pXFlush)(void *);

/* Maps and raises the child of the root window that holds hWnd (under Mono a handle is an X window); 0 when it can't. */
static int Alza(intptr_t hWnd)
{
    Window w = (Window)hWnd, radice, padre, *figli;
    unsigned int n;
    if (!display)
    {
        void *x11 = dlopen("libX11.so.6", RTLD_NOW);
        void *(*pXOpenDisplay)(const char *) = x11 ? (void *(*)(const char *))dlsym(x11, "XOpenDisplay") : 0;
        if (!pXOpenDisplay) return 0;
        pXQueryTree = dlsym(x11, "XQueryTree"); pXFree = dlsym(x11, "XFree");
        pXMapRaised = dlsym(x11, "XMapRaised"); pXFlush = dlsym(x11, "XFlush");
        if (!(display = pXOpenDisplay(0))) return 0;
    }
    if (!w) return 0;
    for (;;)
    {
        if (!pXQueryTree(display, w, &radice, &padre, &figli, &n)) return 0;
        if (figli) pXFree(figli);
        if (!padre || padre == radice) break;
        w = padre;
    }
    pXMapRaised(display, w);
    pXFlush(display);
    return 1;
}

int IsIconic(intptr_t hWnd) { (void)hWnd; return 0; }
int SetForegroundWindow(intptr_t hWnd) { return Alza(hWnd); }
int ShowWindow(intptr_t hWnd, int nCmdShow) { (void)nCmdShow; return Alza(hWnd); }
intptr_t SetWindowPos(intptr_t hWnd, int after, int x, int y, int cx, int cy, int flags)
{ (void)after; (void)x; (void)y; (void)cx; (void)cy; (void)flags; return hWnd != 0; }
