using System;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

class Scene : Node
{
    private DateTime myLastRenderTime;
    private Form myParentForm;
    private NativeWindow myNativeWindow;
    private NativeWindow myNativeWindowFullscreen;
    unsafe private HDC__* myNativeWindowHandleDC;
    unsafe private HDC__* myNativeWindowFullscreenHandleDC;
    private int myNativeWindowHeight;
    private int myNativeWindowWidth;
    private int myNativeWindowX;
    private int myNativeWindowY;
    unsafe private HGLRC__* myHGLRC;
    unsafe private HGLRC__* myHGLRCFullscreen;
    private Thread myThread;
    private bool myThreadRun;

    /// <summary>
    /// The scene itself has no geometry to draw.
    /// </summary>
    public override void draw()
    {
    }

    unsafe public void hideFullscreen()
    {
        Module.ShowWindow((HWND__*) myNativeWindowFullscreen.Handle.ToPointer(), 0);
    }

    unsafe public void showFullscreen()
    {
        Module.ShowWindow((HWND__*) myNativeWindowFullscreen.Handle.ToPointer(), 5);
    }

    private void initRC()
    {
        Module.glEnable(0x0DE1);
        Module.glShadeModel(0x1D01);
        Module.glClearColor(0.0f, 0.0f, 0.0f, 0.5f);
        Module.glClearDepth(1.0d);
        Module.glEnable(0x0B71);
        Module.glDepthFunc(0x0203);
        Module.glHint(0x0C50, 0x1102);
    }

    private void resizeRC(int newWindowWidth, int newWindowHeight)
    {
        // A zero size is raised to 1 so the aspect ratio below never divides by zero, for example
        // while a window is minimised.
        if (newWindowWidth == 0)
        {
            newWindowWidth = 1;
        }

        if (newWindowHeight == 0)
        {
            newWindowHeight = 1;
        }

        Module.glViewport(0, 0, newWindowWidth, newWindowHeight);

        // The projection is set first, then the model-view matrix is selected and reset so later
        // drawing starts from the identity.
        Module.glMatrixMode(0x1701);
        Module.glLoadIdentity();
        // The view has a 45 degree vertical field, and depth runs from 0.1 to 100 units.
        Module.gluPerspective(45.0d, (float) newWindowWidth / (float) newWindowHeight, 0.1f, 100d);

        Module.glMatrixMode(0x1700);
        Module.glLoadIdentity();
    }
}
