using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using CalroRia.MailViewer;

namespace CalroRia.Common
{
  using Solterix.Api.Model.Entity;

  /// <summary>
  /// The mail header (sender, recipients, date, subject, attachments) above the body, and the
  /// members the mail window <see cref="MailViewerForm"/> calls on its viewer control.
  /// </summary>
  public partial class MailView
  {
    #region Member

    private TableLayoutPanel headerPanel;
    private BarButtonItem bbiShowHistory;
    private BarButtonItem bbiSave;
    private BarButtonItem bbiDeliver;
    private BarButtonItem bbiForward;
    private bool mailDepotBarItemsVisible;
    private bool toolBarClicksHooked;
    private EventHandler<MailViewerBarButtonItemClickedEventArgs> barButtonItemClicked;

    #endregion

    #region Events

    /// <summary>
    /// Raised with the tool bar button the user clicked (previous, next and the mail depot items).
    /// </summary>
    public event EventHandler<MailViewerBarButtonItemClickedEventArgs> BarButtonItemClicked
    {
      add
      {
        this.HookToolBarClicks();
        this.barButtonItemClicked += value;
      }
      remove
      {
        this.barButtonItemClicked -= value;
      }
    }

    #endregion

    #region Property

    /// <summary>
    /// Shows the mail depot commands (history, save, deliver, forward) in the tool bar.
    /// </summary>
    public bool MailDepotBarItemsVisible
    {
      get => this.mailDepotBarItemsVisible;
      set
      {
        this.mailDepotBarItemsVisible = value;
        if (value && this.bbiShowHistory == null)
        {
          this.bbiShowHistory = this.AddViewerBarItem("bbiShowHistory", "History", true);
          this.bbiSave = this.AddViewerBarItem("bbiSave", "Save", true);
          this.bbiDeliver = this.AddViewerBarItem("bbiDeliver", "Deliver", true);
          this.bbiForward = this.AddViewerBarItem("bbiForward", "Forward", false);
        }
        if (this.bbiShowHistory != null)
        {
          BarItemVisibility visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
          this.bbiShowHistory.Visibility = visibility;
          this.bbiSave.Visibility = visibility;
          this.bbiDeliver.Visibility = visibility;
          this.bbiForward.Visibility = visibility;
        }
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Shows a message whose header and body are already loaded.
    /// </summary>
    public void ShowMessage(MailViewerMessage message)
    {
      if (this.Parent is Form)
      {
        ((Form)this.Parent).Text = message.Subject;
      }

      List<Control> attachmentLabels = new List<Control>();
      foreach (MailViewerAttachment attachment in message.Attachments)
      {
        attachmentLabels.Add(new LabelControl
        {
          Text = $"{attachment.FileName} ({Utils.FormatBytes(attachment.Size)})",
          Tag = attachment,
          Margin = new Padding(2, 2, 2, 2),
        });
      }

      this.ShowHeader(
        new EmailAddress(message.Sender ?? ""),
        ToAddresses(message.To),
        ToAddresses(message.Cc),
        message.Date,
        message.Subject,
        attachmentLabels);

      string body = message.Body ?? "";
      this.webBrowser.DocumentText = message.IsHtmlBody
        ? body
        : "<html><body><pre>" + WebUtility.HtmlEncode(body) + "</pre></body></html>";
      this.HideLoadingIndicator();
    }

    /// <summary>
    /// Fills the header from the mail controller's loaded mail.
    /// </summary>
    private void ShowMailHeader()
    {
      List<Control> attachmentLabels = new List<Control>();
      if (this.mailController.Attachments != null)
      {
        foreach (Attachment attachment in this.mailController.Attachments)
        {
          attachmentLabels.Add(this.CreateAttachmentLabel(attachment));
        }
      }

      this.ShowHeader(
        this.mailController.Sender,
        this.mailController.ToRecipients,
        this.mailController.CcRecipients,
        this.mailController.Date,
        this.mailController.Subject,
        attachmentLabels);
    }

    private static EmailAddress[] ToAddresses(List<string> addresses)
    {
      List<EmailAddress> result = new List<EmailAddress>();
      if (addresses != null)
      {
        foreach (string address in addresses)
        {
          result.Add(new EmailAddress(address));
        }
      }
      return result.ToArray();
    }

    private void ShowHeader(EmailAddress sender, EmailAddress[] to, EmailAddress[] cc, DateTime date, string subject, List<Control> attachmentLabels)
    {
      if (this.headerPanel == null)
      {
        this.headerPanel = new TableLayoutPanel
        {
          Name = "headerPanel",
          Dock = DockStyle.Top,
          AutoSize = true,
          AutoSizeMode = AutoSizeMode.GrowAndShrink,
          ColumnCount = 2,
          Padding = new Padding(4),
          BackColor = SystemColors.Window,
        };
        this.headerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        this.headerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.mainPanel.Controls.Add(this.headerPanel);
      }

      this.headerPanel.SuspendLayout();
      Control[] oldControls = this.GetHeaderControls();
      this.headerPanel.Controls.Clear();
      foreach (Control control in oldControls)
      {
        control.Dispose();
      }
      this.headerPanel.RowStyles.Clear();
      this.headerPanel.RowCount = 0;

      List<Control> senderLabels = new List<Control>();
      if (sender != null)
      {
        senderLabels.Add(this.CreateAddressLabel(sender));
      }
      this.AddHeaderRow("From:", senderLabels);
      this.AddHeaderRow("To:", this.CreateAddressLabels(to));
      if (cc != null && cc.Length > 0)
      {
        this.AddHeaderRow("Cc:", this.CreateAddressLabels(cc));
      }
      this.AddHeaderRow("Date:", new List<Control> { new LabelControl { Text = date.ToString("G"), Margin = new Padding(0, 0, 3, 3) } });
      this.AddHeaderRow("Subject:", new List<Control> { new LabelControl { Text = subject ?? "", Margin = new Padding(0, 0, 3, 3) } });
      if (attachmentLabels.Count > 0)
      {
        this.AddHeaderRow("Attachments:", attachmentLabels);
      }
      this.headerPanel.ResumeLayout(true);
    }

    private Control[] GetHeaderControls()
    {
      Control[] controls = new Control[this.headerPanel.Controls.Count];
      this.headerPanel.Controls.CopyTo(controls, 0);
      return controls;
    }

    private List<Control> CreateAddressLabels(EmailAddress[] addresses)
    {
      List<Control> labels = new List<Control>();
      if (addresses != null)
      {
        foreach (EmailAddress address in addresses)
        {
          labels.Add(this.CreateAddressLabel(address));
        }
      }
      return labels;
    }

    private void AddHeaderRow(string caption, List<Control> values)
    {
      LabelControl captionLabel = new LabelControl { Text = caption, Margin = new Padding(0, 0, 6, 3) };
      captionLabel.Font = new Font(captionLabel.Font, FontStyle.Bold);

      FlowLayoutPanel valuePanel = new FlowLayoutPanel
      {
        AutoSize = true,
        AutoSizeMode = AutoSizeMode.GrowAndShrink,
        Dock = DockStyle.Fill,
        WrapContents = true,
        Margin = new Padding(0),
      };
      valuePanel.Controls.AddRange(values.ToArray());

      int row = this.headerPanel.RowCount;
      this.headerPanel.RowCount = row + 1;
      this.headerPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
      this.headerPanel.Controls.Add(captionLabel, 0, row);
      this.headerPanel.Controls.Add(valuePanel, 1, row);
    }

    private BarButtonItem AddViewerBarItem(string name, string caption, bool beginGroup)
    {
      BarButtonItem item = new BarButtonItem { Name = name, Caption = caption, Manager = this.barManager };
      this.barManager.Items.Add(item);
      item.ItemClick += this.ViewerBarItem_ItemClick;
      BarItemLink link = this.AddBarItem(item);
      link.BeginGroup = beginGroup;
      link.UserPaintStyle = BarItemPaintStyle.CaptionGlyph;
      return item;
    }

    private void HookToolBarClicks()
    {
      if (this.toolBarClicksHooked) return;
      this.toolBarClicksHooked = true;
      this.barButtonItemPrevious.ItemClick += this.ViewerBarItem_ItemClick;
      this.barButtonItemNext.ItemClick += this.ViewerBarItem_ItemClick;
    }

    private void ViewerBarItem_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.barButtonItemClicked?.Invoke(this, new MailViewerBarButtonItemClickedEventArgs(e.Item as BarButtonItem));
    }

    #endregion
  }
}
