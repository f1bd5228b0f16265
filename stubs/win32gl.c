/*
 * Stand-in for the Windows libraries the 3D view calls (opengl32.dll, glu32.dll, gdi32.dll and
 * user32.dll), which this machine lacks; belvanor.exe.config maps all four to this library.
 * There is no renderer: drawing and matrix calls draw nothing. Context, DC and pixel-format
 * calls succeed and hand back handles (a window's DC is its handle), SwapBuffers succeeds, and
 * ShowWindow shows (cleared and activated) or hides the X11 window behind a Mono window handle:
 * the client window, whose parent is the top level. Mono's Windows Forms cannot hand keys to a
 * plain NativeWindow, so this stand-in does what Windows would then do for the shown window: on
 * Escape it hides it, as NativeWindowFullscreen's WM_KEYDOWN does; it looks at each SwapBuffers.
 */
#include <pthread.h>
#include <stdint.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *display = 0;
static intptr_t lastContext = 0;

static int hide(Window client)
{
	Window root, parent, *children;
	unsigned int count;
	if (!XQueryTree(display, client, &root, &parent, &children, &count)) return 0;
	if (children) XFree(children);
	XUnmapWindow(display, parent == root ? client : parent);
	XFlush(display);
	return 1;
}

/* user32.dll */
void *GetDC(void *hwnd) { return hwnd; }

int ShowWindow(void *hwnd, int show)
{
	Window client = (Window)(uintptr_t)hwnd, root, parent, *children;
	unsigned int count;
	XWindowAttributes attributes;
	int result = 0;
	pthread_mutex_lock(&lock);
	if (!display) display = XOpenDisplay(0);
	if (!display) goto done;
	if (!show) { result = hide(client); goto done; }
	if (!XQueryTree(display, client, &root, &parent, &children, &count)) goto done;
	if (children) XFree(children);
	if (parent == root) parent = client;
	XSetWindowBackground(display, client, BlackPixel(display, DefaultScreen(display)));
	XSelectInput(display, client, KeyPressMask);
	XMapWindow(display, client);
	XMapRaised(display, parent);
	XClearWindow(display, client);
	XSync(display, False);
	if (XGetWindowAttributes(display, client, &attributes) && attributes.map_state == IsViewable)
		XSetInputFocus(display, client, RevertToParent, CurrentTime);
	XFlush(display);
	result = 1;
done:
	pthread_mutex_unlock(&lock);
	return result;
}

/* gdi32.dll */
int ChoosePixelFormat(void *hdc, void *descriptor) { return 1; }
int SetPixelFormat(void *hdc, int format, void *descriptor) { return 1; }

int SwapBuffers(void *hdc)
{
	XEvent event;
	pthread_mutex_lock(&lock);
	while (display && XCheckTypedWindowEvent(display, (Window)(uintptr_t)hdc, KeyPress, &event)) {
		if (XLookupKeysym(&event.xkey, 0) == XK_Escape) hide((Window)(uintptr_t)hdc);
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
