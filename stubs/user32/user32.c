/* Stand-in for Windows' user32.dll (ReleaseCapture, SendMessage) for programs run on Mono under X11.
 * frmBase moves its borderless window by releasing the mouse capture and sending its title bar a
 * WM_NCLBUTTONDOWN/HT_CAPTION, which on Windows starts the system's move loop. Here SendMessage runs
 * that loop itself: while the left button stays down, the window's top-level X window follows the
 * pointer. Other messages are ignored and return 0. */
#include <unistd.h>

/* The few Xlib calls used, declared here so only the runtime libX11.so.6 is needed. */
typedef unsigned long Window;
typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XCloseDisplay(Display *display);
extern int (*XSetErrorHandler(int (*handler)(Display *, void *)))(Display *, void *);
extern int XQueryTree(Display *, Window, Window *root, Window *parent, Window **children, unsigned int *count);
extern int XGetGeometry(Display *, Window, Window *root, int *x, int *y, unsigned int *width, unsigned int *height, unsigned int *border, unsigned int *depth);
extern int XQueryPointer(Display *, Window, Window *root, Window *child, int *rootX, int *rootY, int *x, int *y, unsigned int *mask);
extern int XMoveWindow(Display *, Window, int x, int y);
extern int XFlush(Display *);
extern int XFree(void *);
#define Button1Mask (1 << 8)

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

static int ignore_errors(Display *display, void *error) { return 0; }

int ReleaseCapture(void) { return 1; }

static Window top_level(Display *display, Window window)
{
    Window root, parent, *children;
    unsigned int count;
    while (XQueryTree(display, window, &root, &parent, &children, &count)) {
        if (children) XFree(children);
        if (parent == root || parent == 0) return window;
        window = parent;
    }
    return 0;
}

int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    if (msg != WM_NCLBUTTONDOWN || wparam != HT_CAPTION) return 0;
    Display *display = XOpenDisplay(NULL);
    if (!display) return 0;
    XSetErrorHandler(ignore_errors);
    Window top = top_level(display, (Window)hwnd);
    Window root, child;
    int left, top_y, x0, y0, x, y, wx, wy;
    unsigned int width, height, border, depth, mask;
    if (top && XGetGeometry(display, top, &root, &left, &top_y, &width, &height, &border, &depth)
        && XQueryPointer(display, top, &root, &child, &x0, &y0, &wx, &wy, &mask)) {
        while (mask & Button1Mask) {
            usleep(10000);
            if (!XQueryPointer(display, top, &root, &child, &x, &y, &wx, &wy, &mask)) break;
            XMoveWindow(display, top, left + x - x0, top_y + y - y0);
            XFlush(display);
        }
    }
    XCloseDisplay(display);
    return 0;
}
