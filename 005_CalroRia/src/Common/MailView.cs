/*
 * Shows one mail in an embedded web browser and lets the user open or save its attachments, driven
 * by an IMailController assigned from outside. The controller's StartLoadingMail event shows a
 * loading overlay. Its MailLoaded event moves to the UI thread to set the parent form's title,
 * rebuild the header and point the browser at the body URL. The browser's Navigated event then
 * hides the overlay. Attachment labels carry their Attachment in Tag, and the context menu items
 * copy it so the open and save handlers know which file to act on. A companion progress form shows
 * a current/total count with a confirmed cancel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.Utils.Menu;

namespace CalroRia.Common
{
  using Solterix.Api;
  using Solterix.Api.Controller;
  using Solterix.Api.Model.Entity;

  #region MailView

  public partial class MailView : XtraUserControl
  {
    #region Member

    /// <summary>
    /// Change this only through MailController, so the event handlers move along with the
    /// reference.
    /// </summary>
    private IMailController mailController = null;
    /// <summary>
    /// Created in MailView_Load; CreateAttachmentLabel reads icons from its image list, so labels
    /// can only be built after Load has run.
    /// </summary>
    private SystemIcons sysIcons;

    private IContainer components;
    private System.Windows.Forms.WebBrowser webBrowser;
    private DevExpress.XtraBars.BarManager barManager;
    private DevExpress.XtraBars.Bar toolBar;
    private DevExpress.XtraBars.Bar bar3;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarStaticItem barStaticItemProgress;
    private DevExpress.XtraEditors.PanelControl panelControlBrowser;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAttachment;
    private DevExpress.XtraBars.PopupMenu popupMenuAttachments;
    private DevExpress.XtraBars.BarButtonItem barButtonItemOpenAttachment;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrevious;
    private DevExpress.XtraBars.BarButtonItem barButtonItemNext;
    private LoadingPanel loadingPanel;
    private PanelControl mainPanel;

    #endregion

    #region Events

    /// <summary>
    /// Raised by the toolbar arrow buttons with null EventArgs; the view itself does not change the
    /// displayed mail.
    /// </summary>
    public event EventHandler PreviousMail;
    public event EventHandler NextMail;

    #endregion

    #region Constructor

    public MailView()
    {
      this.InitializeComponent();
    }

    ~MailView()
    {
      if (this.mailController != null)
      {
        this.mailController.StartLoadingMail -= this.StartMailLoadingHandler;
        this.mailController.MailLoaded -= this.MailLoadedHandler;
      }
    }

    #endregion

    #region Property

    public IMailController MailController
    {
      get => this.mailController;
      set
      {
        // Detaching from the old controller before attaching to the new one means assigning the
        // same controller twice leaves exactly one subscription, and assigning null simply
        // detaches.
        if (this.mailController != null)
        {
          this.mailController.StartLoadingMail -= this.StartMailLoadingHandler;
          this.mailController.MailLoaded -= this.MailLoadedHandler;
        }
        this.mailController = value;
        if (this.mailController != null)
        {
          this.mailController.StartLoadingMail += this.StartMailLoadingHandler;
          this.mailController.MailLoaded += this.MailLoadedHandler;
        }
      }
    }

    /// <summary>
    /// Covers only the top command bar; the bottom status bar is hidden separately in
    /// InitializeComponent.
    /// </summary>
    public bool ShowToolBar
    {
      get => this.toolBar.Visible;
      set => this.toolBar.Visible = value;
    }

    #endregion

    #region Methods

    private void MailView_Load(object sender, EventArgs e)
    {
      sysIcons = new SystemIcons();
      sysIcons.SIImageList.Images.Add(Properties.Resources.Disk);

      // Loading Panel als überlagerndes Panel setzen
      this.loadingPanel.Parent = this.webBrowser;

      // Shows the overlay at once, as if a load had started, so the empty browser stays covered
      // until a navigation completes and Navigated hides it.
      this.StartMailLoadingHandler(this, null);
    }

    internal void Clear()
    {
      // about:blank passes the prefix check in webBrowser_Navigating, so this navigation is not
      // cancelled.
      this.webBrowser.Navigate("about:blank");
    }

    private void ShowLoadingIndicator()
    {
      // The load-start event may arrive off the UI thread, so the panel is shown through a
      // blocking Invoke on its own thread; the same pattern is used for hiding.
      if (this.loadingPanel.InvokeRequired) { this.loadingPanel.Invoke(new Action(this.loadingPanel.Show)); return; }
      this.loadingPanel.Show();
    }

    private void HideLoadingIndicator()
    {
      if (this.loadingPanel.InvokeRequired) { this.loadingPanel.Invoke(new Action(this.loadingPanel.Hide)); return; }
      this.loadingPanel.Hide();
    }

    private void StartMailLoadingHandler(object sender, EventArgs e)
    {
      this.ShowLoadingIndicator();
    }

    private void MailLoadedHandler(object sender, EventArgs e)
    {
      // Runs UpdateControls on the control's thread and makes the raising thread wait until it has
      // finished.
      this.Invoke(new Action(UpdateControls));
    }

    private LabelControl CreateAddressLabel(EmailAddress address)
    {
      LabelControl label = new LabelControl();
      // An empty name shows the raw address. Otherwise the name is shown and the address goes into
      // the tooltip. Tag stays null, and the hover handlers rely on that to tell these labels from
      // attachment labels.
      if (address.Name.Equals(String.Empty))
      {
        label.Text = address.Address;
      }
      else
      {
        label.Text = address.Name;
        label.ToolTip = address.Address;
      }
      label.Margin = new Padding(0, 0, 3, 3);
      label.MouseEnter += this.lc_MouseEnter;
      label.MouseLeave += this.lc_MouseLeave;

      return label;
    }

    private LabelControl CreateAttachmentLabel(Attachment attachment)
    {
      // The Attachment in Tag is what the double-click, context-menu and hover handlers look for.
      LabelControl label = new LabelControl
      {
        Text = attachment.Filename,
        Tag = attachment,
        Margin = new Padding(2, 2, 2, 2),
      };
      label.MouseEnter += this.lc_MouseEnter;
      label.MouseLeave += this.lc_MouseLeave;
      label.MouseUp += this.lc_MouseUp;
      label.DoubleClick += this.lc_DoubleClick;

      string extension = Path.GetExtension(attachment.Filename);
      // The icon is chosen by extension, for example ".pdf" from "report.pdf".
      int i = this.sysIcons.GetSIImageListIndexForFileExtension(extension);
      label.Appearance.Image = this.sysIcons.SIImageList.Images[i];
      label.ImageAlignToText = ImageAlignToText.LeftCenter;

      return label;
    }

    private void lc_DoubleClick(object sender, EventArgs e)
    {
      if (sender is LabelControl)
      {
        LabelControl lc = sender as LabelControl;
        if (lc.Tag is Attachment)
        {
          this.OpenAttachment(lc.Tag as Attachment);
        }
      }
    }

    private void lc_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        if (sender is LabelControl)
        {
          // Both menu items get the clicked label's attachment before the popup opens at the
          // cursor, so either item acts on that label.
          this.barButtonItemOpenAttachment.Tag = (sender as LabelControl).Tag;
          this.barButtonItemSaveAttachment.Tag = (sender as LabelControl).Tag;
          this.popupMenuAttachments.ShowPopup(Control.MousePosition);
        }
      }
    }

    private void lc_MouseLeave(object sender, EventArgs e)
    {
      LabelControl lc = (LabelControl)sender;
      lc.ForeColor = Color.Black;

      // Only attachment labels get a highlight background in lc_MouseEnter, so only they need it
      // cleared.
      if (lc.Tag is Attachment)
      {
        lc.BackColor = Color.Transparent;
      }
    }

    private void lc_MouseEnter(object sender, EventArgs e)
    {
      LabelControl lc = (LabelControl)sender;
      if (lc.Tag is Attachment)
      {
        // Takes the current skin's selection color so the hover highlight matches the active
        // theme.
        DevExpress.Skins.Skin currentSkin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default);
        DevExpress.Skins.SkinElement selectedItem = currentSkin[DevExpress.Skins.CommonSkins.SkinSelection];
        lc.BackColor = selectedItem.Color.BackColor;
      }
      else
      {
        lc.ForeColor = Color.Blue;
      }
    }

    private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
    {
      this.HideLoadingIndicator();
    }

    /// <summary>
    /// Always called through MailLoadedHandler on the UI thread. Title, header and button states
    /// are set before navigating, and the overlay stays up until the browser reports Navigated.
    /// </summary>
    private void UpdateControls()
    {
      // Form-Titel richtig setzen....
      if (this.Parent is Form)
      {
        ((Form)this.Parent).Text = this.mailController.Subject;
      }

      this.UpdateHeaderLayout();

      // This disables the menu items only; double-click opening bypasses them, and SaveAttachment
      // checks the same group-policy rule again.
      this.barButtonItemOpenAttachment.Enabled = !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableAttachmentsInPreview;
      this.barButtonItemSaveAttachment.Enabled = !ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableAttachmentsInPreview;

      this.webBrowser.Navigate(this.mailController.BodyUrl);
    }

    private void layoutMailHeader_Resize(object sender, EventArgs e)
    {
    }

    private void UpdateHeaderLayout()
    {
      this.ShowMailHeader();
    }

    private void barButtonItemSaveAttachment_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (e.Item.Tag is Attachment)
      {
        Attachment attachment = (Attachment)e.Item.Tag;

        using (SaveFileDialog saveDlg = new SaveFileDialog())
        {
          saveDlg.FileName = attachment.Filename;
          // Any result other than OK leaves the attachment unsaved.
          if (saveDlg.ShowDialog() == DialogResult.OK)
          {
            this.SaveAttachment(attachment, saveDlg.FileName);
          }
        }
      }
    }

    private void barButtonItemOpenAttachment_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (e.Item.Tag is Attachment)
      {
        this.OpenAttachment((Attachment)e.Item.Tag);
      }
    }

    private void OpenAttachment(Attachment attachment)
    {
      string extension = Path.GetExtension(attachment.Filename);
      // Temp folder plus a new GUID plus the original extension gives a unique name that keeps the
      // extension, for example "<temp>\<guid>.pdf", so the shell can pick the associated program.
      // GetTempPath ends with a separator, so plain concatenation is enough.
      string file = $@"{Path.GetTempPath()}{Guid.NewGuid()}{extension}";

      // Handed to the download as its callback. It starts the file only if it exists and reports
      // shell errors in a message box.
      this.SaveAttachment(attachment, file, (sender, e) =>
      {
        try
        {
          if (File.Exists(file))
          {
            Process.Start(file);
          }
        }
        catch (Exception ex)
        {
          AlvarioMessageBox.ShowError(ex.Message, App.Instance.HostWindow);
        }
      });
    }

    /// <summary>
    /// Two gates run in order, controller permission first and group policy second; each shows its
    /// own message and stops. Otherwise the controller reports a download URL, and the download
    /// into filename is started on the UI thread with the callback passed through.
    /// </summary>
    private async void SaveAttachment(Attachment attachment, string filename, EventHandler callback = null)
    {
      if (!this.mailController.CanExtractAttachment)
      {
        AlvarioMessageBox.ShowInformation(I18n.GetText("AttachmentDownloadWasDisabledForSecurityReasons"), App.Instance.HostWindow);
        return;
      }

      if (ClientController.Instance.Client.Session.GroupPolicy.MailDepotRules.DisableAttachmentsInPreview)
      {
        AlvarioMessageBox.ShowInformation(I18n.GetText("AttachmentDownloadWasDisabledByTheAdministrator"), App.Instance.HostWindow);
        return;
      }

      this.mailController.ExtractAttachment(attachment, (s, ea) => this.Invoke(new Action(() => WebClientDownloadForm.DownloadFile(ea.Url, filename, callback))));
    }

    public virtual void OnPreviousMail()
    {
      PreviousMail?.Invoke(this, null);
    }

    public virtual void OnNextMail()
    {
      NextMail?.Invoke(this, null);
    }

    private void barButtonItemPrevious_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.OnPreviousMail();
    }

    private void barButtonItemNext_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.OnNextMail();
    }

    /// <summary>
    /// Lets the host add its own items to the top toolbar; the returned link allows further
    /// adjustment.
    /// </summary>
    public BarItemLink AddBarItem(BarItem barItem)
    {
      return this.toolBar.AddItem(barItem);
    }

    /// <summary>
    /// Re-applies the resource values of the bars and toolbar items under the listed keys.
    /// </summary>
    protected virtual void ml_UpdateControls()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(MailView));
      resources.ApplyResources(this.toolBar, "bar1");
      resources.ApplyResources(this.bar3, "bar3");
      resources.ApplyResources(this.barButtonItemNext, "barButtonItemNext");
      resources.ApplyResources(this.barButtonItemOpenAttachment, "barButtonItemOpenAttachment");
      resources.ApplyResources(this.barButtonItemPrevious, "barButtonItemPrevious");
      resources.ApplyResources(this.barButtonItemSaveAttachment, "barButtonItemSaveAttachment");
      resources.ApplyResources(this.barStaticItemProgress, "barStaticItemProgress");
    }

    private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      // Blank pages and URLs starting with the appliance URL, compared case-insensitively, load
      // inside the browser.
      if (e.Url.AbsoluteUri.ToLower().StartsWith("about:blank") ||
          e.Url.AbsoluteUri.ToLower().StartsWith(ClientController.Instance.Client.ApplianceUrl.ToLower()))
      {
        return;
      }

      if (e.Url.Scheme == Uri.UriSchemeHttp ||
          e.Url.Scheme == Uri.UriSchemeHttps ||
          e.Url.Scheme == Uri.UriSchemeMailto)
      {
        this.OpenExternalUrl(e.Url.AbsoluteUri);
      }
      e.Cancel = true;
    }

    private void OpenExternalUrl(string url)
    {
      try
      {
        // Failures to start the URL become an error message rather than an exception escaping the
        // navigation handler.
        Process.Start(url);
      }
      catch (Exception ex)
      {
        AlvarioMessageBox.ShowError(I18n.GetTextFormat("ErrorWhileOpeningUrl0", ex.Message), App.Instance.HostWindow);
      }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Designer-Code

    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(MailView));
      this.webBrowser = new System.Windows.Forms.WebBrowser();
      this.panelControlBrowser = new DevExpress.XtraEditors.PanelControl();
      this.loadingPanel = new CalroRia.Common.LoadingPanel();
      this.barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.toolBar = new DevExpress.XtraBars.Bar();
      this.barButtonItemPrevious = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemNext = new DevExpress.XtraBars.BarButtonItem();
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.barStaticItemProgress = new DevExpress.XtraBars.BarStaticItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.barButtonItemSaveAttachment = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemOpenAttachment = new DevExpress.XtraBars.BarButtonItem();
      this.popupMenuAttachments = new DevExpress.XtraBars.PopupMenu(this.components);
      this.mainPanel = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBrowser)).BeginInit();
      this.panelControlBrowser.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuAttachments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
      this.mainPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // webBrowser
      // 
      resources.ApplyResources(this.webBrowser, "webBrowser");
      this.webBrowser.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser.Name = "webBrowser";
      this.webBrowser.Navigated += this.webBrowser_Navigated;
      this.webBrowser.Navigating += this.webBrowser_Navigating;
      // 
      // panelControlBrowser
      // 
      this.panelControlBrowser.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
      this.panelControlBrowser.Appearance.Options.UseBackColor = true;
      this.panelControlBrowser.Controls.Add(this.loadingPanel);
      this.panelControlBrowser.Controls.Add(this.webBrowser);
      resources.ApplyResources(this.panelControlBrowser, "panelControlBrowser");
      this.panelControlBrowser.Name = "panelControlBrowser";
      // 
      // loadingPanel
      // 
      this.loadingPanel.Appearance.BackColor = System.Drawing.SystemColors.Window;
      this.loadingPanel.Appearance.Options.UseBackColor = true;
      this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      resources.ApplyResources(this.loadingPanel, "loadingPanel");
      this.loadingPanel.Name = "loadingPanel";
      // 
      // barManager
      // 
      this.barManager.AllowCustomization = false;
      this.barManager.AllowQuickCustomization = false;
      this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.toolBar,
            this.bar3});
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.Form = this;
      this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemProgress,
            this.barButtonItemSaveAttachment,
            this.barButtonItemOpenAttachment,
            this.barButtonItemNext,
            this.barButtonItemPrevious});
      this.barManager.MaxItemId = 6;
      this.barManager.StatusBar = this.bar3;
      // 
      // toolBar
      // 
      this.toolBar.BarName = "Befehle";
      this.toolBar.DockCol = 0;
      this.toolBar.DockRow = 0;
      this.toolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.toolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPrevious, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.toolBar.OptionsBar.AllowQuickCustomization = false;
      this.toolBar.OptionsBar.DisableCustomization = true;
      this.toolBar.OptionsBar.DrawDragBorder = false;
      this.toolBar.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.toolBar, "toolBar");
      // 
      // barButtonItemPrevious
      // 
      resources.ApplyResources(this.barButtonItemPrevious, "barButtonItemPrevious");
      this.barButtonItemPrevious.Id = 5;
      this.barButtonItemPrevious.ImageOptions.Image = CalroRia.Properties.Resources.ArrowUp;
      this.barButtonItemPrevious.Name = "barButtonItemPrevious";
      this.barButtonItemPrevious.ItemClick += this.barButtonItemPrevious_ItemClick;
      // 
      // barButtonItemNext
      // 
      resources.ApplyResources(this.barButtonItemNext, "barButtonItemNext");
      this.barButtonItemNext.Id = 4;
      this.barButtonItemNext.ImageOptions.Image = CalroRia.Properties.Resources.ArrowDown;
      this.barButtonItemNext.Name = "barButtonItemNext";
      this.barButtonItemNext.ItemClick += this.barButtonItemNext_ItemClick;
      // 
      // bar3
      // 
      this.bar3.BarName = "Statusleiste";
      this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemProgress)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.bar3, "bar3");
      this.bar3.Visible = false;
      // 
      // barStaticItemProgress
      // 
      resources.ApplyResources(this.barStaticItemProgress, "barStaticItemProgress");
      this.barStaticItemProgress.Id = 0;
      this.barStaticItemProgress.Name = "barStaticItemProgress";
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
      this.barDockControlTop.Manager = this.barManager;
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
      this.barDockControlBottom.Manager = this.barManager;
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
      this.barDockControlLeft.Manager = this.barManager;
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
      this.barDockControlRight.Manager = this.barManager;
      // 
      // barButtonItemSaveAttachment
      // 
      resources.ApplyResources(this.barButtonItemSaveAttachment, "barButtonItemSaveAttachment");
      this.barButtonItemSaveAttachment.Id = 1;
      this.barButtonItemSaveAttachment.ImageOptions.Image = CalroRia.Properties.Resources.Disk;
      this.barButtonItemSaveAttachment.Name = "barButtonItemSaveAttachment";
      this.barButtonItemSaveAttachment.ItemClick += this.barButtonItemSaveAttachment_ItemClick;
      // 
      // barButtonItemOpenAttachment
      // 
      resources.ApplyResources(this.barButtonItemOpenAttachment, "barButtonItemOpenAttachment");
      this.barButtonItemOpenAttachment.Id = 2;
      this.barButtonItemOpenAttachment.ImageOptions.Image = CalroRia.Properties.Resources.DocumentOpen;
      this.barButtonItemOpenAttachment.Name = "barButtonItemOpenAttachment";
      this.barButtonItemOpenAttachment.ItemClick += this.barButtonItemOpenAttachment_ItemClick;
      // 
      // popupMenuAttachments
      // 
      this.popupMenuAttachments.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpenAttachment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveAttachment)});
      this.popupMenuAttachments.Manager = this.barManager;
      this.popupMenuAttachments.Name = "popupMenuAttachments";
      // 
      // mainPanel
      // 
      this.mainPanel.Controls.Add(this.panelControlBrowser);
      resources.ApplyResources(this.mainPanel, "mainPanel");
      this.mainPanel.Name = "mainPanel";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mainPanel);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "MailView";
      this.Load += this.MailView_Load;
      this.Resize += this.layoutMailHeader_Resize;
      ((System.ComponentModel.ISupportInitialize)(this.panelControlBrowser)).EndInit();
      this.panelControlBrowser.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenuAttachments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
      this.mainPanel.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }

  #endregion

  #region ProgressForm

  public partial class ProgressForm : XtraForm
  {
    #region Member

    /// <summary>
    /// Set only after the user confirms cancelling and never set back to false.
    /// </summary>
    private bool abort = false;
    private IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlProgress;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;

    #endregion

    #region Constructor

    public ProgressForm()
    {
      this.InitializeComponent();
    }

    #endregion

    #region Methods

    public void UpdateProgress(int current, int total)
    {
      // Convert.ToInt32 rounds half to even: current 1 of total 8 gives 12.5, shown as 12, with
      // the label text "1 / 8 (12%)". Callers pass a positive total, since zero makes the division
      // non-finite and the conversion throws.
      int procent = Convert.ToInt32((double)current / (double)total * 100.0);
      this.progressBarControl.Position = procent;
      this.labelControlProgress.Text = String.Format("{0} / {1} ({2}%)", current, total, procent);
    }

    private void simpleButtonCancel_Click(object sender, EventArgs e)
    {
      // Cancelling takes effect only on Yes, and the button is then disabled so it cannot be
      // confirmed twice.
      if (AlvarioMessageBox.Confirm(I18n.GetText("DoYouWantToCancelTheCurrentTasks"), false, App.Instance.HostWindow) == DialogResult.Yes)
      {
        this.abort = true;
        this.simpleButtonCancel.Enabled = false;
      }
    }

    #endregion

    #region Dispose

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
        this.components.Dispose();
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Designer-Code

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressForm));
      this.labelControlProgress = new LabelControl();
      this.simpleButtonCancel = new SimpleButton();
      this.progressBarControl = new ProgressBarControl();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControlProgress
      // 
      resources.ApplyResources(this.labelControlProgress, "labelControlProgress");
      this.labelControlProgress.Name = "labelControlProgress";
      // 
      // simpleButtonCancel
      // 
      resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
      // 
      // progressBarControl
      // 
      resources.ApplyResources(this.progressBarControl, "progressBarControl");
      this.progressBarControl.Name = "progressBarControl";
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ControlBox = false;
      this.Controls.Add(this.labelControlProgress);
      this.Controls.Add(this.simpleButtonCancel);
      this.Controls.Add(this.progressBarControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "ProgressForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }

  #endregion
}
