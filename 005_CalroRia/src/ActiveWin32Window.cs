/*
 * Exposes the window active for the calling thread as an IWin32Window, for WinForms calls that
 * take an owner window; the handle is queried anew on every read.
 */
using DevExpress.XtraDialogs;
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using Serilog;
using ServiceStack;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CalroRia
{
    public class ActiveWin32Window : IWin32Window
    {
        [DllImport("user32.dll")]
        private static extern int GetActiveWindow();

        public IntPtr Handle
        {
            get { return (IntPtr)GetActiveWindow(); }
        }
    }
}
