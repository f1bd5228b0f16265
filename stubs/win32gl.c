/*
 * Stand-in for the Windows libraries the 3D view calls (opengl32.dll, glu32.dll, gdi32.dll and
 * user32.dll), which this machine lacks; belvanor.exe.config maps all four to this library.
 * There is no renderer: drawing and matrix calls draw nothing. Context, DC and pixel-format
 * calls succeed and hand back handles, SwapBuffers succeeds, and ShowWindow shows or hides the
 * X11 window behind a Mono window handle (the client window; its parent is the top level).
 */
#include <stdint.h>
#include <X11/Xlib.h>

static intptr_t lastContext = 0;

/* user32.dll */
void *GetDC(void *hwnd) { return hwnd; }

int ShowWindow(void *hwnd, int show)
{
	static Display *display = 0;
	Window client = (Window)(uintptr_t)hwnd, root, parent, *children;
	unsigned int count;
	if (!display && !(display = XOpenDisplay(0))) return 0;
	if (!XQueryTree(display, client, &root, &parent, &children, &count)) return 0;
	if (children) XFree(children);
	if (parent == root) parent = client;
	if (show) {
		XMapWindow(display, client);
		XMapRaised(display, parent);
	} else {
		XUnmapWindow(display, parent);
	}
	XFlush(display);
	return 1;
}

/* gdi32.dll */
int ChoosePixelFormat(void *hdc, void *descriptor) { return 1; }
int SetPixelFormat(void *hdc, int format, void *descriptor) { return 1; }
int SwapBuffers(void *hdc) { return 1; }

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
