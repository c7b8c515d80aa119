/*
 * Lazily creates the one MainView shared by the add-in. The view is created on first access and
 * created again whenever the previous instance has been disposed. Callers always get a live view
 * this way.
 */
namespace SelveNex
{
    using log4net;
    using CalroRia;
    using System;
    using System.Reflection;

    public static class AddInApplication
    {
        private static MainView mainView;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static MainView MainView
        {
            get
            {
                if ((mainView == null) || mainView.IsDisposed)
                {
                    log.DebugFormat("Creating new MainView", new object[0]);
                    mainView = new MainView();
                    // The handler only logs; the actual replacement happens on the next getter
                    // call, which sees IsDisposed.
                    mainView.Disposed += delegate (object s, EventArgs e) {
                        log.DebugFormat("MainView disposed.", new object[0]);
                    };
                }
                return mainView;
            }
        }
    }
}
