/*
 * Stand-in for the Windows libraries the 3D view calls (opengl32.dll, glu32.dll, gdi32.dll and
 * user32.dll), which this machine lacks; belvanor.exe.config maps all four to this library.
 * There is no renderer: drawing and matrix calls draw nothing. Context, DC and pixel-format
 * calls succeed and hand back handles (a window's DC is its handle), SwapBuffers succeeds, and
 * ShowWindow shows (cleared) or hides the X11 window behind a Mono window handle: the client
 * window, whose parent is the top level. Mono's Windows Forms cannot hand keys to a plain
 * NativeWindow, so while a top-level window is shown this stand-in holds the Escape key and, as
 * NativeWindowFullscreen's WM_KEYDOWN does, hides the window on Escape; it looks at each
 * SwapBuffers.
 */
#include <pthread.h>
#include <stdint.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display = 0;
static Window shownTopLevel = 0;
static intptr_t lastContext = 0;

/* The client's top level (its parent), or the client itself where it has none. */
static Window topLevel(Window client, int *isTopLevel)
{
	Window root, parent, grandparent, *children;
	unsigned int count;
	*isTopLevel = 0;
	if (!XQueryTree(display, client, &root, &parent, &children, &count)) return client;
	if (children) XFree(children);
	if (parent == root) return client;
	if (XQueryTree(display, parent, &root, &grandparent, &children, &count)) {
		if (children) XFree(children);
		*isTopLevel = grandparent == root;
	}
	return parent;
}

static void hide(Window client)
{
	int isTopLevel;
	XUnmapWindow(display, topLevel(client, &isTopLevel));
	if (client == shownTopLevel) {
		XUngrabKey(display, XKeysymToKeycode(display, XK_Escape), AnyModifier, DefaultRootWindow(display));
		shownTopLevel = 0;
	}
	XFlush(display);
}

/* user32.dll */
void *GetDC(void *hwnd) { return hwnd; }

int ShowWindow(void *hwnd, int show)
{
	Window client = (Window)(uintptr_t)hwnd;
	int isTopLevel;
	pthread_mutex_lock(&lock);
	if (!display) display = XOpenDisplay(0);
	if (!display) {
		pthread_mutex_unlock(&lock);
		return 0;
	}
	if (!show) {
		hide(client);
	} else {
		XSetWindowBackground(display, client, BlackPixel(display, DefaultScreen(display)));
		XMapWindow(display, client);
		XMapRaised(display, topLevel(client, &isTopLevel));
		XClearWindow(display, client);
		if (isTopLevel && !shownTopLevel) {
			XGrabKey(display, XKeysymToKeycode(display, XK_Escape), AnyModifier, DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
			shownTopLevel = client;
		}
		XFlush(display);
	}
	pthread_mutex_unlock(&lock);
	return 1;
}

/* gdi32.dll */
int ChoosePixelFormat(void *hdc, void *descriptor) { return 1; }
int SetPixelFormat(void *hdc, int format, void *descriptor) { return 1; }

int SwapBuffers(void *hdc)
{
	XEvent event;
	pthread_mutex_lock(&lock);
	while (display && XPending(display)) {
		XNextEvent(display, &event);
		if (event.type == KeyPress && XLookupKeysym(&event.xkey, 0) == XK_Escape && shownTopLevel) hide(shownTopLevel);
	}
	pthread_mutex_unlock(&lock);
	return 1;
}

/* opengl32.dll: contexts */
void *wglCreateContext(void *hdc) { return (void *)++lastContext; }
int wglShareLists(void *context1, void *context2) { return 1; }
int wglMakeCurrent(void *hdc, void *context) { return 1; }

/* opengl32.dll and glu32.dll: drawing and matrices */
void glEnable(unsigned int capability) {}
void glShadeModel(unsigned int mode) {}
void glClearColor(float red, float green, float blue, float alpha) {}
void glClearDepth(double depth) {}
void glDepthFunc(unsigned int function) {}
void glHint(unsigned int target, unsigned int mode) {}
void glViewport(int x, int y, int width, int height) {}
void glMatrixMode(unsigned int mode) {}
void glLoadIdentity(void) {}
void glClear(unsigned int mask) {}
void glTranslatef(float x, float y, float z) {}
void glMultMatrixf(const float *matrix) {}
void glBegin(unsigned int mode) {}
void glColor3f(float red, float green, float blue) {}
void glVertex3f(float x, float y, float z) {}
void glEnd(void) {}
void gluPerspective(double fovy, double aspect, double zNear, double zFar) {}
