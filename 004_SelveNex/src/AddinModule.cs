/*
 * Hosts an Outlook add-in built on Add-in Express. It declares a ribbon tab, a pre-ribbon command
 * bar and item and folder context menus, and routes their clicks either to CommandBarController by
 * a numeric Tag id or to local archive and blacklist routines. The add-in's main pane is a
 * web-view form. It is shown by pointing adxOlFormsCollectionItem1.FolderName at the default Sent
 * Items folder's path and then switching the active explorer away and back; it is hidden by
 * clearing that name and the folder's web-view settings. AddinInitialize must run first: it sets
 * up logging, detects the Outlook version, applies brand images and picks the
 * OutlookCommandBarController that the ICommandBar methods delegate to. Handlers share three
 * pieces of state: the saved explorer, the folder ids captured when a folder context menu opens,
 * and a flag that marks the add-in's own folder switches.
 */
using System;
using log4net;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;
using AddinExpress.Extensions;
using AddinExpress.MSO;
using AddinExpress.OL;
using CalroRia;
using Solterix.Api;
using Solterix.Mail;

namespace SelveNex
{
  /// <summary>
  ///   Add-in Express Add-in Module
  /// </summary>
  [GuidAttribute("CB6638F5-0438-43D1-800C-DD429A3EC350"), ProgId("SelveNex.AddinModule")]
  public class AddinModule : ADXAddinModule, ICommandBar
  {
    /// <summary>
    /// Logger for this class; whether anything is written depends on the config file that
    /// InitializeLogger loads, if one exists.
    /// </summary>
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// File name that IsADXWebViewUrl looks for inside a folder's WebViewURL before it treats the
    /// folder as showing the add-in's web view.
    /// </summary>
    private const string ADXHTMLFileName = "ADXOlFormGeneral.html";

    /// <summary>
    /// Per-user directory under the roaming application data folder, set in AddinInitialize. The
    /// log4net config and the brand resources folder are both resolved against it, so both
    /// initializers must run after it is set.
    /// </summary>
    private string workingDir;

    /// <summary>
    /// Explorer that received the form instance. It is saved in BeforeFormInstanceCreate and
    /// cleared in ExplorerClose, and ShowSelveNex activates it when a form is already visible.
    /// </summary>
    private Explorer alvarioAddInExplorer = null;

    /// <summary>
    /// Store id of the folder whose context menu was last shown. Both folder-menu handlers capture
    /// it, and ArchiveFolder uses it to reopen that folder. It is null until a menu has opened, or
    /// after reading the id failed.
    /// </summary>
    private string contextMenuStoreID = null;

    /// <summary>
    /// Paired with contextMenuStoreID; ArchiveFolder refuses to run when either of the two is null
    /// or empty.
    /// </summary>
    private string contextMenuFolderEntryID = null;

    /// <summary>
    /// Created in InitializeCommandBarController around either the ribbon tab (Outlook 2010 and
    /// later) or the command bar. Every ICommandBar method below forwards to it, so none of them
    /// may be called before AddinInitialize.
    /// </summary>
    private OutlookCommandBarController outlookCommandBarController;

    /// <summary>
    /// Outlook release year set by SetOutlookVersion; for example, a version string starting with
    /// "15.0" gives 2013. It stays 0 for an unrecognised version, and every "&lt; 2010" and "&lt;
    /// 2007" check then takes the older-Outlook branch.
    /// </summary>
    private int _outlookVersion = 0;

    /// <summary>
    /// True only while RefreshAddInFolder is switching folders itself, so BeforeFolderSwitch does
    /// not treat those switches as the user leaving the add-in folder. The finally in
    /// RefreshAddInFolder resets it even when a switch throws.
    /// </summary>
    private bool _refreshCurrentFolderExecuting = false;

    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroupSpamQueue;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroupCissQueue;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonShowSpamMail;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonDeleteSpamMail;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuSpamDeliver;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSpamSelectDeputy;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator1;
    private System.Windows.Forms.ImageList imageList_16;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSpamMailDeliver;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSpamDeliverWhitelistAddress;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSpamDeliverWhitelistDomain;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonShowCissMail;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuCissDeliver;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonCissMailDeliver;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonCissDeliverWhitelistAddress;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonCissDeliverWhitelistDomain;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonDeleteCissMail;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonCissSelectDeputy;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator2;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroupMailDepot;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSelectDeputies;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator4;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator5;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton4;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton5;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu2;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton6;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton7;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton8;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroupMailSealer;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonAddMailSealerPassphrase;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonEditMailSealerPassphrase;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonDeleteMailSealerPassphrase;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonLogoff;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton9;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton10;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSettings;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator7;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButton12;
    /// <summary>
    /// Command-bar folder context menu. From Outlook 2010 on, AddinInitialize stops it from being
    /// used in the ribbon UI.
    /// </summary>
    private AddinExpress.MSO.ADXContextMenu adxFolderContextMenu;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonArchiveFolder;
    /// <summary>
    /// Command-bar item context menu with the blacklist and archive buttons; it is also excluded
    /// from the ribbon UI from Outlook 2010 on.
    /// </summary>
    private AddinExpress.MSO.ADXContextMenu adxContextMenu;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonAddSenderToBlacklist;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonArchiveMessage;
    /// <summary>
    /// Toolbar holding every command-bar button. OutlookCommandBarController is built around it
    /// only before Outlook 2010, and AddinStartupComplete hides all its controls except
    /// adxCommandBarButtonShowAddin.
    /// </summary>
    private AddinExpress.MSO.ADXCommandBar adxCommandBarSolterix;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonShowAddin;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonOutgoingQueue;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSpam;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCissQueue;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonMailDepot;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonMailSealer;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSettings;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonLogoff;
    private System.Windows.Forms.ImageList imageList_CommandBar;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonShowSpamMail;
    private AddinExpress.MSO.ADXCommandBarPopup adxCommandBarPopupDeliverSpamMail;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSpamDeliver;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSpamDeliverWhitelistAddress;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSpamDeliverWhitelistDomain;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonDeleteSpamMail;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSpamSelectDeputy;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonShowCissMail;
    private AddinExpress.MSO.ADXCommandBarPopup adxCommandBarPopupDeliverCissMail;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonDeleteCissMail;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCissSelectDeputy;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCissDeliver;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCissDeliverWhitelistAddress;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCissDeliverWhitelistDomain;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonAdvancedQuery;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSelectDeputies;
    private AddinExpress.MSO.ADXCommandBarPopup adxCommandBarPopupDeliverMailDepotMail;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonMailDepotDeliver;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonForwardMessage;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonSaveMessage;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonShowHistory;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonStartAudit;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonFinishAudit;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonCategoryVoting;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonAddMailSealerPassphrase;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonEditMailSealerPassphrase;
    private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonDeleteMailSealerPassphrase;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenuSpamfinder;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator3;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator8;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonShowMailDepotMail;
    private AddinExpress.MSO.ADXRibbonSeparator adxRibbonSeparator9;
    /// <summary>
    /// Ribbon context menu for a single mail item or a multiple selection; it carries the same
    /// blacklist and archive commands as adxContextMenu.
    /// </summary>
    private AddinExpress.MSO.ADXRibbonContextMenu adxRibbonContextMenu;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonAddSenderToBlacklist;
    private System.Windows.Forms.ImageList imageList_ContextMenu;
    private AddinExpress.MSO.ADXRibbonMenu adxRibbonMenu3;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonArchiveMessage;
    /// <summary>
    /// Ribbon folder context menu. Its button's PropertyChanging handler captures the folder ids
    /// that ArchiveFolder needs.
    /// </summary>
    private AddinExpress.MSO.ADXRibbonContextMenu adxRibbonFolderContextMenu;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonArchiveFolder;
    private System.Windows.Forms.ImageList imageList_32;
    /// <summary>
    /// Custom ribbon tab, created hidden. From Outlook 2010 on it is shown or hidden through the
    /// controller built around it when RibbonPageSetVisible is called.
    /// </summary>
    private AddinExpress.MSO.ADXRibbonTab adxRibbonTabSolterix;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroupModules;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonOutgoingQueue;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonSpam;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonCissQueue;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonMailDepot;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonMailSealer;
    /// <summary>
    /// Group added to Outlook's built-in TabMail tab; it holds the button that opens the add-in.
    /// </summary>
    private AddinExpress.MSO.ADXRibbonTab adxRibbonTabBuildIn;
    private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
    private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonShowAddin;
    /// <summary>
    /// Forms manager that embeds ADXOlMainWebViewForm as a web-view pane. Its folder-switch and
    /// form-creation events drive the show and hide logic below.
    /// </summary>
    private AddinExpress.OL.ADXOlFormsManager adxOlFormsManager;
    /// <summary>
    /// The form item. Its FolderName decides which folder receives the pane, and it keeps one form
    /// instance for all folders.
    /// </summary>
    private AddinExpress.OL.ADXOlFormsCollectionItem adxOlFormsCollectionItem1;
    /// <summary>
    /// Source of the ExplorerClose and FolderContextMenuDisplay events handled below.
    /// </summary>
    private AddinExpress.MSO.ADXOutlookAppEvents adxOutlookEvents;
    private System.ComponentModel.IContainer components;

    #region Add-in Express Automatic Code

    // Required by Add-in Express - do not modify
    // the methods within this region

    public AddinModule()
    {
      // Visual styles are enabled before InitializeComponent creates any controls, so Windows
      // Forms UI built afterwards uses themed rendering.
      System.Windows.Forms.Application.EnableVisualStyles();

      InitializeComponent();
    }

    /// <summary>
    /// Builds every ribbon, command-bar and context-menu control, assigns images by index into the
    /// four image lists, and wires the click and property-changing events. Ribbon buttons carry a
    /// short Tag and command-bar buttons a string Tag with the same number; for example, both
    /// Outgoing queue buttons carry 10001, so either click path reaches CommandBarController with
    /// the same id. Image indexes must stay in step with the SetKeyName order of their list,
    /// because InitializeBrand also replaces slots by index.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
      this.imageList_CommandBar = new System.Windows.Forms.ImageList(this.components);
      this.imageList_32 = new System.Windows.Forms.ImageList(this.components);
      this.adxRibbonTabSolterix = new AddinExpress.MSO.ADXRibbonTab(this.components);
      this.adxRibbonGroupModules = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonLogoff = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator3 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButtonOutgoingQueue = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonMenuSpamfinder = new AddinExpress.MSO.ADXRibbonMenu(this.components);
      this.adxRibbonButtonSpam = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.imageList_16 = new System.Windows.Forms.ImageList(this.components);
      this.adxRibbonButtonCissQueue = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonMailDepot = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonMailSealer = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator8 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButtonSettings = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroupSpamQueue = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonShowSpamMail = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonMenuSpamDeliver = new AddinExpress.MSO.ADXRibbonMenu(this.components);
      this.adxRibbonButtonSpamMailDeliver = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonSpamDeliverWhitelistAddress = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonSpamDeliverWhitelistDomain = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonDeleteSpamMail = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator1 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButtonSpamSelectDeputy = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroupMailDepot = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonShowMailDepotMail = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonMenu1 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
      this.adxRibbonButton4 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton5 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonMenu2 = new AddinExpress.MSO.ADXRibbonMenu(this.components);
      this.adxRibbonButton7 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton8 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton6 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator4 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButton1 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator9 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButtonSelectDeputies = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator5 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButton9 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButton10 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator7 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButton12 = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroupCissQueue = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonShowCissMail = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonMenuCissDeliver = new AddinExpress.MSO.ADXRibbonMenu(this.components);
      this.adxRibbonButtonCissMailDeliver = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonCissDeliverWhitelistAddress = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonCissDeliverWhitelistDomain = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonDeleteCissMail = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonSeparator2 = new AddinExpress.MSO.ADXRibbonSeparator(this.components);
      this.adxRibbonButtonCissSelectDeputy = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonGroupMailSealer = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonAddMailSealerPassphrase = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonEditMailSealerPassphrase = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonButtonDeleteMailSealerPassphrase = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxRibbonTabBuildIn = new AddinExpress.MSO.ADXRibbonTab(this.components);
      this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
      this.adxRibbonButtonShowAddin = new AddinExpress.MSO.ADXRibbonButton(this.components);
      this.adxOlFormsManager = new AddinExpress.OL.ADXOlFormsManager(this.components);
      this.adxOlFormsCollectionItem1 = new AddinExpress.OL.ADXOlFormsCollectionItem(this.components);
      this.adxOutlookEvents = new AddinExpress.MSO.ADXOutlookAppEvents(this.components);
      this.adxFolderContextMenu = new AddinExpress.MSO.ADXContextMenu(this.components);
      this.adxCommandBarButtonArchiveFolder = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.imageList_ContextMenu = new System.Windows.Forms.ImageList(this.components);
      this.adxContextMenu = new AddinExpress.MSO.ADXContextMenu(this.components);
      this.adxCommandBarButtonAddSenderToBlacklist = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonArchiveMessage = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarSolterix = new AddinExpress.MSO.ADXCommandBar(this.components);
      this.adxCommandBarButtonShowAddin = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonOutgoingQueue = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSpam = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonCissQueue = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonMailDepot = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonMailSealer = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSettings = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonLogoff = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonShowSpamMail = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarPopupDeliverSpamMail = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
      this.adxCommandBarButtonSpamDeliver = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSpamDeliverWhitelistAddress = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSpamDeliverWhitelistDomain = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonDeleteSpamMail = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSpamSelectDeputy = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonShowCissMail = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarPopupDeliverCissMail = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
      this.adxCommandBarButtonCissDeliver = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonCissDeliverWhitelistAddress = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonCissDeliverWhitelistDomain = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonDeleteCissMail = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonCissSelectDeputy = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonAdvancedQuery = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSelectDeputies = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarPopupDeliverMailDepotMail = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
      this.adxCommandBarButtonMailDepotDeliver = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonForwardMessage = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonSaveMessage = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonShowHistory = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonStartAudit = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonFinishAudit = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonCategoryVoting = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonAddMailSealerPassphrase = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonEditMailSealerPassphrase = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxCommandBarButtonDeleteMailSealerPassphrase = new AddinExpress.MSO.ADXCommandBarButton(this.components);
      this.adxRibbonContextMenu = new AddinExpress.MSO.ADXRibbonContextMenu(components);
      this.adxRibbonButtonAddSenderToBlacklist = new ADXRibbonButton(components);
      this.adxRibbonMenu3 = new AddinExpress.MSO.ADXRibbonMenu(components);
      this.adxRibbonButtonArchiveMessage = new AddinExpress.MSO.ADXRibbonButton(components);
      this.adxRibbonFolderContextMenu = new AddinExpress.MSO.ADXRibbonContextMenu(components);
      this.adxRibbonButtonArchiveFolder = new AddinExpress.MSO.ADXRibbonButton(components);
      // 
      // imageList_CommandBar
      // 
      this.imageList_CommandBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_CommandBar.ImageStream")));
      this.imageList_CommandBar.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_CommandBar.Images.SetKeyName(0, "OutQueue.png");
      this.imageList_CommandBar.Images.SetKeyName(1, "Spam.png");
      this.imageList_CommandBar.Images.SetKeyName(2, "Ciss.png");
      this.imageList_CommandBar.Images.SetKeyName(3, "MailDepot.png");
      this.imageList_CommandBar.Images.SetKeyName(4, "MailSealer.png");
      this.imageList_CommandBar.Images.SetKeyName(5, "Settings.png");
      this.imageList_CommandBar.Images.SetKeyName(6, "Logout.png");
      this.imageList_CommandBar.Images.SetKeyName(7, "MailView.png");
      this.imageList_CommandBar.Images.SetKeyName(8, "MailDeliver.png");
      this.imageList_CommandBar.Images.SetKeyName(9, "Delete.png");
      this.imageList_CommandBar.Images.SetKeyName(10, "UserAddress.png");
      this.imageList_CommandBar.Images.SetKeyName(11, "AdvancedSearch.png");
      this.imageList_CommandBar.Images.SetKeyName(12, "Disk.png");
      this.imageList_CommandBar.Images.SetKeyName(13, "History.png");
      this.imageList_CommandBar.Images.SetKeyName(14, "Audit.png");
      this.imageList_CommandBar.Images.SetKeyName(15, "Audit.png");
      this.imageList_CommandBar.Images.SetKeyName(16, "CategorySuggest.png");
      this.imageList_CommandBar.Images.SetKeyName(17, "Add.png");
      this.imageList_CommandBar.Images.SetKeyName(18, "Edit.png");
      this.imageList_CommandBar.Images.SetKeyName(19, "Solterix_16x16.png");
      this.imageList_CommandBar.Images.SetKeyName(20, "AWL.png");
      this.imageList_CommandBar.Images.SetKeyName(21, "DWL.png");
      // 
      // imageList_32
      // 
      this.imageList_32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_32.ImageStream")));
      this.imageList_32.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_32.Images.SetKeyName(0, "Solterix_32x32.png");
      this.imageList_32.Images.SetKeyName(1, "OutQueue.png");
      this.imageList_32.Images.SetKeyName(2, "Spam.png");
      this.imageList_32.Images.SetKeyName(3, "CISS_32x32.png");
      this.imageList_32.Images.SetKeyName(4, "MailDepot.png");
      this.imageList_32.Images.SetKeyName(5, "MailSealer.png");
      this.imageList_32.Images.SetKeyName(6, "Delete_32x32.png");
      this.imageList_32.Images.SetKeyName(7, "DeputySelect.png");
      this.imageList_32.Images.SetKeyName(8, "MailDeliver_32x32.png");
      this.imageList_32.Images.SetKeyName(9, "Mail view.png");
      this.imageList_32.Images.SetKeyName(10, "AdvancedSearch.png");
      this.imageList_32.Images.SetKeyName(11, "DeputySelect.png");
      this.imageList_32.Images.SetKeyName(12, "book_blue_view-5.png");
      this.imageList_32.Images.SetKeyName(13, "History_32x32.png");
      this.imageList_32.Images.SetKeyName(14, "Save_32x32.png");
      this.imageList_32.Images.SetKeyName(15, "window_view-5.png");
      this.imageList_32.Images.SetKeyName(16, "Add_32x32.png");
      this.imageList_32.Images.SetKeyName(17, "Edit_32x32.png");
      this.imageList_32.Images.SetKeyName(18, "Logout.png");
      this.imageList_32.Images.SetKeyName(19, "Audit.png");
      this.imageList_32.Images.SetKeyName(20, "Audit.png");
      this.imageList_32.Images.SetKeyName(21, "Settings.png");
      this.imageList_32.Images.SetKeyName(22, "CategoryVoting.png");
      this.imageList_32.Images.SetKeyName(23, "Spamfinder.png");
      this.imageList_32.Images.SetKeyName(24, "PassphraseAdd.png");
      this.imageList_32.Images.SetKeyName(25, "PassphraseEdit.png");
      this.imageList_32.Images.SetKeyName(26, "PassphraseDelete.png");
      //
      // adxRibbonTabSolterix
      // 
      this.adxRibbonTabSolterix.Caption = "SOLTERIX";
      this.adxRibbonTabSolterix.Controls.Add(this.adxRibbonGroupModules);
      this.adxRibbonTabSolterix.Controls.Add(this.adxRibbonGroupSpamQueue);
      this.adxRibbonTabSolterix.Controls.Add(this.adxRibbonGroupMailDepot);
      this.adxRibbonTabSolterix.Controls.Add(this.adxRibbonGroupCissQueue);
      this.adxRibbonTabSolterix.Controls.Add(this.adxRibbonGroupMailSealer);
      this.adxRibbonTabSolterix.Id = "adxRibbonTab_8cfed80f4ef64351b6c0a616ff5b0614";
      this.adxRibbonTabSolterix.KeyTip = "ALVARIO";
      this.adxRibbonTabSolterix.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonTabSolterix.Visible = false;
      this.adxRibbonTabSolterix.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonTabSolterix_PropertyChanging);
      // 
      // adxRibbonGroupModules
      // 
      this.adxRibbonGroupModules.Caption = "SOLTERIX";
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonButtonLogoff);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonSeparator3);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonButtonOutgoingQueue);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonMenuSpamfinder);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonButtonMailDepot);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonButtonMailSealer);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonSeparator8);
      this.adxRibbonGroupModules.Controls.Add(this.adxRibbonButtonSettings);
      this.adxRibbonGroupModules.Id = "adxRibbonGroup_87c1ac8a6c9145e4a51eb2ec2947ab32";
      this.adxRibbonGroupModules.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroupModules.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonLogoff
      // 
      this.adxRibbonButtonLogoff.Caption = "Logoff";
      this.adxRibbonButtonLogoff.Id = "adxRibbonButton_47a4e6e9f95b4befa8673f7f07ec809c";
      this.adxRibbonButtonLogoff.Image = 18;
      this.adxRibbonButtonLogoff.ImageList = this.imageList_32;
      this.adxRibbonButtonLogoff.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonLogoff.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonLogoff.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonLogoff.Tag = ((short)(10007));
      this.adxRibbonButtonLogoff.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator3
      // 
      this.adxRibbonSeparator3.Id = "adxRibbonSeparator_5152a1ea93f64814815216dd9c08a4d2";
      this.adxRibbonSeparator3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonOutgoingQueue
      // 
      this.adxRibbonButtonOutgoingQueue.Caption = "Outgoing queue";
      this.adxRibbonButtonOutgoingQueue.Id = "adxRibbonButton_33f5a7bd090a497e8e87a26e67bb3438";
      this.adxRibbonButtonOutgoingQueue.Image = 1;
      this.adxRibbonButtonOutgoingQueue.ImageList = this.imageList_32;
      this.adxRibbonButtonOutgoingQueue.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonOutgoingQueue.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonOutgoingQueue.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonOutgoingQueue.Tag = ((short)(10001));
      this.adxRibbonButtonOutgoingQueue.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonMenuSpamfinder
      // 
      this.adxRibbonMenuSpamfinder.Caption = "Spamfinder";
      this.adxRibbonMenuSpamfinder.Controls.Add(this.adxRibbonButtonSpam);
      this.adxRibbonMenuSpamfinder.Controls.Add(this.adxRibbonButtonCissQueue);
      this.adxRibbonMenuSpamfinder.Id = "adxRibbonMenu_bb9aaedeafc54c268fcd538932d29d51";
      this.adxRibbonMenuSpamfinder.Image = 23;
      this.adxRibbonMenuSpamfinder.ImageList = this.imageList_32;
      this.adxRibbonMenuSpamfinder.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenuSpamfinder.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonMenuSpamfinder.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonMenuSpamfinder.Tag = ((short)(10008));
      // 
      // adxRibbonButtonSpam
      // 
      this.adxRibbonButtonSpam.Caption = "Spam";
      this.adxRibbonButtonSpam.Id = "adxRibbonButton_eb3e511f4172441f8db90bd2b2dc3ebd";
      this.adxRibbonButtonSpam.Image = 17;
      this.adxRibbonButtonSpam.ImageList = this.imageList_16;
      this.adxRibbonButtonSpam.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSpam.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSpam.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonSpam.Tag = ((short)(10002));
      this.adxRibbonButtonSpam.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // imageList_16
      // 
      this.imageList_16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_16.ImageStream")));
      this.imageList_16.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_16.Images.SetKeyName(0, "mail_forward_16x16.png");
      this.imageList_16.Images.SetKeyName(1, "folder_view.png");
      this.imageList_16.Images.SetKeyName(2, "mail_view.png");
      this.imageList_16.Images.SetKeyName(3, "book_blue_view.png");
      this.imageList_16.Images.SetKeyName(4, "window_view.png");
      this.imageList_16.Images.SetKeyName(5, "Disk.png");
      this.imageList_16.Images.SetKeyName(6, "Disk.png");
      this.imageList_16.Images.SetKeyName(7, "clipboard.png");
      this.imageList_16.Images.SetKeyName(8, "Solterix_16x16.png");
      this.imageList_16.Images.SetKeyName(9, "forbidden.png");
      this.imageList_16.Images.SetKeyName(10, "outbox_out.png");
      this.imageList_16.Images.SetKeyName(11, "spam.png");
      this.imageList_16.Images.SetKeyName(12, "mail_preferences.png");
      this.imageList_16.Images.SetKeyName(13, "index.png");
      this.imageList_16.Images.SetKeyName(14, "lock.png");
      this.imageList_16.Images.SetKeyName(15, "gear.png");
      this.imageList_16.Images.SetKeyName(16, "exit.png");
      this.imageList_16.Images.SetKeyName(17, "Spam.png");
      this.imageList_16.Images.SetKeyName(18, "Ciss.png");
      this.imageList_16.Images.SetKeyName(19, "Edit.png");
      this.imageList_16.Images.SetKeyName(20, "Delete.png");
      this.imageList_16.Images.SetKeyName(21, "MailView.png");
      this.imageList_16.Images.SetKeyName(22, "MailDeliver.png");
      this.imageList_16.Images.SetKeyName(23, "Delete.png");
      this.imageList_16.Images.SetKeyName(24, "History.png");
      this.imageList_16.Images.SetKeyName(25, "AWL.png");
      this.imageList_16.Images.SetKeyName(26, "DWL.png");
      // 
      // adxRibbonButtonCissQueue
      // 
      this.adxRibbonButtonCissQueue.Caption = "CISS";
      this.adxRibbonButtonCissQueue.Id = "adxRibbonButton_6963a37c085940a5bc9a6eff00cd6512";
      this.adxRibbonButtonCissQueue.Image = 18;
      this.adxRibbonButtonCissQueue.ImageList = this.imageList_16;
      this.adxRibbonButtonCissQueue.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonCissQueue.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonCissQueue.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonCissQueue.Tag = ((short)(10003));
      this.adxRibbonButtonCissQueue.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonMailDepot
      // 
      this.adxRibbonButtonMailDepot.Caption = "MailDepot";
      this.adxRibbonButtonMailDepot.Id = "adxRibbonButton_662e6b25ff9846dea3450bcde0592ff6";
      this.adxRibbonButtonMailDepot.Image = 4;
      this.adxRibbonButtonMailDepot.ImageList = this.imageList_32;
      this.adxRibbonButtonMailDepot.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonMailDepot.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonMailDepot.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonMailDepot.Tag = ((short)(10004));
      this.adxRibbonButtonMailDepot.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonMailSealer
      // 
      this.adxRibbonButtonMailSealer.Caption = "MailSealer";
      this.adxRibbonButtonMailSealer.Id = "adxRibbonButton_614db598a5374169bc245b83e9daee7d";
      this.adxRibbonButtonMailSealer.Image = 5;
      this.adxRibbonButtonMailSealer.ImageList = this.imageList_32;
      this.adxRibbonButtonMailSealer.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonMailSealer.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonMailSealer.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonMailSealer.Tag = ((short)(10005));
      this.adxRibbonButtonMailSealer.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator8
      // 
      this.adxRibbonSeparator8.Id = "adxRibbonSeparator_92c281c5483047cc986fa1070d286785";
      this.adxRibbonSeparator8.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonSettings
      // 
      this.adxRibbonButtonSettings.Caption = "Settings";
      this.adxRibbonButtonSettings.Id = "adxRibbonButton_568cf40b9cde4244a5a467541fde3f0e";
      this.adxRibbonButtonSettings.Image = 21;
      this.adxRibbonButtonSettings.ImageList = this.imageList_32;
      this.adxRibbonButtonSettings.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSettings.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSettings.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonSettings.Tag = ((short)(10006));
      this.adxRibbonButtonSettings.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonGroupSpamQueue
      // 
      this.adxRibbonGroupSpamQueue.Caption = "SPAM Mails";
      this.adxRibbonGroupSpamQueue.Controls.Add(this.adxRibbonButtonShowSpamMail);
      this.adxRibbonGroupSpamQueue.Controls.Add(this.adxRibbonMenuSpamDeliver);
      this.adxRibbonGroupSpamQueue.Controls.Add(this.adxRibbonButtonDeleteSpamMail);
      this.adxRibbonGroupSpamQueue.Controls.Add(this.adxRibbonSeparator1);
      this.adxRibbonGroupSpamQueue.Controls.Add(this.adxRibbonButtonSpamSelectDeputy);
      this.adxRibbonGroupSpamQueue.Id = "adxRibbonGroup_01991ef9d5c84e6a8ef028e9cd7d8b06";
      this.adxRibbonGroupSpamQueue.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroupSpamQueue.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonGroupSpamQueue.Tag = ((short)(2));
      // 
      // adxRibbonButtonShowSpamMail
      // 
      this.adxRibbonButtonShowSpamMail.Caption = "View";
      this.adxRibbonButtonShowSpamMail.Id = "adxRibbonButton_4f7e48fef8c4438c8d2aab872d50964e";
      this.adxRibbonButtonShowSpamMail.Image = 21;
      this.adxRibbonButtonShowSpamMail.ImageList = this.imageList_16;
      this.adxRibbonButtonShowSpamMail.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonShowSpamMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonShowSpamMail.Tag = ((short)(10201));
      this.adxRibbonButtonShowSpamMail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonMenuSpamDeliver
      // 
      this.adxRibbonMenuSpamDeliver.Caption = "Deliver";
      this.adxRibbonMenuSpamDeliver.Controls.Add(this.adxRibbonButtonSpamMailDeliver);
      this.adxRibbonMenuSpamDeliver.Controls.Add(this.adxRibbonButtonSpamDeliverWhitelistAddress);
      this.adxRibbonMenuSpamDeliver.Controls.Add(this.adxRibbonButtonSpamDeliverWhitelistDomain);
      this.adxRibbonMenuSpamDeliver.Id = "adxRibbonMenu_a780ecb9d5ee45b6b11a3712fde43a41";
      this.adxRibbonMenuSpamDeliver.Image = 22;
      this.adxRibbonMenuSpamDeliver.ImageList = this.imageList_16;
      this.adxRibbonMenuSpamDeliver.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenuSpamDeliver.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonMenuSpamDeliver.Tag = ((short)(10202));
      // 
      // adxRibbonButtonSpamMailDeliver
      // 
      this.adxRibbonButtonSpamMailDeliver.Caption = "Deliver";
      this.adxRibbonButtonSpamMailDeliver.Id = "adxRibbonButton_9240fcb1959d43da866d75c2903c439a";
      this.adxRibbonButtonSpamMailDeliver.Image = 22;
      this.adxRibbonButtonSpamMailDeliver.ImageList = this.imageList_16;
      this.adxRibbonButtonSpamMailDeliver.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSpamMailDeliver.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSpamMailDeliver.Tag = ((short)(10203));
      this.adxRibbonButtonSpamMailDeliver.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonSpamDeliverWhitelistAddress
      // 
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Caption = "Deliver (whitelist address)";
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Id = "adxRibbonButton_9e42df168d414300b351809b1a7a6354";
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Image = 25;
      this.adxRibbonButtonSpamDeliverWhitelistAddress.ImageList = this.imageList_16;
      this.adxRibbonButtonSpamDeliverWhitelistAddress.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Tag = ((short)(10204));
      this.adxRibbonButtonSpamDeliverWhitelistAddress.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonSpamDeliverWhitelistDomain
      // 
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Caption = "Deliver (whitelist domain)";
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Id = "adxRibbonButton_9607dee7b6c54f8ca15a85c8c5d9a18b";
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Image = 26;
      this.adxRibbonButtonSpamDeliverWhitelistDomain.ImageList = this.imageList_16;
      this.adxRibbonButtonSpamDeliverWhitelistDomain.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Tag = ((short)(10205));
      this.adxRibbonButtonSpamDeliverWhitelistDomain.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonDeleteSpamMail
      // 
      this.adxRibbonButtonDeleteSpamMail.Caption = "Delete";
      this.adxRibbonButtonDeleteSpamMail.Id = "adxRibbonButton_37caa1e127584e3c8e69885de118af9d";
      this.adxRibbonButtonDeleteSpamMail.Image = 23;
      this.adxRibbonButtonDeleteSpamMail.ImageList = this.imageList_16;
      this.adxRibbonButtonDeleteSpamMail.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonDeleteSpamMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonDeleteSpamMail.Tag = ((short)(10206));
      this.adxRibbonButtonDeleteSpamMail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator1
      // 
      this.adxRibbonSeparator1.Id = "adxRibbonSeparator_21f3c77e1f5d4bd8bd577a2410dbebe4";
      this.adxRibbonSeparator1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonSpamSelectDeputy
      // 
      this.adxRibbonButtonSpamSelectDeputy.Caption = "Select deputy";
      this.adxRibbonButtonSpamSelectDeputy.Id = "adxRibbonButton_25e6e095169449fa877f93dd03ef19a2";
      this.adxRibbonButtonSpamSelectDeputy.Image = 7;
      this.adxRibbonButtonSpamSelectDeputy.ImageList = this.imageList_32;
      this.adxRibbonButtonSpamSelectDeputy.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSpamSelectDeputy.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSpamSelectDeputy.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonSpamSelectDeputy.Tag = ((short)(10207));
      this.adxRibbonButtonSpamSelectDeputy.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonGroupMailDepot
      // 
      this.adxRibbonGroupMailDepot.Caption = "MailDepot";
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButtonShowMailDepotMail);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonMenu1);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonMenu2);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButton6);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonSeparator4);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButton1);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonSeparator9);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButtonSelectDeputies);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonSeparator5);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButton9);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButton10);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonSeparator7);
      this.adxRibbonGroupMailDepot.Controls.Add(this.adxRibbonButton12);
      this.adxRibbonGroupMailDepot.Id = "adxRibbonGroup_2feb3e492040486cb894e939e3f5a1ba";
      this.adxRibbonGroupMailDepot.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroupMailDepot.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonGroupMailDepot.Tag = ((short)(4));
      // 
      // adxRibbonButtonShowMailDepotMail
      // 
      this.adxRibbonButtonShowMailDepotMail.Caption = "View";
      this.adxRibbonButtonShowMailDepotMail.Id = "adxRibbonButton_276ebb7b849845cd828e4a5e67386aca";
      this.adxRibbonButtonShowMailDepotMail.Image = 9;
      this.adxRibbonButtonShowMailDepotMail.ImageList = this.imageList_32;
      this.adxRibbonButtonShowMailDepotMail.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonShowMailDepotMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonShowMailDepotMail.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonShowMailDepotMail.Tag = ((short)(10414));
      this.adxRibbonButtonShowMailDepotMail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonMenu1
      // 
      this.adxRibbonMenu1.Caption = "Deliver";
      this.adxRibbonMenu1.Controls.Add(this.adxRibbonButton4);
      this.adxRibbonMenu1.Controls.Add(this.adxRibbonButton5);
      this.adxRibbonMenu1.Id = "adxRibbonMenu_2690798d30274f099c0b2537a306f1a7";
      this.adxRibbonMenu1.Image = 22;
      this.adxRibbonMenu1.ImageList = this.imageList_16;
      this.adxRibbonMenu1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenu1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButton4
      // 
      this.adxRibbonButton4.Caption = "Deliver message";
      this.adxRibbonButton4.Id = "adxRibbonButton_e56f05618af244efbc0bd880b3406970";
      this.adxRibbonButton4.Image = 22;
      this.adxRibbonButton4.ImageList = this.imageList_16;
      this.adxRibbonButton4.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton4.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton4.Tag = ((short)(10406));
      this.adxRibbonButton4.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButton5
      // 
      this.adxRibbonButton5.Caption = "Forward to ...";
      this.adxRibbonButton5.Id = "adxRibbonButton_e8979f9d7d054899a7195626b2bc540d";
      this.adxRibbonButton5.Image = 22;
      this.adxRibbonButton5.ImageList = this.imageList_16;
      this.adxRibbonButton5.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton5.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton5.Tag = ((short)(10407));
      this.adxRibbonButton5.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonMenu2
      // 
      this.adxRibbonMenu2.Caption = "Save";
      this.adxRibbonMenu2.Controls.Add(this.adxRibbonButton7);
      this.adxRibbonMenu2.Controls.Add(this.adxRibbonButton8);
      this.adxRibbonMenu2.Id = "adxRibbonMenu_753daed4a0694585be18f3caec7e8976";
      this.adxRibbonMenu2.Image = 5;
      this.adxRibbonMenu2.ImageList = this.imageList_16;
      this.adxRibbonMenu2.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenu2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButton7
      // 
      this.adxRibbonButton7.Caption = "Save message";
      this.adxRibbonButton7.Id = "adxRibbonButton_07798ccdbdc3421d906a4b198e01aced";
      this.adxRibbonButton7.Image = 5;
      this.adxRibbonButton7.ImageList = this.imageList_16;
      this.adxRibbonButton7.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton7.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton7.Tag = ((short)(10408));
      this.adxRibbonButton7.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButton8
      // 
      this.adxRibbonButton8.Caption = "Save Mailsealer message";
      this.adxRibbonButton8.Id = "adxRibbonButton_e3fd9c01a3f642759691d4d7bd05781b";
      this.adxRibbonButton8.Image = 6;
      this.adxRibbonButton8.ImageList = this.imageList_16;
      this.adxRibbonButton8.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton8.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton8.Tag = ((short)(10409));
      this.adxRibbonButton8.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButton6
      // 
      this.adxRibbonButton6.Caption = "Show History";
      this.adxRibbonButton6.Id = "adxRibbonButton_3a7d21e34ef543508e0bee05f67c9b44";
      this.adxRibbonButton6.Image = 24;
      this.adxRibbonButton6.ImageList = this.imageList_16;
      this.adxRibbonButton6.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton6.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton6.Tag = ((short)(10410));
      this.adxRibbonButton6.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator4
      // 
      this.adxRibbonSeparator4.Id = "adxRibbonSeparator_2d9988c3edbc4ce0b66c132a322c1cbc";
      this.adxRibbonSeparator4.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButton1
      // 
      this.adxRibbonButton1.Caption = "Advanced query";
      this.adxRibbonButton1.Id = "adxRibbonButton_ee944eaca6bf45d68ad334ff5506c18c";
      this.adxRibbonButton1.Image = 10;
      this.adxRibbonButton1.ImageList = this.imageList_32;
      this.adxRibbonButton1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton1.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton1.Tag = ((short)(10401));
      this.adxRibbonButton1.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator9
      // 
      this.adxRibbonSeparator9.Id = "adxRibbonSeparator_fb427c0aeb9841c89e344bcabc6cb2e1";
      this.adxRibbonSeparator9.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonSelectDeputies
      // 
      this.adxRibbonButtonSelectDeputies.Caption = "Select deputies";
      this.adxRibbonButtonSelectDeputies.Id = "adxRibbonButton_3ca1477802d143058cfc1661da4a7a72";
      this.adxRibbonButtonSelectDeputies.Image = 7;
      this.adxRibbonButtonSelectDeputies.ImageList = this.imageList_32;
      this.adxRibbonButtonSelectDeputies.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonSelectDeputies.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonSelectDeputies.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonSelectDeputies.Tag = ((short)(10405));
      this.adxRibbonButtonSelectDeputies.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator5
      // 
      this.adxRibbonSeparator5.Id = "adxRibbonSeparator_960105af5cef4e9f9f5344e1c3fddd68";
      this.adxRibbonSeparator5.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButton9
      // 
      this.adxRibbonButton9.Caption = "Start audit";
      this.adxRibbonButton9.Id = "adxRibbonButton_5238f22e0929401fa2e8c5c5e127fe5a";
      this.adxRibbonButton9.Image = 19;
      this.adxRibbonButton9.ImageList = this.imageList_32;
      this.adxRibbonButton9.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton9.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton9.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton9.Tag = ((short)(10411));
      this.adxRibbonButton9.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButton10
      // 
      this.adxRibbonButton10.Caption = "Finish audit";
      this.adxRibbonButton10.Id = "adxRibbonButton_6f7c5c9708184e6a89225886710596fb";
      this.adxRibbonButton10.Image = 20;
      this.adxRibbonButton10.ImageList = this.imageList_32;
      this.adxRibbonButton10.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton10.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton10.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton10.Tag = ((short)(10412));
      this.adxRibbonButton10.Visible = false;
      this.adxRibbonButton10.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator7
      // 
      this.adxRibbonSeparator7.Id = "adxRibbonSeparator_b4c3c041f37242d08d1d983998c2e900";
      this.adxRibbonSeparator7.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButton12
      // 
      this.adxRibbonButton12.Caption = "Category voting";
      this.adxRibbonButton12.Id = "adxRibbonButton_6773c85cdf9d475fae3f428775855d15";
      this.adxRibbonButton12.Image = 22;
      this.adxRibbonButton12.ImageList = this.imageList_32;
      this.adxRibbonButton12.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButton12.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButton12.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButton12.Tag = ((short)(10413));
      this.adxRibbonButton12.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonGroupCissQueue
      // 
      this.adxRibbonGroupCissQueue.Caption = "CISS Queue";
      this.adxRibbonGroupCissQueue.Controls.Add(this.adxRibbonButtonShowCissMail);
      this.adxRibbonGroupCissQueue.Controls.Add(this.adxRibbonMenuCissDeliver);
      this.adxRibbonGroupCissQueue.Controls.Add(this.adxRibbonButtonDeleteCissMail);
      this.adxRibbonGroupCissQueue.Controls.Add(this.adxRibbonSeparator2);
      this.adxRibbonGroupCissQueue.Controls.Add(this.adxRibbonButtonCissSelectDeputy);
      this.adxRibbonGroupCissQueue.Id = "adxRibbonGroup_4a8c1cee45d740f0bc51f2a473f42743";
      this.adxRibbonGroupCissQueue.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroupCissQueue.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonGroupCissQueue.Tag = ((short)(3));
      // 
      // adxRibbonButtonShowCissMail
      // 
      this.adxRibbonButtonShowCissMail.Caption = "View";
      this.adxRibbonButtonShowCissMail.Id = "adxRibbonButton_2b7d41f20d58496991e6aaad20a9afb5";
      this.adxRibbonButtonShowCissMail.Image = 21;
      this.adxRibbonButtonShowCissMail.ImageList = this.imageList_16;
      this.adxRibbonButtonShowCissMail.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonShowCissMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonShowCissMail.Tag = ((short)(10301));
      this.adxRibbonButtonShowCissMail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonMenuCissDeliver
      // 
      this.adxRibbonMenuCissDeliver.Caption = "Deliver";
      this.adxRibbonMenuCissDeliver.Controls.Add(this.adxRibbonButtonCissMailDeliver);
      this.adxRibbonMenuCissDeliver.Controls.Add(this.adxRibbonButtonCissDeliverWhitelistAddress);
      this.adxRibbonMenuCissDeliver.Controls.Add(this.adxRibbonButtonCissDeliverWhitelistDomain);
      this.adxRibbonMenuCissDeliver.Id = "adxRibbonMenu_7521a22bd6e34cf3a63355fee8e0806e";
      this.adxRibbonMenuCissDeliver.Image = 22;
      this.adxRibbonMenuCissDeliver.ImageList = this.imageList_16;
      this.adxRibbonMenuCissDeliver.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenuCissDeliver.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonMenuCissDeliver.Tag = ((short)(10302));
      // 
      // adxRibbonButtonCissMailDeliver
      // 
      this.adxRibbonButtonCissMailDeliver.Caption = "Deliver";
      this.adxRibbonButtonCissMailDeliver.Id = "adxRibbonButton_2346959459cc4020a0005bd87a3f1ba4";
      this.adxRibbonButtonCissMailDeliver.Image = 22;
      this.adxRibbonButtonCissMailDeliver.ImageList = this.imageList_16;
      this.adxRibbonButtonCissMailDeliver.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonCissMailDeliver.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonCissMailDeliver.Tag = ((short)(10303));
      this.adxRibbonButtonCissMailDeliver.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonCissDeliverWhitelistAddress
      // 
      this.adxRibbonButtonCissDeliverWhitelistAddress.Caption = "Deliver (whitelist address)";
      this.adxRibbonButtonCissDeliverWhitelistAddress.Id = "adxRibbonButton_21a87766605a4b66bb385cfa0271a833";
      this.adxRibbonButtonCissDeliverWhitelistAddress.Image = 25;
      this.adxRibbonButtonCissDeliverWhitelistAddress.ImageList = this.imageList_16;
      this.adxRibbonButtonCissDeliverWhitelistAddress.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonCissDeliverWhitelistAddress.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonCissDeliverWhitelistAddress.Tag = ((short)(10304));
      this.adxRibbonButtonCissDeliverWhitelistAddress.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonCissDeliverWhitelistDomain
      // 
      this.adxRibbonButtonCissDeliverWhitelistDomain.Caption = "Deliver (whitelist domain)";
      this.adxRibbonButtonCissDeliverWhitelistDomain.Id = "adxRibbonButton_f03a10f67abb44a79ca0c064471df1a5";
      this.adxRibbonButtonCissDeliverWhitelistDomain.Image = 26;
      this.adxRibbonButtonCissDeliverWhitelistDomain.ImageList = this.imageList_16;
      this.adxRibbonButtonCissDeliverWhitelistDomain.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonCissDeliverWhitelistDomain.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonCissDeliverWhitelistDomain.Tag = ((short)(10305));
      this.adxRibbonButtonCissDeliverWhitelistDomain.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonDeleteCissMail
      // 
      this.adxRibbonButtonDeleteCissMail.Caption = "Delete";
      this.adxRibbonButtonDeleteCissMail.Id = "adxRibbonButton_da5cccf99eda46cd9117c0b1c966fe04";
      this.adxRibbonButtonDeleteCissMail.Image = 23;
      this.adxRibbonButtonDeleteCissMail.ImageList = this.imageList_16;
      this.adxRibbonButtonDeleteCissMail.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonDeleteCissMail.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonDeleteCissMail.Tag = ((short)(10306));
      this.adxRibbonButtonDeleteCissMail.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonSeparator2
      // 
      this.adxRibbonSeparator2.Id = "adxRibbonSeparator_4317c860b61444eb8e23970e1b453652";
      this.adxRibbonSeparator2.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonCissSelectDeputy
      // 
      this.adxRibbonButtonCissSelectDeputy.Caption = "Select deputy";
      this.adxRibbonButtonCissSelectDeputy.Id = "adxRibbonButton_ff7ae4c871f84b0196a72df2323fcf8b";
      this.adxRibbonButtonCissSelectDeputy.Image = 7;
      this.adxRibbonButtonCissSelectDeputy.ImageList = this.imageList_32;
      this.adxRibbonButtonCissSelectDeputy.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonCissSelectDeputy.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonCissSelectDeputy.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonCissSelectDeputy.Tag = ((short)(10307));
      this.adxRibbonButtonCissSelectDeputy.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonGroupMailSealer
      // 
      this.adxRibbonGroupMailSealer.Caption = "MailSealer";
      this.adxRibbonGroupMailSealer.Controls.Add(this.adxRibbonButtonAddMailSealerPassphrase);
      this.adxRibbonGroupMailSealer.Controls.Add(this.adxRibbonButtonEditMailSealerPassphrase);
      this.adxRibbonGroupMailSealer.Controls.Add(this.adxRibbonButtonDeleteMailSealerPassphrase);
      this.adxRibbonGroupMailSealer.Id = "adxRibbonGroup_762723b4013048719d9cb11aea76e851";
      this.adxRibbonGroupMailSealer.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroupMailSealer.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonGroupMailSealer.Tag = ((short)(5));
      // 
      // adxRibbonButtonAddMailSealerPassphrase
      // 
      this.adxRibbonButtonAddMailSealerPassphrase.Caption = "Add passphrase";
      this.adxRibbonButtonAddMailSealerPassphrase.Id = "adxRibbonButton_585b2b0517f5469f88428164b673f331";
      this.adxRibbonButtonAddMailSealerPassphrase.Image = 24;
      this.adxRibbonButtonAddMailSealerPassphrase.ImageList = this.imageList_32;
      this.adxRibbonButtonAddMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonAddMailSealerPassphrase.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonAddMailSealerPassphrase.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonAddMailSealerPassphrase.Tag = ((short)(10501));
      this.adxRibbonButtonAddMailSealerPassphrase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonEditMailSealerPassphrase
      // 
      this.adxRibbonButtonEditMailSealerPassphrase.Caption = "Edit passphrase";
      this.adxRibbonButtonEditMailSealerPassphrase.Id = "adxRibbonButton_52542237023140bf82be045315a040c8";
      this.adxRibbonButtonEditMailSealerPassphrase.Image = 19;
      this.adxRibbonButtonEditMailSealerPassphrase.ImageList = this.imageList_16;
      this.adxRibbonButtonEditMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonEditMailSealerPassphrase.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonEditMailSealerPassphrase.Tag = ((short)(10502));
      this.adxRibbonButtonEditMailSealerPassphrase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonButtonDeleteMailSealerPassphrase
      // 
      this.adxRibbonButtonDeleteMailSealerPassphrase.Caption = "Delete passphrase";
      this.adxRibbonButtonDeleteMailSealerPassphrase.Id = "adxRibbonButton_fac5281d36f04cddb7cfa1c2d92b51b6";
      this.adxRibbonButtonDeleteMailSealerPassphrase.Image = 23;
      this.adxRibbonButtonDeleteMailSealerPassphrase.ImageList = this.imageList_16;
      this.adxRibbonButtonDeleteMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonDeleteMailSealerPassphrase.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonDeleteMailSealerPassphrase.Tag = ((short)(10503));
      this.adxRibbonButtonDeleteMailSealerPassphrase.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButton_OnClick);
      // 
      // adxRibbonTabBuildIn
      // 
      this.adxRibbonTabBuildIn.Caption = "BuildIn";
      this.adxRibbonTabBuildIn.Controls.Add(this.adxRibbonGroup1);
      this.adxRibbonTabBuildIn.Id = "adxRibbonTab_d485e359cbde4778a215298073696bb5";
      this.adxRibbonTabBuildIn.IdMso = "TabMail";
      this.adxRibbonTabBuildIn.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonGroup1
      // 
      this.adxRibbonGroup1.Caption = "SOLTERIX";
      this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonShowAddin);
      this.adxRibbonGroup1.Id = "adxRibbonGroup_d3455598c2194b869e80970ed3c91dd4";
      this.adxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // adxRibbonButtonShowAddin
      // 
      this.adxRibbonButtonShowAddin.Caption = "SOLTERIX";
      this.adxRibbonButtonShowAddin.Id = "adxRibbonButton_35eeb34f5b8240888030398c4e23b125";
      this.adxRibbonButtonShowAddin.Image = 0;
      this.adxRibbonButtonShowAddin.ImageList = this.imageList_32;
      this.adxRibbonButtonShowAddin.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonShowAddin.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonShowAddin.Size = AddinExpress.MSO.ADXRibbonXControlSize.Large;
      this.adxRibbonButtonShowAddin.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonShowAddin_OnClick);
      // 
      // adxOlFormsManager
      // 
      this.adxOlFormsManager.Items.Add(this.adxOlFormsCollectionItem1);
      this.adxOlFormsManager.ADXBeforeFolderSwitchEx += new AddinExpress.OL.ADXOlFormsManager.BeforeFolderSwitchEx_EventHandler(this.adxOlFormsManager_ADXBeforeFolderSwitchEx);
      this.adxOlFormsManager.ADXBeforeFormInstanceCreate += new AddinExpress.OL.ADXOlFormsManager.BeforeFormInstanceCreate_EventHandler(this.adxOlFormsManager_ADXBeforeFormInstanceCreate);
      this.adxOlFormsManager.SetOwner(this);
      // 
      // adxOlFormsCollectionItem1
      // 
      this.adxOlFormsCollectionItem1.Cached = AddinExpress.OL.ADXOlCachingStrategy.OneInstanceForAllFolders;
      this.adxOlFormsCollectionItem1.ExplorerLayout = AddinExpress.OL.ADXOlExplorerLayout.WebViewPane;
      this.adxOlFormsCollectionItem1.FormClassName = "SelveNex.ADXOlMainWebViewForm";
      this.adxOlFormsCollectionItem1.UseOfficeThemeForBackground = true;
      // 
      // adxOutlookEvents
      // 
      this.adxOutlookEvents.ExplorerClose += new AddinExpress.MSO.ADXOlExplorer_EventHandler(this.adxOutlookEvents_ExplorerClose);
      this.adxOutlookEvents.FolderContextMenuDisplay += new AddinExpress.MSO.ADXOlContextMenu_EventHandler(this.adxOutlookEvents_FolderContextMenuDisplay);
      // 
      // ADXContextMenu(this.adxFolderContextMenu)
      // 
      this.adxFolderContextMenu.CommandBarName = "Folder Context Menu";
      this.adxFolderContextMenu.CommandBarTag = "7a441afc-d320-4e9e-8838-d0230ad6edab";
      this.adxFolderContextMenu.Controls.Add(this.adxCommandBarButtonArchiveFolder);
      this.adxFolderContextMenu.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.adxFolderContextMenu.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.adxFolderContextMenu.Temporary = true;
      this.adxFolderContextMenu.UpdateCounter = 32;
      this.adxFolderContextMenu.BeforeAddControls += new System.EventHandler(this.adxFolderContextMenu_BeforeAddControls);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonArchiveFolder)
      // 
      this.adxCommandBarButtonArchiveFolder.Caption = "Archive this folder";
      this.adxCommandBarButtonArchiveFolder.ControlTag = "1275a88f-ed76-41bb-8fba-1d8f613bfc88";
      this.adxCommandBarButtonArchiveFolder.Image = 0;
      this.adxCommandBarButtonArchiveFolder.ImageList = this.imageList_ContextMenu;
      this.adxCommandBarButtonArchiveFolder.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxCommandBarButtonArchiveFolder.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonArchiveFolder.Temporary = true;
      this.adxCommandBarButtonArchiveFolder.UpdateCounter = 13;
      this.adxCommandBarButtonArchiveFolder.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButtonArchiveFolder_Click);
      // 
      // imageList_ContextMenu
      // 
      this.imageList_ContextMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_ContextMenu.ImageStream")));
      this.imageList_ContextMenu.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList_ContextMenu.Images.SetKeyName(0, "Solterix_16x16.png");
      this.imageList_ContextMenu.Images.SetKeyName(1, "Reject.png");
      // 
      // ADXContextMenu(this.adxContextMenu)
      // 
      this.adxContextMenu.CommandBarName = "Context Menu";
      this.adxContextMenu.CommandBarTag = "928141d5-10b5-4a02-987d-aecb71bcb5a0";
      this.adxContextMenu.Controls.Add(this.adxCommandBarButtonAddSenderToBlacklist);
      this.adxContextMenu.Controls.Add(this.adxCommandBarButtonArchiveMessage);
      this.adxContextMenu.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.adxContextMenu.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.adxContextMenu.Temporary = true;
      this.adxContextMenu.UpdateCounter = 20;
      this.adxContextMenu.BeforeAddControls += new System.EventHandler(this.adxContextMenu_BeforeAddControls);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonAddSenderToBlacklist)
      // 
      this.adxCommandBarButtonAddSenderToBlacklist.Caption = "Add sender to blacklist";
      this.adxCommandBarButtonAddSenderToBlacklist.ControlTag = "d93c9716-070e-401f-a994-0b5a113ae319";
      this.adxCommandBarButtonAddSenderToBlacklist.Image = 1;
      this.adxCommandBarButtonAddSenderToBlacklist.ImageList = this.imageList_ContextMenu;
      this.adxCommandBarButtonAddSenderToBlacklist.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxCommandBarButtonAddSenderToBlacklist.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonAddSenderToBlacklist.Temporary = true;
      this.adxCommandBarButtonAddSenderToBlacklist.UpdateCounter = 9;
      this.adxCommandBarButtonAddSenderToBlacklist.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButtonAddSenderToBlacklist_Click);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonArchiveMessage)
      // 
      this.adxCommandBarButtonArchiveMessage.Caption = "Archive messages";
      this.adxCommandBarButtonArchiveMessage.ControlTag = "a7ce7f03-cf34-4946-abe6-150536fc1e3d";
      this.adxCommandBarButtonArchiveMessage.Image = 0;
      this.adxCommandBarButtonArchiveMessage.ImageList = this.imageList_ContextMenu;
      this.adxCommandBarButtonArchiveMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxCommandBarButtonArchiveMessage.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonArchiveMessage.Temporary = true;
      this.adxCommandBarButtonArchiveMessage.UpdateCounter = 9;
      this.adxCommandBarButtonArchiveMessage.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButtonArchiveMessage_Click);
      // 
      // adxCommandBarSolterix
      // 
      this.adxCommandBarSolterix.CommandBarName = "SOLTERIX";
      this.adxCommandBarSolterix.CommandBarTag = "a68d4865-7f12-41bb-a151-3cf1918269eb";
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonShowAddin);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonOutgoingQueue);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonSpam);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonCissQueue);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonMailDepot);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonMailSealer);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonSettings);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonLogoff);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonShowSpamMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarPopupDeliverSpamMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonDeleteSpamMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonSpamSelectDeputy);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonShowCissMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarPopupDeliverCissMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonDeleteCissMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonCissSelectDeputy);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonAdvancedQuery);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonSelectDeputies);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarPopupDeliverMailDepotMail);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonSaveMessage);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonShowHistory);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonStartAudit);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonFinishAudit);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonCategoryVoting);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonAddMailSealerPassphrase);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonEditMailSealerPassphrase);
      this.adxCommandBarSolterix.Controls.Add(this.adxCommandBarButtonDeleteMailSealerPassphrase);
      this.adxCommandBarSolterix.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.adxCommandBarSolterix.UpdateCounter = 31;
      this.adxCommandBarSolterix.UseForRibbon = true;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonShowAddin)
      // 
      this.adxCommandBarButtonShowAddin.Caption = "SOLTERIX";
      this.adxCommandBarButtonShowAddin.ControlTag = "a29477bb-3e82-4607-a4d5-3b4b16cae4cc";
      this.adxCommandBarButtonShowAddin.Image = 19;
      this.adxCommandBarButtonShowAddin.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonShowAddin.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonShowAddin.OlInspectorItemTypes = AddinExpress.MSO.ADXOlInspectorItemTypes.olNoneItem;
      this.adxCommandBarButtonShowAddin.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonShowAddin.UpdateCounter = 13;
      this.adxCommandBarButtonShowAddin.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButtonShowAddin_Click);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonOutgoingQueue)
      // 
      this.adxCommandBarButtonOutgoingQueue.BeginGroup = true;
      this.adxCommandBarButtonOutgoingQueue.Caption = "Outgoing queue";
      this.adxCommandBarButtonOutgoingQueue.ControlTag = "0e43b592-9346-4353-80f3-dab6da053686";
      this.adxCommandBarButtonOutgoingQueue.Image = 0;
      this.adxCommandBarButtonOutgoingQueue.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonOutgoingQueue.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonOutgoingQueue.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonOutgoingQueue.Tag = "10001";
      this.adxCommandBarButtonOutgoingQueue.TooltipText = "Outgoing queue";
      this.adxCommandBarButtonOutgoingQueue.UpdateCounter = 17;
      this.adxCommandBarButtonOutgoingQueue.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSpam)
      // 
      this.adxCommandBarButtonSpam.Caption = "Spam";
      this.adxCommandBarButtonSpam.ControlTag = "beac904a-6940-4cd8-8b95-935b2c67bd76";
      this.adxCommandBarButtonSpam.Image = 1;
      this.adxCommandBarButtonSpam.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSpam.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSpam.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonSpam.Tag = "10002";
      this.adxCommandBarButtonSpam.TooltipText = "Spam";
      this.adxCommandBarButtonSpam.UpdateCounter = 20;
      this.adxCommandBarButtonSpam.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCissQueue)
      // 
      this.adxCommandBarButtonCissQueue.Caption = "CISS";
      this.adxCommandBarButtonCissQueue.ControlTag = "b3c4e801-99c0-490d-9ef9-406068d5ee00";
      this.adxCommandBarButtonCissQueue.Image = 2;
      this.adxCommandBarButtonCissQueue.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCissQueue.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCissQueue.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonCissQueue.Tag = "10003";
      this.adxCommandBarButtonCissQueue.TooltipText = "CISS";
      this.adxCommandBarButtonCissQueue.UpdateCounter = 14;
      this.adxCommandBarButtonCissQueue.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonMailDepot)
      // 
      this.adxCommandBarButtonMailDepot.Caption = "MailDepot";
      this.adxCommandBarButtonMailDepot.ControlTag = "3ed1e9d2-fc8d-4937-844c-79bfb328bd4e";
      this.adxCommandBarButtonMailDepot.Image = 3;
      this.adxCommandBarButtonMailDepot.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonMailDepot.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonMailDepot.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonMailDepot.Tag = "10004";
      this.adxCommandBarButtonMailDepot.TooltipText = "MailDepot";
      this.adxCommandBarButtonMailDepot.UpdateCounter = 16;
      this.adxCommandBarButtonMailDepot.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonMailSealer)
      // 
      this.adxCommandBarButtonMailSealer.Caption = "MailSealer";
      this.adxCommandBarButtonMailSealer.ControlTag = "a535c1c7-65cf-414f-ae0b-4cfe7ec5980e";
      this.adxCommandBarButtonMailSealer.Image = 4;
      this.adxCommandBarButtonMailSealer.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonMailSealer.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonMailSealer.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonMailSealer.Tag = "10005";
      this.adxCommandBarButtonMailSealer.TooltipText = "MailSealer";
      this.adxCommandBarButtonMailSealer.UpdateCounter = 15;
      this.adxCommandBarButtonMailSealer.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSettings)
      // 
      this.adxCommandBarButtonSettings.Caption = "Settings";
      this.adxCommandBarButtonSettings.ControlTag = "e3f52612-8a3c-44f0-9626-701013ced052";
      this.adxCommandBarButtonSettings.Image = 5;
      this.adxCommandBarButtonSettings.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSettings.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonSettings.Tag = "10006";
      this.adxCommandBarButtonSettings.TooltipText = "Settings";
      this.adxCommandBarButtonSettings.UpdateCounter = 14;
      this.adxCommandBarButtonSettings.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonLogoff)
      // 
      this.adxCommandBarButtonLogoff.Caption = "Logoff";
      this.adxCommandBarButtonLogoff.ControlTag = "314d0fb4-f2fa-4f6b-a01d-c2f9805f2996";
      this.adxCommandBarButtonLogoff.Image = 6;
      this.adxCommandBarButtonLogoff.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonLogoff.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonLogoff.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonLogoff.Tag = "10007";
      this.adxCommandBarButtonLogoff.TooltipText = "Logoff";
      this.adxCommandBarButtonLogoff.UpdateCounter = 20;
      this.adxCommandBarButtonLogoff.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonShowSpamMail)
      // 
      this.adxCommandBarButtonShowSpamMail.BeginGroup = true;
      this.adxCommandBarButtonShowSpamMail.Caption = "Show";
      this.adxCommandBarButtonShowSpamMail.ControlTag = "ac6aaa2f-41d8-4626-a0d0-45de285a8641";
      this.adxCommandBarButtonShowSpamMail.Image = 7;
      this.adxCommandBarButtonShowSpamMail.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonShowSpamMail.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonShowSpamMail.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonShowSpamMail.Tag = "10201";
      this.adxCommandBarButtonShowSpamMail.TooltipText = "Show";
      this.adxCommandBarButtonShowSpamMail.UpdateCounter = 19;
      this.adxCommandBarButtonShowSpamMail.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarPopup(this.adxCommandBarPopupDeliverSpamMail)
      // 
      this.adxCommandBarPopupDeliverSpamMail.Caption = "Deliver";
      this.adxCommandBarPopupDeliverSpamMail.Controls.Add(this.adxCommandBarButtonSpamDeliver);
      this.adxCommandBarPopupDeliverSpamMail.Controls.Add(this.adxCommandBarButtonSpamDeliverWhitelistAddress);
      this.adxCommandBarPopupDeliverSpamMail.Controls.Add(this.adxCommandBarButtonSpamDeliverWhitelistDomain);
      this.adxCommandBarPopupDeliverSpamMail.ControlTag = "a5d84633-ace3-43aa-b43e-4849f2b0b43e";
      this.adxCommandBarPopupDeliverSpamMail.Tag = "10202";
      this.adxCommandBarPopupDeliverSpamMail.TooltipText = "Deliver";
      this.adxCommandBarPopupDeliverSpamMail.UpdateCounter = 7;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSpamDeliver)
      // 
      this.adxCommandBarButtonSpamDeliver.Caption = "Deliver";
      this.adxCommandBarButtonSpamDeliver.ControlTag = "43319e63-d8a5-4dc3-8548-650d8f55214c";
      this.adxCommandBarButtonSpamDeliver.Image = 8;
      this.adxCommandBarButtonSpamDeliver.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSpamDeliver.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSpamDeliver.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonSpamDeliver.Tag = "10203";
      this.adxCommandBarButtonSpamDeliver.TooltipText = "Deliver";
      this.adxCommandBarButtonSpamDeliver.UpdateCounter = 13;
      this.adxCommandBarButtonSpamDeliver.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSpamDeliverWhitelistAddress)
      // 
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Caption = "Deliver (whitelist address)";
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.ControlTag = "ec88a41a-4f3c-4347-ac04-1839748688d8";
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Image = 20;
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Tag = "10204";
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.TooltipText = "Deliver (whitelist address)";
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.UpdateCounter = 13;
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSpamDeliverWhitelistDomain)
      // 
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Caption = "Deliver (whitelist domain)";
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.ControlTag = "e86b173f-af18-4bf0-9c33-aa7737b71d67";
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Image = 21;
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Tag = "10205";
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.TooltipText = "Deliver (whitelist domain)";
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.UpdateCounter = 14;
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonDeleteSpamMail)
      // 
      this.adxCommandBarButtonDeleteSpamMail.Caption = "Delete";
      this.adxCommandBarButtonDeleteSpamMail.ControlTag = "e982ecd8-9277-4b7d-aedf-113d94058e2b";
      this.adxCommandBarButtonDeleteSpamMail.Image = 9;
      this.adxCommandBarButtonDeleteSpamMail.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonDeleteSpamMail.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonDeleteSpamMail.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonDeleteSpamMail.Tag = "10206";
      this.adxCommandBarButtonDeleteSpamMail.TooltipText = "Delete";
      this.adxCommandBarButtonDeleteSpamMail.UpdateCounter = 19;
      this.adxCommandBarButtonDeleteSpamMail.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSpamSelectDeputy)
      // 
      this.adxCommandBarButtonSpamSelectDeputy.BeginGroup = true;
      this.adxCommandBarButtonSpamSelectDeputy.Caption = "Select deputy";
      this.adxCommandBarButtonSpamSelectDeputy.ControlTag = "de76e2ce-5238-452e-9c34-87160863b541";
      this.adxCommandBarButtonSpamSelectDeputy.Image = 10;
      this.adxCommandBarButtonSpamSelectDeputy.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSpamSelectDeputy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSpamSelectDeputy.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonSpamSelectDeputy.Tag = "10207";
      this.adxCommandBarButtonSpamSelectDeputy.TooltipText = "Select deputy";
      this.adxCommandBarButtonSpamSelectDeputy.UpdateCounter = 15;
      this.adxCommandBarButtonSpamSelectDeputy.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonShowCissMail)
      // 
      this.adxCommandBarButtonShowCissMail.BeginGroup = true;
      this.adxCommandBarButtonShowCissMail.Caption = "Show";
      this.adxCommandBarButtonShowCissMail.ControlTag = "44aa88a5-ecd6-4f27-b170-6e92ccd8d2c1";
      this.adxCommandBarButtonShowCissMail.Image = 7;
      this.adxCommandBarButtonShowCissMail.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonShowCissMail.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonShowCissMail.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonShowCissMail.Tag = "10301";
      this.adxCommandBarButtonShowCissMail.TooltipText = "Show";
      this.adxCommandBarButtonShowCissMail.UpdateCounter = 15;
      this.adxCommandBarButtonShowCissMail.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarPopup(this.adxCommandBarPopupDeliverCissMail)
      // 
      this.adxCommandBarPopupDeliverCissMail.Caption = "Deliver";
      this.adxCommandBarPopupDeliverCissMail.Controls.Add(this.adxCommandBarButtonCissDeliver);
      this.adxCommandBarPopupDeliverCissMail.Controls.Add(this.adxCommandBarButtonCissDeliverWhitelistAddress);
      this.adxCommandBarPopupDeliverCissMail.Controls.Add(this.adxCommandBarButtonCissDeliverWhitelistDomain);
      this.adxCommandBarPopupDeliverCissMail.ControlTag = "dfc9c108-b212-4c77-8dc8-abfc2abcb154";
      this.adxCommandBarPopupDeliverCissMail.Tag = "10302";
      this.adxCommandBarPopupDeliverCissMail.TooltipText = "Deliver";
      this.adxCommandBarPopupDeliverCissMail.UpdateCounter = 10;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCissDeliver)
      // 
      this.adxCommandBarButtonCissDeliver.Caption = "Deliver";
      this.adxCommandBarButtonCissDeliver.ControlTag = "07d6e96a-51a5-448a-bbcf-fede18720d4c";
      this.adxCommandBarButtonCissDeliver.Image = 8;
      this.adxCommandBarButtonCissDeliver.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCissDeliver.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCissDeliver.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonCissDeliver.Tag = "10303";
      this.adxCommandBarButtonCissDeliver.TooltipText = "Deliver";
      this.adxCommandBarButtonCissDeliver.UpdateCounter = 12;
      this.adxCommandBarButtonCissDeliver.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCissDeliverWhitelistAddress)
      // 
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Caption = "Deliver (whitelist address)";
      this.adxCommandBarButtonCissDeliverWhitelistAddress.ControlTag = "06fccfda-4727-47fe-8e2b-3f53538d93f8";
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Image = 20;
      this.adxCommandBarButtonCissDeliverWhitelistAddress.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCissDeliverWhitelistAddress.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Tag = "10304";
      this.adxCommandBarButtonCissDeliverWhitelistAddress.TooltipText = "Deliver (whitelist address)";
      this.adxCommandBarButtonCissDeliverWhitelistAddress.UpdateCounter = 10;
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCissDeliverWhitelistDomain)
      // 
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Caption = "Deliver (whitelist domain)";
      this.adxCommandBarButtonCissDeliverWhitelistDomain.ControlTag = "4dd167d7-7526-4e6f-9bf7-5a5dd1fb7762";
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Image = 21;
      this.adxCommandBarButtonCissDeliverWhitelistDomain.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCissDeliverWhitelistDomain.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Tag = "10305";
      this.adxCommandBarButtonCissDeliverWhitelistDomain.TooltipText = "Deliver (whitelist domain)";
      this.adxCommandBarButtonCissDeliverWhitelistDomain.UpdateCounter = 12;
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonDeleteCissMail)
      // 
      this.adxCommandBarButtonDeleteCissMail.Caption = "Delete";
      this.adxCommandBarButtonDeleteCissMail.ControlTag = "1375b951-f370-4bfa-a746-4833cbca2b0d";
      this.adxCommandBarButtonDeleteCissMail.Image = 9;
      this.adxCommandBarButtonDeleteCissMail.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonDeleteCissMail.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonDeleteCissMail.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonDeleteCissMail.Tag = "10306";
      this.adxCommandBarButtonDeleteCissMail.TooltipText = "Delete";
      this.adxCommandBarButtonDeleteCissMail.UpdateCounter = 16;
      this.adxCommandBarButtonDeleteCissMail.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCissSelectDeputy)
      // 
      this.adxCommandBarButtonCissSelectDeputy.BeginGroup = true;
      this.adxCommandBarButtonCissSelectDeputy.Caption = "Select deputy";
      this.adxCommandBarButtonCissSelectDeputy.ControlTag = "f8666e40-0ec1-4667-99bf-fb84d38862d8";
      this.adxCommandBarButtonCissSelectDeputy.Image = 10;
      this.adxCommandBarButtonCissSelectDeputy.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCissSelectDeputy.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCissSelectDeputy.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonCissSelectDeputy.Tag = "10307";
      this.adxCommandBarButtonCissSelectDeputy.TooltipText = "Select deputy";
      this.adxCommandBarButtonCissSelectDeputy.UpdateCounter = 15;
      this.adxCommandBarButtonCissSelectDeputy.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonAdvancedQuery)
      // 
      this.adxCommandBarButtonAdvancedQuery.BeginGroup = true;
      this.adxCommandBarButtonAdvancedQuery.Caption = "Advanced query";
      this.adxCommandBarButtonAdvancedQuery.ControlTag = "1ded28a4-cb40-418e-a192-741087186898";
      this.adxCommandBarButtonAdvancedQuery.Image = 11;
      this.adxCommandBarButtonAdvancedQuery.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonAdvancedQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonAdvancedQuery.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonAdvancedQuery.Tag = "10401";
      this.adxCommandBarButtonAdvancedQuery.TooltipText = "Advanced query";
      this.adxCommandBarButtonAdvancedQuery.UpdateCounter = 15;
      this.adxCommandBarButtonAdvancedQuery.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSelectDeputies)
      // 
      this.adxCommandBarButtonSelectDeputies.BeginGroup = true;
      this.adxCommandBarButtonSelectDeputies.Caption = "Select deputies";
      this.adxCommandBarButtonSelectDeputies.ControlTag = "daa5db0a-0cad-40e3-9868-ef9eafc18b97";
      this.adxCommandBarButtonSelectDeputies.Image = 10;
      this.adxCommandBarButtonSelectDeputies.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSelectDeputies.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSelectDeputies.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonSelectDeputies.Tag = "10405";
      this.adxCommandBarButtonSelectDeputies.TooltipText = "Select deputies";
      this.adxCommandBarButtonSelectDeputies.UpdateCounter = 14;
      this.adxCommandBarButtonSelectDeputies.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarPopup(this.adxCommandBarPopupDeliverMailDepotMail)
      // 
      this.adxCommandBarPopupDeliverMailDepotMail.BeginGroup = true;
      this.adxCommandBarPopupDeliverMailDepotMail.Caption = "Deliver";
      this.adxCommandBarPopupDeliverMailDepotMail.Controls.Add(this.adxCommandBarButtonMailDepotDeliver);
      this.adxCommandBarPopupDeliverMailDepotMail.Controls.Add(this.adxCommandBarButtonForwardMessage);
      this.adxCommandBarPopupDeliverMailDepotMail.ControlTag = "f530d231-2d1d-406c-bbaa-d67b4a98bafb";
      this.adxCommandBarPopupDeliverMailDepotMail.Tag = "10499";
      this.adxCommandBarPopupDeliverMailDepotMail.TooltipText = "Deliver";
      this.adxCommandBarPopupDeliverMailDepotMail.UpdateCounter = 6;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonMailDepotDeliver)
      // 
      this.adxCommandBarButtonMailDepotDeliver.Caption = "Deliver message";
      this.adxCommandBarButtonMailDepotDeliver.ControlTag = "2fde6a30-5543-4801-9c31-327e6b52d48a";
      this.adxCommandBarButtonMailDepotDeliver.Image = 8;
      this.adxCommandBarButtonMailDepotDeliver.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonMailDepotDeliver.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonMailDepotDeliver.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonMailDepotDeliver.Tag = "10406";
      this.adxCommandBarButtonMailDepotDeliver.TooltipText = "Deliver message";
      this.adxCommandBarButtonMailDepotDeliver.UpdateCounter = 13;
      this.adxCommandBarButtonMailDepotDeliver.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonForwardMessage)
      // 
      this.adxCommandBarButtonForwardMessage.Caption = "Forward to ...";
      this.adxCommandBarButtonForwardMessage.ControlTag = "3f853181-6033-41b7-a714-ac8123e18363";
      this.adxCommandBarButtonForwardMessage.Image = 8;
      this.adxCommandBarButtonForwardMessage.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonForwardMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonForwardMessage.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
      this.adxCommandBarButtonForwardMessage.Tag = "10407";
      this.adxCommandBarButtonForwardMessage.TooltipText = "Forward to ...";
      this.adxCommandBarButtonForwardMessage.UpdateCounter = 12;
      this.adxCommandBarButtonForwardMessage.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonSaveMessage)
      // 
      this.adxCommandBarButtonSaveMessage.Caption = "Save message";
      this.adxCommandBarButtonSaveMessage.ControlTag = "e9f12c5b-737c-4998-9e01-d0ae305026d2";
      this.adxCommandBarButtonSaveMessage.Image = 12;
      this.adxCommandBarButtonSaveMessage.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonSaveMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonSaveMessage.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonSaveMessage.Tag = "10408";
      this.adxCommandBarButtonSaveMessage.TooltipText = "Save message";
      this.adxCommandBarButtonSaveMessage.UpdateCounter = 12;
      this.adxCommandBarButtonSaveMessage.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonShowHistory)
      // 
      this.adxCommandBarButtonShowHistory.Caption = "Show History";
      this.adxCommandBarButtonShowHistory.ControlTag = "88c6690c-cb03-4764-accf-844a9d53a929";
      this.adxCommandBarButtonShowHistory.Image = 13;
      this.adxCommandBarButtonShowHistory.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonShowHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonShowHistory.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonShowHistory.Tag = "10410";
      this.adxCommandBarButtonShowHistory.TooltipText = "Show History";
      this.adxCommandBarButtonShowHistory.UpdateCounter = 12;
      this.adxCommandBarButtonShowHistory.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonStartAudit)
      // 
      this.adxCommandBarButtonStartAudit.BeginGroup = true;
      this.adxCommandBarButtonStartAudit.Caption = "Start audit";
      this.adxCommandBarButtonStartAudit.ControlTag = "e637af34-9005-408c-9ec8-c09a12639bb0";
      this.adxCommandBarButtonStartAudit.Image = 14;
      this.adxCommandBarButtonStartAudit.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonStartAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonStartAudit.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonStartAudit.Tag = "10411";
      this.adxCommandBarButtonStartAudit.TooltipText = "Start audit";
      this.adxCommandBarButtonStartAudit.UpdateCounter = 13;
      this.adxCommandBarButtonStartAudit.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonFinishAudit)
      // 
      this.adxCommandBarButtonFinishAudit.BeginGroup = true;
      this.adxCommandBarButtonFinishAudit.Caption = "Finish audit";
      this.adxCommandBarButtonFinishAudit.ControlTag = "992180f5-e119-4103-b04b-70878cdbc211";
      this.adxCommandBarButtonFinishAudit.Image = 15;
      this.adxCommandBarButtonFinishAudit.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonFinishAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonFinishAudit.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonFinishAudit.Tag = "10412";
      this.adxCommandBarButtonFinishAudit.TooltipText = "Finish audit";
      this.adxCommandBarButtonFinishAudit.UpdateCounter = 16;
      this.adxCommandBarButtonFinishAudit.Visible = false;
      this.adxCommandBarButtonFinishAudit.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonCategoryVoting)
      // 
      this.adxCommandBarButtonCategoryVoting.BeginGroup = true;
      this.adxCommandBarButtonCategoryVoting.Caption = "Category voting";
      this.adxCommandBarButtonCategoryVoting.ControlTag = "c2752cd2-0887-4004-b8f9-dad5d0a49678";
      this.adxCommandBarButtonCategoryVoting.Image = 16;
      this.adxCommandBarButtonCategoryVoting.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonCategoryVoting.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonCategoryVoting.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonCategoryVoting.Tag = "10413";
      this.adxCommandBarButtonCategoryVoting.TooltipText = "Category voting";
      this.adxCommandBarButtonCategoryVoting.UpdateCounter = 13;
      this.adxCommandBarButtonCategoryVoting.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButton_OnClick);
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonAddMailSealerPassphrase)
      // 
      this.adxCommandBarButtonAddMailSealerPassphrase.BeginGroup = true;
      this.adxCommandBarButtonAddMailSealerPassphrase.Caption = "Add";
      this.adxCommandBarButtonAddMailSealerPassphrase.ControlTag = "113d6a91-88d5-4a71-baf7-82d599817fbb";
      this.adxCommandBarButtonAddMailSealerPassphrase.Image = 17;
      this.adxCommandBarButtonAddMailSealerPassphrase.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonAddMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonAddMailSealerPassphrase.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonAddMailSealerPassphrase.Tag = "10501";
      this.adxCommandBarButtonAddMailSealerPassphrase.TooltipText = "Add";
      this.adxCommandBarButtonAddMailSealerPassphrase.UpdateCounter = 13;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonEditMailSealerPassphrase)
      // 
      this.adxCommandBarButtonEditMailSealerPassphrase.Caption = "Edit";
      this.adxCommandBarButtonEditMailSealerPassphrase.ControlTag = "2c09b4cd-3065-47f7-a5c1-bf4e506e4b16";
      this.adxCommandBarButtonEditMailSealerPassphrase.Image = 18;
      this.adxCommandBarButtonEditMailSealerPassphrase.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonEditMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonEditMailSealerPassphrase.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonEditMailSealerPassphrase.Tag = "10502";
      this.adxCommandBarButtonEditMailSealerPassphrase.TooltipText = "Edit";
      this.adxCommandBarButtonEditMailSealerPassphrase.UpdateCounter = 9;
      // 
      // ADXCommandBarButton(this.adxCommandBarButtonDeleteMailSealerPassphrase)
      // 
      this.adxCommandBarButtonDeleteMailSealerPassphrase.Caption = "Delete";
      this.adxCommandBarButtonDeleteMailSealerPassphrase.ControlTag = "a34f1111-3b7b-400d-8508-1ba67ef1be48";
      this.adxCommandBarButtonDeleteMailSealerPassphrase.Image = 9;
      this.adxCommandBarButtonDeleteMailSealerPassphrase.ImageList = this.imageList_CommandBar;
      this.adxCommandBarButtonDeleteMailSealerPassphrase.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.adxCommandBarButtonDeleteMailSealerPassphrase.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIcon;
      this.adxCommandBarButtonDeleteMailSealerPassphrase.Tag = "10503";
      this.adxCommandBarButtonDeleteMailSealerPassphrase.TooltipText = "Delete";
      this.adxCommandBarButtonDeleteMailSealerPassphrase.UpdateCounter = 10;
      // 
      // adxRibbonContextMenu
      // 
      this.adxRibbonContextMenu.ContextMenuNames.AddRange(new string[] { "Outlook.Explorer.ContextMenuMailItem", "Outlook.Explorer.ContextMenuMultipleItems" });
      this.adxRibbonContextMenu.Controls.Add(this.adxRibbonMenu3);
      this.adxRibbonContextMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // ADXRibbonMenu3
      // 
      this.adxRibbonMenu3.Caption = "SOLTERIX";
      this.adxRibbonMenu3.Controls.Add(this.adxRibbonButtonAddSenderToBlacklist);
      this.adxRibbonMenu3.Controls.Add(this.adxRibbonButtonArchiveMessage);
      this.adxRibbonMenu3.Id = "adxRibbonMenu_ca443eadd0fb44f7b3dcfd66e16889a3";
      this.adxRibbonMenu3.Image = 0;
      this.adxRibbonMenu3.ImageList = this.imageList_ContextMenu;
      this.adxRibbonMenu3.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonMenu3.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // ADXRibbonButtonAddSenderToBlacklist
      // 
      this.adxRibbonButtonAddSenderToBlacklist.Caption = "Add sender to blacklist";
      this.adxRibbonButtonAddSenderToBlacklist.Id = "adxRibbonButton_edea301a7c254f21abebacf0e704a443";
      this.adxRibbonButtonAddSenderToBlacklist.Image = 1;
      this.adxRibbonButtonAddSenderToBlacklist.ImageList = this.imageList_ContextMenu;
      this.adxRibbonButtonAddSenderToBlacklist.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonAddSenderToBlacklist.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonAddSenderToBlacklist.OnClick += new ADXRibbonOnAction_EventHandler(adxCommandBarButtonRibbonAddSenderToBlacklist_OnClick);
      this.adxRibbonButtonAddSenderToBlacklist.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonButtonAddSenderToBlacklist_PropertyChanging);
      // 
      // ADXRibbonButtonArchiveMessage
      // 
      this.adxRibbonButtonArchiveMessage.Caption = "Archive messages";
      this.adxRibbonButtonArchiveMessage.Id = "adxRibbonButton_e050f3b140ce49909b1c82f0adaee292";
      this.adxRibbonButtonArchiveMessage.Image = 0;
      this.adxRibbonButtonArchiveMessage.ImageList = this.imageList_ContextMenu;
      this.adxRibbonButtonArchiveMessage.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonArchiveMessage.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonArchiveMessage.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonArchiveMessage_OnClick);
      this.adxRibbonButtonArchiveMessage.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonButtonArchiveMessage_PropertyChanging);
      //
      // adxRibbonFolderContextMenu
      // 
      this.adxRibbonFolderContextMenu.ContextMenuNames.AddRange(new string[] { "Outlook.Explorer.ContextMenuFolder" });
      this.adxRibbonFolderContextMenu.Controls.Add(this.adxRibbonButtonArchiveFolder);
      this.adxRibbonFolderContextMenu.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      // 
      // ADXRibbonButtonArchiveFolder
      // 
      this.adxRibbonButtonArchiveFolder.Caption = "Archive this folder";
      this.adxRibbonButtonArchiveFolder.Id = "adxRibbonButton_1b2a72933eab4e4bbef2e36f1362822c";
      this.adxRibbonButtonArchiveFolder.Image = 0;
      this.adxRibbonButtonArchiveFolder.ImageList = this.imageList_ContextMenu;
      this.adxRibbonButtonArchiveFolder.ImageTransparentColor = System.Drawing.Color.Transparent;
      this.adxRibbonButtonArchiveFolder.Ribbons = AddinExpress.MSO.ADXRibbons.msrOutlookExplorer;
      this.adxRibbonButtonArchiveFolder.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonArchiveFolder_OnClick);
      this.adxRibbonButtonArchiveFolder.PropertyChanging += new AddinExpress.MSO.ADXRibbonPropertyChanging_EventHandler(this.adxRibbonButtonArchiveFolder_PropertyChanging);
      // 
      // AddinModule
      // 
      this.AddinName = "SelveNex";
      this.Description = "SOLTERIX Outlook Addin";
      this.RegisterForAllUsers = true;
      this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaOutlook;
      this.AddinInitialize += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinInitialize);
      this.AddinStartupComplete += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinStartupComplete);
      this.AddinBeginShutdown += new AddinExpress.MSO.ADXEvents_EventHandler(this.AddinModule_AddinBeginShutdown);
      this.OfficeColorSchemeChanged += new OfficeColorSchemeChanged_EventHandler(this.AddinModule_OfficeColorSchemeChanged);
    }

    /// <summary>
    /// Returns the component container, creating one first when none exists, so Add-in Express
    /// always receives a non-null container.
    /// </summary>
    public override System.ComponentModel.IContainer GetContainer()
    {
      if (this.components == null)
      {
        this.components = new System.ComponentModel.Container();
      }

      return this.components;
    }

    /// <summary>
    /// Called when the assembly is registered for COM; delegates to Add-in Express to write the
    /// add-in's registration.
    /// </summary>
    [System.Runtime.InteropServices.ComRegisterFunction()]
    public static void AddinRegister(System.Type t)
    {
      ADXAddinModule.ADXRegister(t);
    }

    /// <summary>
    /// Unregistration counterpart of AddinRegister, also delegated to Add-in Express.
    /// </summary>
    [System.Runtime.InteropServices.ComUnregisterFunction()]
    public static void AddinUnregister(System.Type t)
    {
      ADXAddinModule.ADXUnregister(t);
    }

    public override void UninstallControls()
    {
      base.UninstallControls();
    }

    /// <summary>
    /// The running module cast to AddinModule; null when there is no base instance or it is of
    /// another type.
    /// </summary>
    public static AddinModule CurrentInstance
    {
      get
      {
        return ADXAddinModule.CurrentInstance as AddinModule;
      }
    }

    /// <summary>
    /// Host application as Outlook's _Application; null when the host is not Outlook, a case
    /// SetOutlookVersion guards against.
    /// </summary>
    public Microsoft.Office.Interop.Outlook._Application OutlookApp { get { return base.HostApplication as Microsoft.Office.Interop.Outlook._Application; } }
    #endregion

    /// <summary>
    /// Maps the major-version prefix of Outlook's Version string to a release year. It runs only
    /// while the year is still 0 and the host is available, so a repeat call after a match does
    /// nothing. No prefix is a prefix of another, so at most one test matches; "16.0.x", for
    /// example, sets 2016. A string that matches no prefix leaves 0, and that 0 is what gets
    /// logged.
    /// </summary>
    private void SetOutlookVersion()
    {
      if (OutlookApp != null && _outlookVersion == 0)
      {
        string _AppVersion = OutlookApp.Version;

        if (_AppVersion.StartsWith("9.0"))
        {
          _outlookVersion = 2000;
        }
        if (_AppVersion.StartsWith("10.0"))
        {
          _outlookVersion = 2002;
        }
        if (_AppVersion.StartsWith("11.0"))
        {
          _outlookVersion = 2003;
        }
        if (_AppVersion.StartsWith("12.0"))
        {
          _outlookVersion = 2007;
        }
        if (_AppVersion.StartsWith("14.0"))
        {
          _outlookVersion = 2010;
        }
        if (_AppVersion.StartsWith("15.0"))
        {
          _outlookVersion = 2013;
        }
        if (_AppVersion.StartsWith("16.0"))
        {
          _outlookVersion = 2016;
        }

        log.InfoFormat("Outlook Version: {0} (Outlook {1})", _AppVersion, _outlookVersion);
      }
    }

    /// <summary>
    /// Runs before the forms manager creates the form instance for an explorer. The two checks only
    /// log whether a different explorer was saved earlier; the saved explorer is then replaced
    /// unconditionally.
    /// </summary>
    private void adxOlFormsManager_ADXBeforeFormInstanceCreate(object sender, BeforeFormInstanceCreateEventArgs args)
    {
      log.Debug("BeforeFormInstanceCreate ...");

      if (alvarioAddInExplorer != null)
      {
        log.Debug(" - alvarioAddInExplorer != NULL");
      }
      if (alvarioAddInExplorer != args.ExplorerObj)
      {
        log.Debug(" - alvarioAddInExplorer != args.ExplorerObj");
      }

      // Save the explorer instance
      log.Debug("Save the explorer instance ...");
      // The explorer that receives the form instance is kept so ShowSelveNex can activate it and
      // ExplorerClose can tell when it goes away.
      alvarioAddInExplorer = (Explorer)args.ExplorerObj;
      log.Debug("Save the explorer instance done.");

      log.Debug("BeforeFormInstanceCreate done.");
    }

    /// <summary>
    /// Handles explorer folder switches. A switch to the same folder, judged by EntryID, is
    /// ignored. Otherwise, unless the add-in is switching folders itself, leaving a folder tears
    /// the pane down when its web view shows the add-in's HTML and its full path begins,
    /// case-insensitively, with the form's FolderName. Tearing down clears FolderName, resets the
    /// folder's web-view settings and hides the ribbon page.
    /// </summary>
    private void adxOlFormsManager_ADXBeforeFolderSwitchEx(object sender, BeforeFolderSwitchExEventArgs args)
    {
      log.Debug("BeforeFolderSwitch ...");

      // Both folders must be non-null for the comparison, so a switch from or to no folder falls
      // through to the checks below.
      if (args.SrcFolder != null && args.DstFolder != null && ((MAPIFolder)args.SrcFolder).EntryID == ((MAPIFolder)args.DstFolder).EntryID)
      {
        log.Warn("- Same folders !");
        return;
      }

      if (!_refreshCurrentFolderExecuting)
      {
        log.Debug(" - !RefreshCurrentFolderExecuting ...");

        if (args.SrcFolder != null)
        {
          string _SrcFolderName = this.GetFullFolderName(args.SrcFolder);

          log.Debug(" - - Foldername1: " + _SrcFolderName);
          log.Debug(" - - Foldername2: " + adxOlFormsCollectionItem1.FolderName);

          // IndexOf returning 0 means the form's folder name is a prefix of the source path; for
          // example, "Mailbox\Sent Items" checked against itself matches. IsADXWebViewUrl is
          // evaluated first, so folders without the add-in's web view are never touched.
          if (this.IsADXWebViewUrl((MAPIFolder)args.SrcFolder) && System.Globalization.CultureInfo.InvariantCulture.CompareInfo.IndexOf(_SrcFolderName, adxOlFormsCollectionItem1.FolderName, System.Globalization.CompareOptions.IgnoreCase) == 0)
          {
            adxOlFormsCollectionItem1.FolderName = string.Empty;
            ClearFolderWebViewProperties((MAPIFolder)args.SrcFolder);

            RibbonPageSetVisible(false);
          }
        }
      }

      log.Debug("BeforeFolderSwitch done.");
    }

    /// <summary>
    /// Returns the active explorer's current folder, or null when no explorer is active. The
    /// explorer COM reference is released here, but the caller owns the returned folder and must
    /// release it.
    /// </summary>
    private MAPIFolder GetCurrentFolder()
    {
      Explorer alvarioExplorer = OutlookApp.ActiveExplorer();
      if (alvarioExplorer == null)
      {
        return null;
      }

      try
      {
        return alvarioExplorer.CurrentFolder;
      }
      finally
      {
        Marshal.ReleaseComObject(alvarioExplorer);
      }
    }

    /// <summary>
    /// Switches the active explorer to the default Outbox and then to the add-in folder. This
    /// produces a real folder switch into the add-in folder even when it was already current, which
    /// matters because BeforeFolderSwitch ignores same-folder switches. The flag keeps
    /// BeforeFolderSwitch from tearing the pane down during these two switches.
    /// </summary>
    private void RefreshAddInFolder()
    {
      log.Debug("RefreshAddInFolder ...");
      log.Debug("- FormFolderName: " + adxOlFormsCollectionItem1.FolderName);

      _refreshCurrentFolderExecuting = true;
      try
      {
        Explorer alvarioExplorer = OutlookApp.ActiveExplorer();
        NameSpace oNS = OutlookApp.GetNamespace("MAPI");
        MAPIFolder AddInFolder = GetSelveNexFolder();
        // The Outbox serves only as the folder passed through between the two switches.
        MAPIFolder DefaultFolder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderOutbox);
        try
        {
          SetExplorerFolder(alvarioExplorer, DefaultFolder);
          // Messages are pumped between the switches so Outlook handles the first one before the
          // second is requested.
          System.Windows.Forms.Application.DoEvents(); // refresh the ui
          SetExplorerFolder(alvarioExplorer, AddInFolder);
        }
        finally
        {
          // Each COM object is released in this finally whether or not a switch throws;
          // ActiveExplorer can return null, so every release is guarded.
          if (oNS != null)
          {
            Marshal.ReleaseComObject(oNS);
          }
          if (AddInFolder != null)
          {
            Marshal.ReleaseComObject(AddInFolder);
          }
          if (DefaultFolder != null)
          {
            Marshal.ReleaseComObject(DefaultFolder);
          }
          if (alvarioExplorer != null)
          {
            Marshal.ReleaseComObject(alvarioExplorer);
          }
        }
      }
      finally
      {
        _refreshCurrentFolderExecuting = false;
      }

      log.Debug("RefreshAddInFolder done.");
    }

    /// <summary>
    /// Folder must be non-null, because its Name is read for logging before any switch is
    /// attempted.
    /// </summary>
    private void SetExplorerFolder(Explorer Explorer, MAPIFolder Folder)
    {
      log.Debug("SetExplorerFolder ...");
      log.Debug(" - Set folder: " + Folder.Name);

      // Outlook before 2010 is switched by assigning CurrentFolder; it has no SelectFolder. From 2010
      // on, SelectFolder is called through late binding, so this code compiles against interop
      // types that lack that method.
      if (_outlookVersion < 2010)
      {
        Explorer.CurrentFolder = Folder;
      }
      else
      {
        Explorer.GetType().InvokeMember("SelectFolder", BindingFlags.InvokeMethod, null, Explorer, new object[] { Folder });
      }
      log.Debug("SetExplorerFolder done.");
    }

    /// <summary>
    /// Emptying the URL and turning the web view off returns the folder to its normal item view; a
    /// null folder is ignored.
    /// </summary>
    private void ClearFolderWebViewProperties(MAPIFolder Folder)
    {
      log.Debug("ClearFolderWebViewProperties ...");

      if (Folder != null)
      {
        Folder.WebViewURL = string.Empty;
        Folder.WebViewOn = false;
      }

      log.Debug("ClearFolderWebViewProperties done.");
    }

    /// <summary>
    /// Pane ids passed as integers to IsPaneVisible by IsExplorerPaneVisible.
    /// </summary>
    private enum OutlookPane
    {
      olOutlookBar = 1,
      olFolderList = 2,
      olPreview = 3,
      olNavigationPane = 4,
      olToDoPane = 5
    }

    /// <summary>
    /// Calls the explorer's IsPaneVisible through late binding, so any COM explorer object can be
    /// passed; the result is converted to bool.
    /// </summary>
    private bool IsExplorerPaneVisible(object Explorer, OutlookPane OlPane)
    {
      return Convert.ToBoolean(Explorer.GetType().InvokeMember("IsPaneVisible", BindingFlags.InvokeMethod, null, Explorer, new object[] { (int)OlPane }));
    }

    /// <summary>
    /// Returns a folder's path with leading backslashes removed, or "" for null. Outlook 2000 and
    /// 2002 use the manual walk below; every other version, including an unknown 0, reads
    /// FolderPath through late binding. Errors are reported through Utils.ShowError, and whatever
    /// path was built so far is returned.
    /// </summary>
    private string GetFullFolderName(object FolderObj)
    {
      if (FolderObj == null)
      {
        return string.Empty;
      }

      string path = string.Empty;

      if ((_outlookVersion != 2000) && (_outlookVersion != 2002))
      {
        try
        {
          path = Convert.ToString(FolderObj.GetType().InvokeMember("FolderPath", BindingFlags.GetProperty, null, FolderObj, null));
        }
        catch (System.Exception ex)
        {
          Utils.ShowError("GetFullFolderName.FolderPath Error: " + ex.Message);
        }
      }
      else
      {
        try
        {
          object FolderMAPI = null;
          object folder2 = null;
          IntPtr pNamespace;
          pNamespace = IntPtr.Zero;

          // GUID of the interface the walk probes for; the walk continues only while the current
          // object answers QueryInterface for it.
          Guid guidNamespace = new Guid("00063006-0000-0000-C000-000000000046");
          // GetIUnknownForObject adds a reference, so each pointer taken this way is matched by a
          // Marshal.Release right after use.
          IntPtr pdisp2 = Marshal.GetIUnknownForObject(FolderObj);
          if (pdisp2 == IntPtr.Zero)
          {
            return string.Empty;
          }

          try
          {
            FolderMAPI = Marshal.GetObjectForIUnknown(pdisp2);
            folder2 = FolderMAPI;
            Marshal.QueryInterface(pdisp2, ref guidNamespace, out pNamespace);
            Marshal.Release(pdisp2);

            // Each pass prepends "\" and the current folder's Name, then moves to Parent. For
            // example, an Inbox whose parent is a store root named "Mailbox" yields "\Inbox" and
            // then "\Mailbox\Inbox". The loop ends when Parent throws or the parent fails the
            // QueryInterface check, because in both cases pNamespace stays zero.
            while (pNamespace != IntPtr.Zero)
            {
              // The interface pointer only serves as a test result, so it is released at once.
              Marshal.Release(pNamespace);
              pNamespace = IntPtr.Zero;

              string name = Convert.ToString(FolderMAPI.GetType().InvokeMember("Name", BindingFlags.GetProperty, null, FolderMAPI, null));
              path = "\\" + name + path;
              try
              {
                try
                {
                  folder2 = FolderMAPI.GetType().InvokeMember("Parent", BindingFlags.GetProperty, null, FolderMAPI, null);
                }
                catch
                {
                  folder2 = null;
                }
              }
              finally
              {
                // The folder just named is released before moving on, and FolderMAPI is set to
                // null so the outer finally does not release it a second time.
                Marshal.ReleaseComObject(FolderMAPI);
                FolderMAPI = null;
              }

              if (folder2 != null)
              {
                pdisp2 = Marshal.GetIUnknownForObject(folder2);
                Marshal.QueryInterface(pdisp2, ref guidNamespace, out pNamespace);
                Marshal.Release(pdisp2);
                // The parent becomes the current folder even when it fails the check; the loop
                // then ends and the outer finally releases it.
                FolderMAPI = folder2;
              }
            }
          }
          finally
          {
            if (FolderMAPI != null)
            {
              Marshal.ReleaseComObject(FolderMAPI);
            }
          }
        }
        catch (System.Exception ex)
        {
          Utils.ShowError("GetFullFolderName error: " + ex.Message);
        }
      }

      // Strips every leading backslash, so "\\Mailbox\Inbox" becomes "Mailbox\Inbox" and results
      // from both branches compare alike against FolderName.
      while ((path != string.Empty) && (path[0] == '\\'))
      {
        path = path.Remove(0, 1);
      }

      return path;
    }

    /// <summary>
    /// Full path of the active explorer's current folder, or "" when there is no explorer or
    /// folder. Both COM references are released even when GetFullFolderName throws.
    /// </summary>
    private string GetFullNameOfCurrentFolder()
    {
      Explorer alvarioExplorer = OutlookApp.ActiveExplorer();
      if (alvarioExplorer != null)
      {
        try
        {
          MAPIFolder oldFolder = alvarioExplorer.CurrentFolder;
          if (oldFolder != null)
          {
            try
            {
              return GetFullFolderName(oldFolder);
            }
            finally
            {
              Marshal.ReleaseComObject(oldFolder);
            }
          }
        }
        finally
        {
          Marshal.ReleaseComObject(alvarioExplorer);
        }
      }
      return string.Empty;
    }

    /// <summary>
    /// True only when the folder's web view is on, its URL is non-empty, and ADXHTMLFileName occurs
    /// in the URL at a position greater than zero, compared case-insensitively.
    /// </summary>
    private bool IsADXWebViewUrl(MAPIFolder folder)
    {
      if (folder != null && folder.WebViewOn && (folder.WebViewURL != null && folder.WebViewURL.Length > 0))
      {
        return (System.Globalization.CultureInfo.InvariantCulture.CompareInfo.IndexOf(folder.WebViewURL, ADXHTMLFileName, System.Globalization.CompareOptions.IgnoreCase)) > 0;
      }

      return false;
    }

    /// <summary>
    /// Scans the item's form instances and returns true at the first visible one; an item with no
    /// instances gives false.
    /// </summary>
    private bool ExistsVisibleForm(ADXOlFormsCollectionItem Item)
    {
      for (int i = 0; i < Item.FormInstanceCount; i++)
      {
        if (Item.FormInstances(i).Visible)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Returns the default Sent Items folder, which DoShowWebViewPane uses as the folder the pane
    /// is shown in. The namespace is released here but the folder is not, so the caller must
    /// release it. If Outlook returns no folder, an error is shown and null is returned.
    /// </summary>
    private MAPIFolder GetSelveNexFolder()
    {
      NameSpace oNS = OutlookApp.GetNamespace("MAPI");
      MAPIFolder folder = oNS.GetDefaultFolder(OlDefaultFolders.olFolderSentMail);
      try
      {
        if (folder != null)
        {
          return folder;
        }

        Utils.ShowError("GetSelveNexFolder Error: Folder does not exist.");
      }
      finally
      {
        if (oNS != null)
        {
          Marshal.ReleaseComObject(oNS);
        }
      }

      return null;
    }

    /// <summary>
    /// Points the form item at the add-in folder's full path, then forces a folder switch through
    /// RefreshAddInFolder. That method looks the same folder up again on its own, so the reference
    /// taken here is only used for the path and is released afterwards.
    /// </summary>
    public void DoShowWebViewPane() // Called by the Ribbon command button and the Solterix command button in Outlook toolbar.
    {
      log.Debug("DoShowWebViewPane ...");

      MAPIFolder folder = GetSelveNexFolder();
      try
      {
        string _TargetFolderName = this.GetFullFolderName(folder);
        adxOlFormsCollectionItem1.FolderName = _TargetFolderName;

        RefreshAddInFolder();
      }
      finally
      {
        if (folder != null)
        {
          Marshal.ReleaseComObject(folder);
        }
      }

      log.Debug("DoShowWebViewPane done.");
    }

    /// <summary>
    /// Acts only when a form instance is visible. It clears the form item's FolderName and the
    /// current folder's web-view settings, then runs RefreshAddInFolder so the explorer switches
    /// again while the pane is assigned to no folder.
    /// </summary>
    public void DoHideWebViewPane()
    {
      log.Debug("DoHideWebViewPane ...");

      if (this.ExistsVisibleForm(adxOlFormsCollectionItem1))
      {
        MAPIFolder oldFolder = GetCurrentFolder();
        if (oldFolder != null)
        {
          try
          {
            adxOlFormsCollectionItem1.FolderName = string.Empty;
            ClearFolderWebViewProperties(oldFolder);

            RefreshAddInFolder();
          }
          finally
          {
            Marshal.ReleaseComObject(oldFolder);
          }
        }
      }

      log.Debug("DoHideWebViewPane done.");
    }

    /// <summary>
    /// Refreshes the captions of both UI sets. RibbonPageSetVisible calls it every time the page is
    /// shown or hidden, so captions are re-read on each call.
    /// </summary>
    private void TranslateComponents()
    {
      TranslateRibbonBarControls();
      TranslateCommandBarControls();
    }

    /// <summary>
    /// Most captions come from MultiLang.ml.ml_string with a numeric id and an English default. The
    /// same id is reused wherever the text is the same, for example id 12 for every "Deliver" menu
    /// and button. Names such as "Spam", "CISS" and "MailDepot" are assigned as fixed strings.
    /// </summary>
    private void TranslateRibbonBarControls()
    {
      this.adxRibbonButtonOutgoingQueue.Caption    = MultiLang.ml.ml_string(9, "Outgoing queue");
      this.adxRibbonButtonSpam.Caption             = "Spam";
      this.adxRibbonButtonCissQueue.Caption        = "CISS";
      this.adxRibbonButtonMailDepot.Caption        = "MailDepot";
      this.adxRibbonButtonMailSealer.Caption       = "MailSealer";
      this.adxRibbonButtonSettings.Caption         = MultiLang.ml.ml_string(97, "Settings");
      this.adxRibbonButtonLogoff.Caption           = MultiLang.ml.ml_string(10, "Logoff");

      this.adxRibbonGroupSpamQueue.Caption = "SPAM Mails";
      this.adxRibbonButtonShowSpamMail.Caption          = MultiLang.ml.ml_string(11, "View");
      this.adxRibbonMenuSpamDeliver.Caption             = MultiLang.ml.ml_string(12, "Deliver");
      this.adxRibbonButtonSpamMailDeliver.Caption       = MultiLang.ml.ml_string(12, "Deliver");
      this.adxRibbonButtonSpamDeliverWhitelistAddress.Caption = MultiLang.ml.ml_string(13, "Deliver (whitelist address)");
      this.adxRibbonButtonSpamDeliverWhitelistDomain.Caption  = MultiLang.ml.ml_string(14, "Deliver (whitelist domain)");
      this.adxRibbonButtonDeleteSpamMail.Caption        = MultiLang.ml.ml_string(15, "Delete");
      this.adxRibbonButtonSpamSelectDeputy.Caption      = MultiLang.ml.ml_string(16, "Select deputy");

      this.adxRibbonGroupMailDepot.Caption              = "MailDepot";
      this.adxRibbonButton1.Caption                     = MultiLang.ml.ml_string(18, "Advanced query");
      this.adxRibbonButtonSelectDeputies.Caption        = MultiLang.ml.ml_string(22, "Select deputies");
      this.adxRibbonMenu1.Caption                       = MultiLang.ml.ml_string(12, "Deliver");
      this.adxRibbonButton4.Caption                     = MultiLang.ml.ml_string(23, "Deliver message");
      this.adxRibbonButton5.Caption                     = MultiLang.ml.ml_string(24, "Forward to ...");
      this.adxRibbonMenu2.Caption                       = MultiLang.ml.ml_string(25, "Save");
      this.adxRibbonButton7.Caption                     = MultiLang.ml.ml_string(26, "Save message");
      this.adxRibbonButton8.Caption                     = MultiLang.ml.ml_string(27, "Save Mailsealer message");
      this.adxRibbonButton6.Caption                     = MultiLang.ml.ml_string(28, "Show History");

      this.adxRibbonGroupCissQueue.Caption              = MultiLang.ml.ml_string(29, "CISS Queue");
      this.adxRibbonButtonShowCissMail.Caption          = MultiLang.ml.ml_string(11, "View");
      this.adxRibbonButtonShowMailDepotMail.Caption     = MultiLang.ml.ml_string(11, "View");
      this.adxRibbonMenuCissDeliver.Caption             = MultiLang.ml.ml_string(12, "Deliver");
      this.adxRibbonButtonCissMailDeliver.Caption       = MultiLang.ml.ml_string(12, "Deliver");
      this.adxRibbonButtonCissDeliverWhitelistAddress.Caption = MultiLang.ml.ml_string(13, "Deliver (whitelist address)");
      this.adxRibbonButtonCissDeliverWhitelistDomain.Caption  = MultiLang.ml.ml_string(14, "Deliver (whitelist domain)");
      this.adxRibbonButtonDeleteCissMail.Caption        = MultiLang.ml.ml_string(15, "Delete");
      this.adxRibbonButtonCissSelectDeputy.Caption      = MultiLang.ml.ml_string(16, "Select deputy");

      this.adxRibbonGroupMailSealer.Caption             = "MailSealer";
      this.adxRibbonButtonAddMailSealerPassphrase.Caption = MultiLang.ml.ml_string(31, "Add");
      this.adxRibbonButtonEditMailSealerPassphrase.Caption  = MultiLang.ml.ml_string(32, "Edit");
      this.adxRibbonButtonDeleteMailSealerPassphrase.Caption  = MultiLang.ml.ml_string(15, "Delete");

      this.adxRibbonButton9.Caption = MultiLang.ml.ml_string(33, "Start audit");
      this.adxRibbonButton10.Caption = MultiLang.ml.ml_string(34, "Finish audit");
      this.adxRibbonButton12.Caption = MultiLang.ml.ml_string(35, "Category voting");
    }

    /// <summary>
    /// Mirrors the ribbon captions with the same ids, so changing a caption means editing both
    /// methods.
    /// </summary>
    private void TranslateCommandBarControls()
    {
      this.adxCommandBarButtonOutgoingQueue.Caption = MultiLang.ml.ml_string(9, "Outgoing queue");
      this.adxCommandBarButtonSpam.Caption          = "Spam";
      this.adxCommandBarButtonCissQueue.Caption     = "CISS";
      this.adxCommandBarButtonMailDepot.Caption     = "MailDepot";
      this.adxCommandBarButtonMailSealer.Caption    = "MailSealer";
      this.adxCommandBarButtonSettings.Caption      = MultiLang.ml.ml_string(97, "Settings");
      this.adxCommandBarButtonLogoff.Caption        = MultiLang.ml.ml_string(10, "Logoff");

      this.adxCommandBarButtonShowSpamMail.Caption          = MultiLang.ml.ml_string(11, "View");
      this.adxCommandBarPopupDeliverSpamMail.Caption          = MultiLang.ml.ml_string(12, "Deliver");
      this.adxCommandBarButtonSpamDeliver.Caption             = MultiLang.ml.ml_string(12, "Deliver");
      this.adxCommandBarButtonSpamDeliverWhitelistAddress.Caption = MultiLang.ml.ml_string(13, "Deliver (whitelist address)");
      this.adxCommandBarButtonSpamDeliverWhitelistDomain.Caption  = MultiLang.ml.ml_string(14, "Deliver (whitelist domain)");
      this.adxCommandBarButtonDeleteSpamMail.Caption        = MultiLang.ml.ml_string(15, "Delete");
      this.adxCommandBarButtonSpamSelectDeputy.Caption      = MultiLang.ml.ml_string(16, "Select deputy");

      this.adxCommandBarButtonShowCissMail.Caption          = MultiLang.ml.ml_string(11, "View");
      this.adxCommandBarPopupDeliverCissMail.Caption          = MultiLang.ml.ml_string(12, "Deliver");
      this.adxCommandBarButtonCissDeliver.Caption             = MultiLang.ml.ml_string(12, "Deliver");
      this.adxCommandBarButtonCissDeliverWhitelistAddress.Caption = MultiLang.ml.ml_string(13, "Deliver (whitelist address)");
      this.adxCommandBarButtonCissDeliverWhitelistDomain.Caption  = MultiLang.ml.ml_string(14, "Deliver (whitelist domain)");
      this.adxCommandBarButtonDeleteCissMail.Caption        = MultiLang.ml.ml_string(15, "Delete");
      this.adxCommandBarButtonCissSelectDeputy.Caption      = MultiLang.ml.ml_string(16, "Select deputy");

      this.adxCommandBarButtonAdvancedQuery.Caption         = MultiLang.ml.ml_string(18, "Advanced query");
      this.adxCommandBarButtonSelectDeputies.Caption        = MultiLang.ml.ml_string(22, "Select deputies");
      this.adxCommandBarPopupDeliverMailDepotMail.Caption     = MultiLang.ml.ml_string(12, "Deliver");
      this.adxCommandBarButtonMailDepotDeliver.Caption        = MultiLang.ml.ml_string(23, "Deliver message");
      this.adxCommandBarButtonForwardMessage.Caption          = MultiLang.ml.ml_string(24, "Forward to ...");
      this.adxCommandBarButtonSaveMessage.Caption             = MultiLang.ml.ml_string(26, "Save message");
      this.adxCommandBarButtonShowHistory.Caption             = MultiLang.ml.ml_string(28, "Show History");
      this.adxCommandBarButtonStartAudit.Caption              = MultiLang.ml.ml_string(33, "Start audit");
      this.adxCommandBarButtonFinishAudit.Caption             = MultiLang.ml.ml_string(34, "Finish audit");
      this.adxCommandBarButtonCategoryVoting.Caption          = MultiLang.ml.ml_string(35, "Category voting");

      this.adxCommandBarButtonAddMailSealerPassphrase.Caption = MultiLang.ml.ml_string(31, "Add");
      this.adxCommandBarButtonEditMailSealerPassphrase.Caption  = MultiLang.ml.ml_string(32, "Edit");
      this.adxCommandBarButtonDeleteMailSealerPassphrase.Caption  = MultiLang.ml.ml_string(15, "Delete");

      // Translate Solterix command bar items ToolTips
      foreach (ADXCommandBarControl bc in this.adxCommandBarSolterix.Controls)
      {
        // Every control in the bar is covered, adxCommandBarButtonShowAddin included, so its
        // tooltip becomes its caption after this runs.
        bc.TooltipText = bc.Caption;
      }
    }

    #region Context Menu Handlers

    /// <summary>
    /// Captions of the command-bar menus are set just before their controls are added, each time
    /// the menu is built.
    /// </summary>
    private void adxFolderContextMenu_BeforeAddControls(object sender, EventArgs e)
    {
      this.adxCommandBarButtonArchiveFolder.Caption = MultiLang.ml.ml_string(95, "Archive this folder");
    }

    private void adxContextMenu_BeforeAddControls(object sender, EventArgs e)
    {
      this.adxCommandBarButtonAddSenderToBlacklist.Caption = MultiLang.ml.ml_string(93, "Add sender to blacklist");
      this.adxCommandBarButtonArchiveMessage.Caption = MultiLang.ml.ml_string(94, "Archive messages");
    }

    #endregion

    /// <summary>
    /// Besides supplying the caption through id 95, this records the folder that the menu was
    /// opened on, taken from e.Context, so the ids are ready when ArchiveFolder runs on click. If
    /// reading them throws, both ids are cleared, so ArchiveFolder refuses instead of using an
    /// older folder.
    /// </summary>
    private void adxRibbonButtonArchiveFolder_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
    {
      if (e.PropertyType == ADXRibbonControlPropertyType.Caption)
      {
        e.Value = MultiLang.ml.ml_string(95, "Archive this folder");
      }

      // A context that is not a MAPIFolder leaves the previously captured ids unchanged.
      MAPIFolder folder = e.Context as MAPIFolder;
      if (folder != null)
      {
        try
        {
          contextMenuStoreID = folder.StoreID;
          contextMenuFolderEntryID = folder.EntryID;
        }
        catch
        {
          contextMenuStoreID = null;
          contextMenuFolderEntryID = null;
        }
      }
    }

    /// <summary>
    /// Supplies the caption through id 93 when the ribbon asks for it; other properties pass
    /// through unchanged.
    /// </summary>
    private void adxRibbonButtonAddSenderToBlacklist_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
    {
      if (e.PropertyType == ADXRibbonControlPropertyType.Caption)
      {
        e.Value = MultiLang.ml.ml_string(93, "Add sender to blacklist");
      }
    }

    private void adxRibbonButtonArchiveMessage_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
    {
      if (e.PropertyType == ADXRibbonControlPropertyType.Caption)
      {
        e.Value = MultiLang.ml.ml_string(94, "Archive messages");
      }
    }

    /// <summary>
    /// Either brings the saved explorer to the front or builds the pane through DoShowWebViewPane,
    /// then optionally opens a named view in AddInApplication.MainView. The ribbon page is shown
    /// only when the client session has a positive UserID; otherwise its visibility is left as it
    /// was.
    /// </summary>
    public void ShowSelveNex(string viewName = "")
    {
      if (this.ExistsVisibleForm(adxOlFormsCollectionItem1))
      {
        // When a form is already visible, this reuses the explorer saved in
        // BeforeFormInstanceCreate. alvarioAddInExplorer is reset to null only on that explorer's
        // close, and the form check is expected to fail by then.
        alvarioAddInExplorer.Activate();
      }
      else
      {
        this.DoShowWebViewPane();
      }

      // The default "" skips the view switch; viewName must not be null, because Equals is called
      // on it.
      if (!viewName.Equals(string.Empty))
      {
        AddInApplication.MainView.ShowView(viewName);
      }

      if (ClientController.Instance.Client.Session.UserID > 0)
      {
        RibbonPageSetVisible(true);
      }
    }

    /// <summary>
    /// First add-in event, and its order matters. workingDir must be set before the logger and
    /// brand paths are built, and SetOutlookVersion must run before the context-menu choice and
    /// InitializeCommandBarController, both of which branch on _outlookVersion.
    /// </summary>
    private void AddinModule_AddinInitialize(object sender, EventArgs e)
    {
      string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
      workingDir = Path.Combine(appDataFolder, @"SOLTERIX\Outlook AddIn");

      this.InitializeLogger();
      log.Debug("AddinInitialize ...");

      SetOutlookVersion();
      InitializeBrand();

      // From Outlook 2010 on, the command-bar context menus are kept out of the ribbon UI; the
      // adxRibbon context menus carry the same commands there.
      if (_outlookVersion >= 2010)
      {
        this.adxContextMenu.UseForRibbon = false;
        this.adxFolderContextMenu.UseForRibbon = false;
      }

      this.InitializeCommandBarController();

      log.Debug("AddinInitialize done.");
    }

    /// <summary>
    /// Configures log4net from log4net.config in workingDir and watches that file for changes. When
    /// the file is absent, log4net is left unconfigured and the version line is not logged.
    /// </summary>
    private void InitializeLogger()
    {
      string filename = Path.Combine(workingDir, "log4net.config");
      if (File.Exists(filename))
      {
        log4net.Config.XmlConfigurator.ConfigureAndWatch(new FileInfo(filename));
        log.Info("SOLTERIX Outlook Addin - Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
      }
    }

    /// <summary>
    /// Points Brand at the resources folder under workingDir and replaces logo and logout images by
    /// slot. For example, logo_16x16.png goes into slot 0 of imageList_ContextMenu and slot 8 of
    /// imageList_16, the slots keyed Solterix_16x16.png. A missing image leaves the built-in one in
    /// place.
    /// </summary>
    private void InitializeBrand()
    {
      Brand.SetResourcePath(Path.Combine(workingDir, "resources"));
      Brand.UpdateResources();

      Image img;

      img = Brand.GetImage("logo_16x16.png");
      if (img != null)
      {
        this.imageList_ContextMenu.Images[0] = img;
        this.imageList_16.Images[8] = img;
      }

      img = Brand.GetImage("logo_32x32.png");
      if (img != null)
      {
        this.imageList_32.Images[0] = img;
      }

      img = Brand.GetImage("logout_32x32.png");
      if (img != null)
      {
        this.imageList_32.Images[18] = img;
      }
    }

    /// <summary>
    /// Runs once Outlook has finished loading. It registers this module as the command-bar target
    /// of CalroRia's CommandBarController, sets the version tip, applies the current Office color
    /// scheme to the main view, and hides every toolbar control except the show-addin button.
    /// </summary>
    private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
    {
      log.Debug("AddinStartupComplete ...");

      CalroRia.CommandBarController.Instance.CommandBar = this;

      this.InitializeSolterixCommandBarButton();

      AddInApplication.MainView.SetColorTheme(this.OfficeColorScheme.ToString());

      foreach (ADXCommandBarControl bc in this.adxCommandBarSolterix.Controls)
      {
        bc.Visible = (bc == this.adxCommandBarButtonShowAddin);
      }

      log.Debug("AddinStartupComplete done.");
    }

    /// <summary>
    /// Lets the main view close before Outlook unloads the add-in.
    /// </summary>
    private void AddinModule_AddinBeginShutdown(object sender, EventArgs e)
    {
      log.Debug("AddinBeginShutdown ...");

      AddInApplication.MainView.OnClose();

      log.Debug("AddinBeginShutdown done.");
    }

    /// <summary>
    /// Outlook 2010 and later show the version in the ribbon button's supertip; older versions put
    /// it in the toolbar button's tooltip.
    /// </summary>
    private void InitializeSolterixCommandBarButton()
    {
      if (_outlookVersion >= 2010)
      {
        this.adxRibbonButtonShowAddin.ScreenTip = "SOLTERIX Outlook Addin";
        this.adxRibbonButtonShowAddin.SuperTip = "Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
      else
      {
        this.adxCommandBarButtonShowAddin.TooltipText = "SOLTERIX Outlook Addin - Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
    }

    /// <summary>
    /// Picks the UI the controller drives: the ribbon tab from Outlook 2010 on, with the command
    /// bar taken out of the ribbon, or the command bar on older versions.
    /// </summary>
    private void InitializeCommandBarController()
    {
      if (_outlookVersion >= 2010)
      {
        this.adxCommandBarSolterix.UseForRibbon = false;
        this.outlookCommandBarController = new OutlookCommandBarController(this.adxRibbonTabSolterix);
      }
      else
      {
        this.outlookCommandBarController = new OutlookCommandBarController(this.adxCommandBarSolterix);
      }
    }

    /// <summary>
    /// Only the close of the saved explorer clears the reference and hides the ribbon page; closing
    /// any other explorer changes nothing.
    /// </summary>
    private void adxOutlookEvents_ExplorerClose(object sender, object explorer)
    {
      if (alvarioAddInExplorer == explorer)
      {
        alvarioAddInExplorer = null;

        this.RibbonPageSetVisible(false);
      }
    }

    // Solterix toolbar command buttons
    private void adxCommandBarButtonShowAddin_Click(object sender)
    {
      this.ShowSelveNex();
    }

    // Solterix ribbon button
    private void adxRibbonButtonShowAddin_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      this.ShowSelveNex();
    }

    // Solterix toolbar command buttons
    private void adxCommandBarButton_OnClick(object sender)
    {
      // Command-bar Tags are strings set in InitializeComponent, so "10203" becomes 10203 before
      // dispatch; a non-numeric Tag would throw in Convert.ToInt32.
      if (sender is ADXCommandBarButton)
      {
        ADXCommandBarButton cb = (ADXCommandBarButton)sender;
        CommandBarController.Instance.OnCommandBarClick(Convert.ToInt32(cb.Tag));
      }
    }

    // Solterix ribbon command buttons
    private void adxRibbonButton_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      // Ribbon Tags are already boxed shorts, so the value is passed on without conversion.
      if (sender is ADXRibbonButton)
      {
        ADXRibbonButton cb = (ADXRibbonButton)sender;
        CommandBarController.Instance.OnCommandBarClick(cb.Tag);
      }
    }

    private void ShowSolterixCommandBar()
    { 
      this.adxRibbonTabSolterix.Activate();  // Show Ribbon
    }

    /// <summary>
    /// Fires when one of the tab's properties is about to change; when Visible is becoming true,
    /// the tab is also activated so it comes to the front.
    /// </summary>
    private void adxRibbonTabSolterix_PropertyChanging(object sender, ADXRibbonPropertyChangingEventArgs e)
    {
      if (e.PropertyType == ADXRibbonControlPropertyType.Visible && (bool)e.Value)
      {
        this.ShowSolterixCommandBar();
      }
    }

    /// <summary>
    /// Captions are refreshed before the visibility changes, so the page never appears with stale
    /// text.
    /// </summary>
    public void RibbonPageSetVisible(bool visible)
    {
      this.TranslateComponents();
      this.outlookCommandBarController.RibbonPageSetVisible(visible);
    }

    /// <summary>
    /// This and the following ICommandBar members forward straight to the controller chosen in
    /// InitializeCommandBarController.
    /// </summary>
    public void HideAllRibbonGroups()
    {
      this.outlookCommandBarController.HideAllRibbonGroups();
    }

    public void RibbonGroupSetVisible(int groupId, bool visible)
    {
      this.outlookCommandBarController.RibbonGroupSetVisible(groupId, visible);
    }

    public void SetBarItemEnabled(CommandBarItemId commandId, bool enabled)
    {
      this.outlookCommandBarController.SetBarItemEnabled(commandId, enabled);
    }

    public void SetBarItemVisible(CommandBarItemId commandId, bool visible)
    {
      this.outlookCommandBarController.SetBarItemVisible(commandId, visible);
    }

    public void UpdateSavedQueries(Solterix.Api.Model.Store.SavedQueryStore savedQueryStore)
    {
      this.outlookCommandBarController.UpdateSavedQueries(savedQueryStore);
    }

    /// <summary>
    /// Forwards the new scheme name to the main view, as AddinStartupComplete does for the initial
    /// scheme.
    /// </summary>
    private void AddinModule_OfficeColorSchemeChanged(object sender, OfficeColorScheme theme)
    {
      AddInApplication.MainView.SetColorTheme(theme.ToString());
    }

    /// <summary>
    /// Command-bar counterpart of the ribbon folder-menu capture. When Outlook shows a folder
    /// context menu, the folder's store and entry ids are saved for ArchiveFolder, and both are
    /// cleared if reading them throws.
    /// </summary>
    private void adxOutlookEvents_FolderContextMenuDisplay(object sender, object commandBar, object target)
    {
      MAPIFolder folder = target as MAPIFolder;
      if (folder != null)
      {
        try
        {
          contextMenuStoreID = folder.StoreID;
          contextMenuFolderEntryID = folder.EntryID;
        }
        catch
        {
          contextMenuStoreID = null;
          contextMenuFolderEntryID = null;
        }
      }
    }

    /// <summary>
    /// Checks, in order, that the active explorer has a selection, that the session has a positive
    /// UserID, and that group policy has not set both DisableABL and DisableDBL. If any check
    /// fails, a message is shown and the method stops; only when all pass does BlacklistingForm
    /// handle the selection. With no active explorer nothing happens, and the explorer is released
    /// in the finally.
    /// </summary>
    private void AddSenderToBlacklist()
    {
      Explorer alvarioExplorer = this.OutlookApp.ActiveExplorer();
      try
      {
        if (alvarioExplorer != null)
        {
          if (alvarioExplorer.Selection.Count <= 0)
          {
            Utils.ShowError(MultiLang.ml.ml_string(69, "No mails selected."));
            return;
          }

          if (ClientController.Instance.Client.Session.UserID <= 0)
          {
            Utils.ShowError(MultiLang.ml.ml_string(67, "You must be connected to the SOLTERIX Appliance to use this function."));
            return;
          }

          if (ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableABL
            && ClientController.Instance.Client.Session.GroupPolicy.SpamfinderFilterListsRules.DisableDBL)
          {
            Utils.ShowError(MultiLang.ml.ml_string(68, "This function was disabled by the administrator."));
            return;
          }

          BlacklistingForm.Blacklist(this.OutlookApp);
        }
      }
      finally
      {
        if (alvarioExplorer != null)
        {
          Marshal.ReleaseComObject(alvarioExplorer);
        }
      }
    }

    private void adxCommandBarButtonAddSenderToBlacklist_Click(object sender)
    {
      this.AddSenderToBlacklist();
    }

    private void adxCommandBarButtonRibbonAddSenderToBlacklist_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      this.AddSenderToBlacklist();
    }

    /// <summary>
    /// Archives the folder whose ids the context menu captured. Outlook versions before 2007,
    /// including an unknown version 0, are refused, and so are missing ids. The folder is looked up
    /// before the login and policy checks, so the finally releases it on every return. The user
    /// chooses whether subfolders are included.
    /// </summary>
    private void ArchiveFolder()
    {
      if (_outlookVersion < 2007)
      {
        Utils.ShowError("This function is only available on Outlook 2007 and higher.");
        return;
      }

      if (string.IsNullOrEmpty(contextMenuStoreID) || string.IsNullOrEmpty(contextMenuFolderEntryID))
      {
        Utils.ShowError("Unable to archive this folder.");
        return;
      }

      // The folder is reopened from the ids saved when the menu opened, not from the explorer's
      // current folder.
      MAPIFolder folder = OutlookApp.Session.GetFolderFromID(contextMenuFolderEntryID, contextMenuStoreID);
      try
      {
        if (ClientController.Instance.Client.Session.UserID <= 0)
        {
          Utils.ShowError(MultiLang.ml.ml_string(67, "You must be connected to the SOLTERIX Appliance to use this function."));
          return;
        }

        if (ClientController.Instance.Client.Session.GroupPolicy.OutlookAddInRules.DisableMessageArchiving)
        {
          Utils.ShowInfo(MultiLang.ml.ml_string(68, "This function was disabled by the administrator."));
          return;
        }

        if (folder != null)
        {
          bool withSubfolders = Utils.Confirm(MultiLang.ml.ml_string(70, "Do you want to include all sub folders ?"));

          ArchivingForm.ArchiveFolder(this.OutlookApp, folder, withSubfolders);
        }
      }
      finally
      {
        if (folder != null)
        {
          Marshal.ReleaseComObject(folder);
        }
      }
    }

    private void adxCommandBarButtonArchiveFolder_Click(object sender)
    {
      this.ArchiveFolder();
    }

    private void adxRibbonButtonArchiveFolder_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      this.ArchiveFolder();
    }

    /// <summary>
    /// Runs the same selection and login checks as AddSenderToBlacklist. The policy check uses
    /// DisableMessageArchiving instead and reports through ShowInfo, after which ArchivingForm
    /// archives the current selection.
    /// </summary>
    private void ArchiveMessage()
    {
      Explorer alvarioExplorer = this.OutlookApp.ActiveExplorer();
      try
      {
        if (alvarioExplorer != null)
        {
          if (alvarioExplorer.Selection.Count <= 0)
          {
            Utils.ShowError(MultiLang.ml.ml_string(69, "No mails selected."));
            return;
          }

          if (ClientController.Instance.Client.Session.UserID <= 0)
          {
            Utils.ShowError(MultiLang.ml.ml_string(67, "You must be connected to the SOLTERIX Appliance to use this function."));
            return;
          }

          if (ClientController.Instance.Client.Session.GroupPolicy.OutlookAddInRules.DisableMessageArchiving)
          {
            Utils.ShowInfo(MultiLang.ml.ml_string(68, "This function was disabled by the administrator."));
            return;
          }

          ArchivingForm.ArchiveMessages(this.OutlookApp);
        }
      }
      finally
      {
        if (alvarioExplorer != null)
        {
          Marshal.ReleaseComObject(alvarioExplorer);
        }
      }
    }

    private void adxCommandBarButtonArchiveMessage_Click(object sender)
    {
      this.ArchiveMessage();
    }

    private void adxRibbonButtonArchiveMessage_OnClick(object sender, IRibbonControl control, bool pressed)
    {
      this.ArchiveMessage();
    }
  }
}
