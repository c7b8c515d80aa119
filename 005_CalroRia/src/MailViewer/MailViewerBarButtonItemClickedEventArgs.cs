using DevExpress.XtraBars;
using System;

namespace CalroRia.MailViewer
{
  /// <summary>
  /// This class extends the <see cref="EventArgs"/> class for the <see cref="MailViewerForm.BarButtonItemClicked"/> event.
  /// </summary>
  public class MailViewerBarButtonItemClickedEventArgs : EventArgs
  {
    /// <summary>
    /// Gets the <see cref="BarButtonItem"/> object that generated the event.
    /// </summary>
    public BarButtonItem Item { get; }

    /// <summary>
    /// Constructs an instance of <see cref="MailViewerBarButtonItemClickedEventArgs"/> class.
    /// </summary>
    /// <param name="item">The <see cref="BarButtonItem"/> object that generated the event.</param>
    public MailViewerBarButtonItemClickedEventArgs(BarButtonItem item)
    {
      // Stored as given without a null check. Handlers of MailViewerForm.BarButtonItemClicked
      // receive this button and may see null if null was passed.
      Item = item;
    }
  }
}
