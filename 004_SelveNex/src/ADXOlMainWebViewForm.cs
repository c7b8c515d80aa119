/*
 * Hosts the single shared main view control inside an Outlook form. The control is added to this
 * form's Controls when the form is shown and removed when it is hidden, so one instance moves
 * between form instances rather than being rebuilt. The constructor also sets an internal control
 * state flag through reflection. The remaining handlers only log.
 */
namespace SelveNex
{
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using AddinExpress.OL;

    public partial class ADXOlMainWebViewForm : ADXOlForm
    {
        private IContainer components;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ADXOlMainWebViewForm()
        {
            this.InitializeComponent();
            // SetState is not public on the WinForms Control base, so it is reached through
            // reflection with a fixed state value and false.
            base.GetType().InvokeMember("SetState", BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Instance, null, this, new object[] { 0x80000, false });
        }

        private void ADXOlMainWebViewForm_ADXAfterFormHide(object sender, ADXAfterFormHideEventArgs e)
        {
            log.Debug("MainWebViewForm hide ...");
            // Detaching the shared view here means disposing this form does not dispose the view
            // along with its child controls.
            base.Controls.Remove(AddInApplication.MainView);
        }

        private void ADXOlMainWebViewForm_ADXAfterFormShow()
        {
            log.Debug("MainWebViewForm show ...");
            Control mainView = AddInApplication.MainView;
            // The shared getter replaces the view only once IsDisposed is true, so a view that is
            // still disposing could be returned and is not attached.
            if (!mainView.Disposing && !mainView.IsDisposed)
            {
                base.Controls.Add(mainView);
            }
        }

        private void ADXOlMainWebViewForm_Activated(object sender, EventArgs e)
        {
            log.Debug("Activated ...");
        }

        private void ADXOlMainWebViewForm_Deactivate(object sender, EventArgs e)
        {
            log.Debug("Deactivate ...");
        }

        private void ADXOlMainWebViewForm_Load(object sender, EventArgs e)
        {
            log.Debug("MainWebViewForm load ...");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
