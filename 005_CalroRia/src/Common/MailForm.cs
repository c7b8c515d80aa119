using System;
using CalroRia.MailViewer;

namespace CalroRia.Common
{
  /// <summary>
  /// The mail window the views open modally: the <see cref="MailViewerForm"/> with its
  /// <see cref="MailView"/>, which the caller binds to a mail controller.
  /// </summary>
  public class MailForm : MailViewerForm
  {
    public MailForm()
    {
      // Callers start loading the mail before ShowDialog; the view's window must exist by then,
      // so that the loaded mail can be handed to it from the service callback thread.
      IntPtr handle = this.MailView.Handle;
      // A view may hand its own shared controller in; the closed window lets go of it.
      this.FormClosed += (sender, e) => this.MailView.MailController = null;
    }

    public MailView MailView
    {
      get { return this.MailViewerControl; }
    }
  }
}
