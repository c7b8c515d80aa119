/*
 * Keeps one reusable mail viewer window that shows messages through an embedded MailView control
 * and saves its layout under "MailView". It forwards the control's toolbar clicks to a static
 * event. ShowMessage builds the shared form on first use and disposes and clears it when it
 * closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace CalroRia.MailViewer
{
  public partial class MailViewerForm : XtraForm
  {
    /// <summary>
    /// Null until ShowMessage creates the form, and set back to null when it closes.
    /// </summary>
    public static MailViewerForm Instance;
    public static event EventHandler<MailViewerBarButtonItemClickedEventArgs> BarButtonItemClicked;

    protected static void OnBarItemClicked(object instance, MailViewerBarButtonItemClickedEventArgs ea)
    {
      BarButtonItemClicked?.Invoke(instance, ea);
    }

    /// <summary>
    /// Constructs the <see cref="MailViewerForm"/>.
    /// </summary>
    public MailViewerForm()
    {
      InitializeComponent();

      // Runs after InitializeComponent so that saved layout values replace the designer defaults.
      Settings.RestoreFormLayout("MailView", this);
    }

    private void MailForm_Load(object sender, EventArgs e)
    {
    }

    private void MailForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      Settings.SaveFormLayout("MailView", this);
    }

    private void MailForm_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    public CalroRia.Common.MailView MailViewerControl
    {
      get { return mailViewerControl; }
    }

    /// <summary>
    /// Shows a message in a new <see cref="MailViewerForm"/> instance or reuses the existing instance if it is already present.
    /// </summary>
    /// <param name="message">The message to be shown.</param>
    public static void ShowMessage(MailViewerMessage message, bool mailDepotBarItemsVisible)
    {
      if (Instance == null)
      {
        Instance = new MailViewerForm();

        Instance.FormClosed += (s, e) =>
        {
          Instance.Dispose();
          // Clearing it makes the next ShowMessage build a new form instead of reusing a disposed
          // one.
          Instance = null;
        };

        Instance.mailViewerControl.BarButtonItemClicked
           += (s, e) =>
           {
             OnBarItemClicked(Instance, e);
           };
      }

      Instance.mailViewerControl.MailDepotBarItemsVisible = mailDepotBarItemsVisible;

      Instance.Text = message.Subject;

      // An already visible window just gets the new message and title.
      if (!Instance.Visible)
      {
        Instance.Show(App.Instance.HostWindow);
      }

      Instance.mailViewerControl.ShowMessage(message);
    }
  }
}
