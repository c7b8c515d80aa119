using System;
using System.Collections.Generic;

namespace CalroRia.MailViewer
{
  /// <summary>
  /// Where a <see cref="MailViewerMessage"/> comes from.
  /// </summary>
  public enum MessageType
  {
    MailDepot
  }

  /// <summary>
  /// A message as the <see cref="MailViewerForm"/> shows it: header fields, body and attachment
  /// lists, plus the archive keys it was read with.
  /// </summary>
  public class MailViewerMessage
  {
    public string StorageId { get; set; }

    public string TransactionId { get; set; }

    public int ActionIdx { get; set; }

    public MessageType MessageType { get; set; }

    public DateTime Date { get; set; }

    public string Sender { get; set; }

    public string Subject { get; set; }

    public List<string> To { get; set; } = new List<string>();

    public List<string> Cc { get; set; } = new List<string>();

    /// <summary>
    /// True when <see cref="Body"/> holds HTML, false for plain text.
    /// </summary>
    public bool IsHtmlBody { get; set; }

    public string Body { get; set; }

    public List<MailViewerAttachment> Attachments { get; } = new List<MailViewerAttachment>();

    public List<MailViewerAttachment> EmbeddedResources { get; } = new List<MailViewerAttachment>();
  }
}
