/*
 * Suspends and resumes painting of a control through the Win32 WM_SETREDRAW message; calls should
 * be paired, because a control left suspended does not repaint.
 */
using System;
using System.Windows.Forms;

namespace CalroRia
{
    class DrawingControl
    {
        const int WM_SETREDRAW = 11;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
                                Int32 wMsg, bool wParam, Int32 lParam);

        public static void SuspendDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            // Forces a repaint, because changes made while drawing was suspended were not drawn.
            parent.Refresh();
        }
    }
}
