/*
 * Subclasses NativeWindow to intercept window messages: Escape key presses and close requests hide
 * the window with ShowWindow, and system move commands are dropped so the window cannot be
 * dragged. Every other message goes to the base procedure.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal class NativeWindowFullscreen : NativeWindow
{
    [DllImport("user32.dll")]
    private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

    protected override void WndProc(ref Message newMessage)
    {
        const int WM_CLOSE       = 16;          // WinUser.h
        const int WM_KEYDOWN     = 256;
        const int VK_ESCAPE      = 27;          // Winuser.h
        const int WM_SYSCOMMAND  = 274;
        const int SC_MOVE        = 61456;      // Winuser.h

        switch(newMessage.Msg) {
            case WM_KEYDOWN:
                // Only the low 16 bits of WParam, the virtual-key code, are compared. Escape hides
                // the window, and any other key passes on.
                if((ushort)newMessage.WParam.ToInt64() == VK_ESCAPE)
                    ShowWindow( Handle, 0 );   // hide
                else
                    base.WndProc(ref newMessage);
                break;

            case WM_CLOSE:
                // Hiding instead of passing the message on keeps the window and its handle alive.
                ShowWindow( Handle, 0 );   // hide
                break;

            case WM_SYSCOMMAND:
                // Windows uses the low four bits of the command internally, so they are masked off
                // before comparing with SC_MOVE.
                if((newMessage.WParam.ToInt32() & 0xfff0) == SC_MOVE)
                    return;
                base.WndProc(ref newMessage);
                break;
            
            default:
                base.WndProc(ref newMessage);
                break;
        }
    }
}
