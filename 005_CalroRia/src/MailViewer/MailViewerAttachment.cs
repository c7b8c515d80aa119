using CalroRia;

namespace CalroRia.MailViewer
{
  /// <summary>
  /// This class defines an Attachment displayed by the <see cref="MailViewerForm"/>.
  /// </summary>
  public class MailViewerAttachment
  {
    public string Id { get; set; }

    /// <summary>
    /// Gets or sets the <see cref="string"/> file name of the <see cref="MailViewerAttachment"/>.
    /// </summary>
    public string FileName { get; set; }

    public long Size { get; set; }

    /// <summary>
    /// Returns the file name so lists of attachments display it; a null FileName gives null.
    /// </summary>
    public override string ToString()
    {
      return FileName;
    }
  }
}
