/*
 * Hosts the renderer: an OpenGL view embedded as a child window of a form, and a popup window the
 * size of the primary screen that can be shown or hidden, each with its own context and the two
 * sharing lists. start launches a background thread that keeps advancing every child node through
 * the inherited move and draws them into both windows; stop ends that thread and joins it. The
 * Scene is itself the root node, so its child list is what gets animated and drawn.
 */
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
    /// Makes the embedded view as a child window of newParentForm at newRectangle and the hidden
    /// fullscreen window, each with its device context and an OpenGL context sharing lists.
    /// </summary>
    unsafe public Scene(Form newParentForm, System.Drawing.Rectangle newRectangle)
    {
        const int WS_CHILD = 0x40000000;
        const int WS_POPUP = unchecked((int)0x80000000);

        myParentForm = newParentForm;
        myNativeWindowX = newRectangle.X;
        myNativeWindowY = newRectangle.Y;
        myNativeWindowWidth = newRectangle.Width;
        myNativeWindowHeight = newRectangle.Height;

        CreateParams myCreateParams = new CreateParams();
        myCreateParams.Caption = "";
        myCreateParams.Parent = myParentForm.Handle;
        myCreateParams.Style = WS_CHILD;
        myCreateParams.X = myNativeWindowX;
        myCreateParams.Y = myNativeWindowY;
        myCreateParams.Width = myNativeWindowWidth;
        myCreateParams.Height = myNativeWindowHeight;
        myNativeWindow = new NativeWindow();
        myNativeWindow.CreateHandle(myCreateParams);
        // Shown after it is made: Mono cannot map a NativeWindow made visible.
        Module.ShowWindow((HWND__*) myNativeWindow.Handle.ToPointer(), 5);

        // The fullscreen window is created here but not shown; showFullscreen and hideFullscreen
        // toggle it later.
        System.Drawing.Rectangle myScreen = Screen.PrimaryScreen.Bounds;
        CreateParams myCreateParamsFullscreen = new CreateParams();
        myCreateParamsFullscreen.Caption = "BELVANOR";
        myCreateParamsFullscreen.Style = WS_POPUP;
        myCreateParamsFullscreen.Width = myScreen.Width;
        myCreateParamsFullscreen.Height = myScreen.Height;
        myNativeWindowFullscreen = new NativeWindowFullscreen();
        myNativeWindowFullscreen.CreateHandle(myCreateParamsFullscreen);

        myNativeWindowHandleDC = createDC(myNativeWindow);
        myHGLRC = Module.wglCreateContext(myNativeWindowHandleDC);
        myNativeWindowFullscreenHandleDC = createDC(myNativeWindowFullscreen);
        myHGLRCFullscreen = Module.wglCreateContext(myNativeWindowFullscreenHandleDC);
        // Sharing lets objects created in either context be used in the other.
        Module.wglShareLists(myHGLRC, myHGLRCFullscreen);

        // Each context is made current in turn so that initRC and resizeRC apply their state to
        // it.
        Module.wglMakeCurrent(myNativeWindowHandleDC, myHGLRC);
        initRC();
        resizeRC(myNativeWindowWidth, myNativeWindowHeight);
        Module.wglMakeCurrent(myNativeWindowFullscreenHandleDC, myHGLRCFullscreen);
        initRC();
        resizeRC(myScreen.Width, myScreen.Height);
        // Released so the render thread can make the contexts current, since an OpenGL context is
        // current on at most one thread at a time.
        Module.wglMakeCurrent(null, null);
    }

    /// <summary>
    /// The window's device context with a pixel format chosen for OpenGL.
    /// </summary>
    unsafe private HDC__* createDC(NativeWindow newNativeWindow)
    {
        HDC__* myHDC = Module.GetDC((HWND__*) newNativeWindow.Handle.ToPointer());
        tagPIXELFORMATDESCRIPTOR myPixelFormatDescriptor;
        int myPixelFormat = Module.ChoosePixelFormat(myHDC, &myPixelFormatDescriptor);
        // A window's pixel format can be set only once, so this runs once per window.
        Module.SetPixelFormat(myHDC, myPixelFormat, &myPixelFormatDescriptor);
        return myHDC;
    }

    public void start()
    {
        // Reset here so the first move covers only the time since start and not the time since
        // construction.
        myLastRenderTime = DateTime.Now;
        myThreadRun = true;
        myThread = new Thread(new ThreadStart(run));
        // A background thread does not keep the process alive if stop is never called.
        myThread.IsBackground = true;
        myThread.Start();
    }

    public void stop()
    {
        // The loop checks the flag once per pass, so Join waits for the current pass, including
        // its sleep, to finish.
        myThreadRun = false;
        if (myThread != null)
        {
            myThread.Join();
        }
    }

    /// <summary>
    /// Each pass moves the scene by the time since the last and draws it in both windows.
    /// </summary>
    unsafe private void run()
    {
        while (myThreadRun)
        {
            DateTime myNow = DateTime.Now;
            // The Scene's inherited move advances every child; with the 20 ms sleep plus render
            // time, each pass covers somewhat more than 20 ms.
            move(myNow - myLastRenderTime);
            myLastRenderTime = myNow;
            render(myNativeWindowHandleDC, myHGLRC);
            render(myNativeWindowFullscreenHandleDC, myHGLRCFullscreen);
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// Clears, then draws every node at its position, turned to its forward and up.
    /// </summary>
    unsafe private void render(HDC__* newHDC, HGLRC__* newHGLRC)
    {
        Module.wglMakeCurrent(newHDC, newHGLRC);
        Module.glClear(0x00004100);
        foreach (Node myNode in myNodes)
        {
            Vex myPosition = myNode.getPosition();
            Vex myRight = myNode.getRight();
            Vex myUp = myNode.getUp();
            Vex myBackward = myNode.getBackward();
            // The columns are right, up and backward, read column by column as OpenGL does, so
            // local +X, +Y and +Z map to the node's right, up and backward, and local -Z points
            // along forward.
            float* myMatrix = stackalloc float[16];
            myMatrix[0] = myRight.myX; myMatrix[1] = myRight.myY; myMatrix[2] = myRight.myZ; myMatrix[3] = 0.0f;
            myMatrix[4] = myUp.myX; myMatrix[5] = myUp.myY; myMatrix[6] = myUp.myZ; myMatrix[7] = 0.0f;
            myMatrix[8] = myBackward.myX; myMatrix[9] = myBackward.myY; myMatrix[10] = myBackward.myZ; myMatrix[11] = 0.0f;
            myMatrix[12] = 0.0f; myMatrix[13] = 0.0f; myMatrix[14] = 0.0f; myMatrix[15] = 1.0f;
            // Reset for each node so transforms do not build up; translating before multiplying
            // means vertices are rotated first and then offset.
            Module.glLoadIdentity();
            Module.glTranslatef(myPosition.myX, myPosition.myY, myPosition.myZ);
            Module.glMultMatrixf(myMatrix);
            // Only direct children get a transform here; their own children are not visited by
            // this loop.
            myNode.draw();
        }
        // Both windows are drawn on every pass, whether or not the fullscreen one is visible.
        Module.SwapBuffers(newHDC);
    }

    /// <summary>
    /// The root draws nothing itself; render draws its children.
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

    /// <summary>
    /// Sets fixed state in whichever context is current; the constructor calls it once for each
    /// context.
    /// </summary>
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
        // Zero sizes become 1 so the aspect ratio never divides by zero. Example: 800 by 600 gives
        // a 45 degree view with aspect 1.333, clipped between 0.1 and 100 units.
        if (newWindowWidth == 0)
        {
            newWindowWidth = 1;
        }

        if (newWindowHeight == 0)
        {
            newWindowHeight = 1;
        }

        Module.glViewport(0, 0, newWindowWidth, newWindowHeight);

        Module.glMatrixMode(0x1701);
        Module.glLoadIdentity();
        Module.gluPerspective(45.0d, (float) newWindowWidth / (float) newWindowHeight, 0.1f, 100d);

        // Leaves this other matrix mode selected and reset, and render relies on that when it
        // loads the identity and translates for each node.
        Module.glMatrixMode(0x1700);
        Module.glLoadIdentity();
    }
}
