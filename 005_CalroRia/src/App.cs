/*
 * Holds the single application state object that connects to the appliance, signs in and loads
 * per-user data, then reports progress through its own events. PrepareApplianceConnection runs
 * InitializeApplianceConnection, which checks reachability and proxy access, tries an auto logon
 * from stored settings, and otherwise builds a client and asks subscribers to authenticate. The
 * current ApplianceClient sits in one field, and SetClient moves the event subscriptions over to
 * each new client so that client events are re-raised by App. InitializeSession must run on an
 * authenticated client before the stores and GroupPolicy hold data, and a client logout clears
 * this session state and turns off auto logon.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Threading.Tasks;
using Serilog;
using Serilog.Core;

using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using CalroRia.Forms;
using CalroRia.Views;
using System.Net.Http;

namespace CalroRia
{
  public class App
  {
    /// <summary>
    /// Created on first read of Instance; the constructor is private, so Instance is the only way
    /// to get an App.
    /// </summary>
    private static App _instance = null;
    private readonly ILogger Log = Serilog.Log.ForContext<App>();

    // Client and mainView fields
    private ApplianceClient _client;
    /// <summary>
    /// Backing field for MainView, replaced whenever the previous view has been disposed.
    /// </summary>
    private MainView mainView; 
    public static App Instance
    {
      get
      {
          if (_instance == null)
          {
              _instance = new App();
          }
          return _instance;
      }
    }

    // Properties
    public string ApplianceUrl
    {
      get 
      {
          if (string.IsNullOrEmpty(ApplianceHostname))
          {
              return null;
          }
          return $"https://{ApplianceHostname}";
      }
    }

    public string ApplianceHostname { get; set; }

    public ApplianceClient Client
    {
      get { return GetClient(); }
      set { SetClient(value); }
    }

    public bool AutoLogonDisabled { get; set; }

    public string RoSessionId { get; set; }

    public long UserId { get; set; }

    public GroupPolicyRules GroupPolicy { get; set; }

    public IWin32Window HostWindow { get; set; }

    public UserStore UserStore { get; } = new UserStore();

    public GroupStore GroupStore { get; } = new GroupStore();

    public AddressStore AddressStore { get; } = new AddressStore();

    public LocalRecipientStore LocalRecipientStore { get; } = new LocalRecipientStore();

    public FilterProfileStore FilterProfileStore { get; } = new FilterProfileStore();

    public bool IsOutlookAddin { get; set; }

    public MainView MainView
    {
      get 
      {
        // A closed and disposed view is rebuilt, so callers always get a view that is not
        // disposed.
        if (mainView == null || mainView.IsDisposed)
        {
            mainView = new MainView();
            mainView.Disposed += (s, e) => 
            { 
            };
        }

        return mainView; 
      }
    }

    // Events
    public event EventHandler<AuthenticationRequiredEventArgs> AuthenticationRequired;

    /// <summary>
    /// The same args object reaches every subscriber, so values a handler sets on it are visible to
    /// Authenticate's caller.
    /// </summary>
    private void OnAuthenticationRequired(AuthenticationRequiredEventArgs ea)
    {
      AuthenticationRequired?.Invoke(this, ea);
    }

    public event EventHandler<AuthenticatedEventArgs> Authenticated;

    private void OnAuthenticated(AuthenticatedEventArgs ea)
    {
      Authenticated?.Invoke(this, ea);
    }

    public event EventHandler LoggedOut;

    private void OnLoggedOut()
    {
      LoggedOut?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler ClientSessionInitialized;

    private void OnClientSessionInitialized()
    {
      ClientSessionInitialized?.Invoke(this, EventArgs.Empty);
    }

    private App()
    {
      // Initialize runs before the global factory is assigned, so each ServiceStack JsonHttpClient
      // created later takes its handler from the prepared HttpMessageHandlerFactory.
      HttpMessageHandlerFactory.Initialize();
      ServiceStack.JsonHttpClient.GlobalHttpMessageHandlerFactory = () =>
      {
        return HttpMessageHandlerFactory.GetHttpClientHandler();
      };
    }

    public async Task InitializeSession()
    {
      Log.Information($"InitializeSession ...");

      // Any exception from here on propagates to the caller, and ClientSessionInitialized is then
      // not raised.
      SessionInfo sessionInfo = await Client.GetSessionInfoAsync();
      if (!sessionInfo.IsAuthenticated)
      {
          throw new Exception("Session is not authenticated.");
      }

      if (sessionInfo.UserId == 1) // admin!
      {
          // The server session is closed before throwing so that no administrator session is left
          // open.
          await Client.LogoutAsync();
          throw new Exception("Logon as administrator is not allowed.");
      }

      UserId = sessionInfo.UserId;
      RoSessionId = sessionInfo.RoSessionId;

      GroupPolicy = await Client.GetGroupPolicyAsync();

      // Initialize stores
      await AddressStore.Refresh();
      // Stores refresh one after another, starting with AddressStore; a failure in one skips all
      // the stores after it.
      await UserStore.Refresh();
      await GroupStore.Refresh();
      await LocalRecipientStore.Refresh();
      await FilterProfileStore.Refresh();

      // notify client session is ready
      OnClientSessionInitialized();
    }

    public async Task ResetSession()
    {
      if (Client != null)
      {
        await Client.LogoutAsync();
      }
    }

    /// <summary>
    /// Needs both a client object and an authenticated session; a client created but not signed in
    /// counts as not connected.
    /// </summary>
    public bool IsConnected() => Client != null && Client.IsAuthenticated;

    public bool PrepareApplianceConnection()
    {
      if (IsConnected())
      {
        return true;
      }

      // 1. Initialize Appliance connection
      InitializeForm.InitializeModal(InitializeApplianceConnection());

      // 2. Return false if still not connected
      if (!IsConnected())
      {
        // The result comes from IsConnected after InitializeModal returns, not from anything
        // InitializeApplianceConnection returns.
        return false;
      }

      return true;
    }

    private async Task InitializeApplianceConnection()
    {
      string hostname = Settings.GetApplianceHostname();
      // Built the same way as ApplianceUrl, but from the stored setting rather than the
      // ApplianceHostname property.
      string applianceUrl = string.IsNullOrEmpty(hostname) ? null : $"https://{hostname}";

      // 1. Check connection and proxy setting
      bool checkConnectionResult = false;
      if (!string.IsNullOrEmpty(hostname))
      {
        var proxySettings = HttpProxySettings.FromRegistry();
        var connectionStatus = await ProxyManager.CheckConnection(applianceUrl, proxySettings);
        // Any status other than Connected or ProxyAuthenticationRequired leaves the result false,
        // so auto logon is skipped and setup goes straight to step 3.
        checkConnectionResult = connectionStatus == ConnectionStatus.Connected;
        if (connectionStatus == ConnectionStatus.ProxyAuthenticationRequired)
        {
          checkConnectionResult = ShowProxyAuthentication(applianceUrl);
        }
      }

      // 2. Auto logon with registry settings
      if (checkConnectionResult && CanAutoLogon())
      {
        await TryAutoLogon(applianceUrl);
      }

      // 3. Initialize client connection if connection has not been established yet
      if (!IsConnected())
      {
        // With no stored hostname, applianceUrl is null and SetupClientConnection shows the
        // connection dialog.
        SetupClientConnection(applianceUrl);
      }
    }

    private bool ShowProxyAuthentication(string applianceUrl)
    {
        using (var proxyForm = new ProxyAuthenticationForm(applianceUrl))
        {
            // HostWindow must be set before this runs, since its Handle is read directly.
            var control = Control.FromHandle(HostWindow.Handle) as Form;
            if (control?.WindowState == FormWindowState.Minimized)
            {
              // While the owner is minimized the dialog is centred on the screen instead of being
              // placed relative to the owner window.
              proxyForm.StartPosition = FormStartPosition.CenterScreen;
            }
            return proxyForm.ShowDialog(HostWindow) == DialogResult.OK;
        }
    }

    private bool SetupClientConnection(string applianceUrl)
    {
      Log.Information($"SetupClientConnection ...");
      
      // 1
      if (string.IsNullOrEmpty(applianceUrl))
      {
        using (var applianceConnectionForm = new ApplianceConnectionForm())
        {
            var control = Control.FromHandle(HostWindow.Handle) as Form;
            if (control?.WindowState == FormWindowState.Minimized)
            {
              applianceConnectionForm.StartPosition = FormStartPosition.CenterScreen;
            }
            if (applianceConnectionForm.ShowDialog(HostWindow) == DialogResult.OK)
            {
                applianceUrl = applianceConnectionForm.ApplianceHostname;
                // The client comes from the dialog, and the typed hostname is copied into the
                // local applianceUrl.
                SetClient(applianceConnectionForm.Client);
                Authenticate();

                return Client.IsAuthenticated;
            }
        }
      }
      else // 2
      {
        var client = ApplianceClientFactory.CreateClient(applianceUrl);
        SetClient(client);

        Authenticate();

        // Timeout and retry count are applied after Authenticate, so they hold only for later
        // requests on this client.
        client.Timeout = TimeSpan.FromSeconds(30);
        client.RetryCount = 3;

        return Client.IsAuthenticated;
      }

      // Reached only when the dialog is cancelled.
      return false;
    }

    private bool CanAutoLogon()
    {
      if (AutoLogonDisabled)
      {
        return false;
      }

      try
      {
        string applianceHostname = Settings.GetApplianceHostname();
        string username = Settings.GetValue("Username");
        string realm = Settings.GetValue("Realm");
        // Errors from reading the settings or decrypting the password are caught below and mean no
        // auto logon.
        string password = Utils.DecryptString(Settings.GetValue("Password"));

        // Return true if at least any of the following registry
        // values is set
        return !string.IsNullOrEmpty(applianceHostname) ||
          !string.IsNullOrEmpty(username) ||
          !string.IsNullOrEmpty(realm) ||
          !string.IsNullOrEmpty(password);
      }
      catch
      {
        return false;
      }
    }

    private async Task<bool> TryAutoLogon(string applianceUrl)
    {
      if (AutoLogonDisabled)
      {
        return false;
      }

      Log.Information($"TryAutoLogon ...");

      if (_client == null)
      {
        // A client already set is reused, so its event wiring and any session it holds are kept.
        var client = ApplianceClientFactory.CreateClient(applianceUrl);
        SetClient(client);
      }

      if (_client.IsAuthenticated)
      {
        return true;
      }

      try
      {
        string username = Settings.GetValue("Username");
        string realm = Settings.GetValue("Realm");
        string password = Utils.DecryptString(Settings.GetValue("Password"));
        // With any credential missing, no sign-in request is sent; InitializeSession then throws
        // unless the server session already reports authenticated, and the catch returns false.
        if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(realm) && !string.IsNullOrEmpty(password))
        {
          await _client.AuthenticateAsync(username, realm, password);
        }

        // Initialize client session info and session
        // (NOTE: It is mandatory the login request was successful!)
        await InitializeSession();

        return true;
      }
      catch (Exception ex)
      {
        Log.Error(ex, "TryAutoLogon failed");
        // Covers sign-ins that succeeded but failed afterwards, such as a non-admin check or a
        // store refresh, so no half-initialized session is left on the server.
        if (_client.IsAuthenticated)
        {
          try
          {
            await _client.LogoutAsync();
          }
          catch (Exception logoutEx)
          {
            // Logout errors are only logged, so the method still returns false rather than
            // throwing.
            Log.Warning(logoutEx, "Logout after failed auto logon failed");
          }
        }
      }

      return false;
    }

    private ApplianceClient GetClient()
    {
      return _client;
    }

    private void SetClient(ApplianceClient client)
    {
      // Handlers are removed from the old client first so that its later events no longer reach
      // App; the new client must not be null.
      if (_client != null)
      {
        _client.AuthenticationRequired -= this.HandleAuthenticationRequired;
        _client.Authenticated -= this.HandleClientAuthenticated;
        _client.LoggedOut -= this.HandleClientLoggedOut;
      }

      _client = client;

      _client.AuthenticationRequired += this.HandleAuthenticationRequired;
      _client.Authenticated += this.HandleClientAuthenticated;
      _client.LoggedOut += this.HandleClientLoggedOut;
    }

    private void Authenticate()
    {
      // Whether the client is authenticated afterwards depends on the AuthenticationRequired
      // subscribers, and callers check Client.IsAuthenticated right after this returns.
      if (!_client.IsAuthenticated)
      {
        var authenticationRequiredEventArgs = new AuthenticationRequiredEventArgs();
        OnAuthenticationRequired(authenticationRequiredEventArgs);
      }
    }

    private void HandleAuthenticationRequired(object sender, AuthenticationRequiredEventArgs ea)
    {
      OnAuthenticationRequired(ea);
    }

    private void HandleClientAuthenticated(object sender, AuthenticatedEventArgs ea)
    {
      OnAuthenticated(ea);
    }

    private void HandleClientLoggedOut(object sender, EventArgs ea)
    {
      // Clears what InitializeSession stored; the stores keep their loaded data.
      RoSessionId = null;
      UserId = 0;
      GroupPolicy = null;

      // Stops CanAutoLogon and TryAutoLogon from signing straight back in with stored credentials
      // on the next PrepareApplianceConnection.
      AutoLogonDisabled = true;

      OnLoggedOut();
    }

    public void SetColorTheme(string colorTheme)
    {
      // The name is lower-cased, so "Blue" and "BLUE" match; a null name throws here.
      colorTheme = colorTheme.ToLower();

      if (colorTheme.Equals("silver"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2010 Silver";
      }
      else if (colorTheme.Equals("blue"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2010 Blue";
      }
      else if (colorTheme.Equals("black"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2010 Black";
      }
      else if (colorTheme.Equals("white"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2013";
      }
      else if (colorTheme.Equals("lightgray"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2013 Light Gray";
      }
      else if (colorTheme.Equals("darkgray"))
      {
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2013 Dark Gray";
      }
      else if (colorTheme.Equals("colorful"))
      {
        // "colorful" and "white" select the same skin.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Office 2013";
      }
      else
      {
        // Any unrecognised name falls back to this default skin instead of raising an error.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "DevExpress Style";
      }
    }
  }
}
