namespace CalroRia
{
    /// <summary>
    /// The proxy settings as the appliance client takes them (on or off, host, port,
    /// credentials), stored as the same values as HttpProxySettings: on means a custom proxy.
    /// </summary>
    public class ProxySettings
    {
        public bool UseProxy { get; set; }
        public string ProxyHost { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyUsername { get; set; }
        public string ProxyPassword { get; set; }

        public void Load()
        {
            HttpProxySettings settings = HttpProxySettings.FromRegistry();
            UseProxy = settings.Type == HttpProxySettingsType.CustomProxy;
            ProxyHost = settings.Host;
            ProxyPort = settings.Port;
            ProxyUsername = settings.Username;
            ProxyPassword = settings.Password;
        }

        /// <summary>
        /// Turning the proxy off keeps a stored "no proxy" choice; otherwise the system proxy is
        /// used again.
        /// </summary>
        public void Save()
        {
            HttpProxySettings settings = HttpProxySettings.FromRegistry();
            if (UseProxy)
            {
                settings.Type = HttpProxySettingsType.CustomProxy;
            }
            else if (settings.Type == HttpProxySettingsType.CustomProxy)
            {
                settings.Type = HttpProxySettingsType.SystemProxy;
            }
            settings.Host = ProxyHost ?? "";
            settings.Port = ProxyPort;
            settings.Username = ProxyUsername ?? "";
            settings.Password = ProxyPassword ?? "";
            settings.Save();
        }
    }
}
