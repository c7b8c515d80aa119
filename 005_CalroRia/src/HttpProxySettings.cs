/*
 * Holds the proxy type, host, port and credentials, read from and written to Settings under the
 * Proxy keys. The password is stored only in encrypted form, with SECURITY_STRING as the key in
 * both directions.
 */
namespace CalroRia
{
    public class HttpProxySettings
    {
        private const string SECURITY_STRING = "ENCRYPTION_KEY_PLACEHOLDER";

        public HttpProxySettingsType Type { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public HttpProxySettings()
        {
        }

        /// <summary>
        /// Private, so FromRegistry is the way to get loaded settings; missing values default to
        /// type 0, an empty host, port 3128 and an empty user name.
        /// </summary>
        private void Load()
        {
            this.Type = (HttpProxySettingsType)Settings.GetValue("ProxyType", 0);
            this.Host = Settings.GetValue("ProxyHost", "");
            this.Port = Settings.GetValue("ProxyPort", 3128);
            this.Username = Settings.GetValue("ProxyUsername", "");
            this.Password = "";

            var encryptedPassword = Settings.GetValue("ProxyPassword", "");
            if (!string.IsNullOrWhiteSpace(encryptedPassword))
            {
                // A stored value that fails to decrypt is ignored and Password stays empty, so a
                // bad entry does not stop the other settings from loading.
                try
                {
                    this.Password = Utils.DecryptString(encryptedPassword, SECURITY_STRING);
                }
                catch
                {
                }
            }
        }

        public void Save()
        {
            Settings.SetValue("ProxyType", (int)this.Type);
            Settings.SetValue("ProxyHost", this.Host);
            Settings.SetValue("ProxyPort", this.Port);
            Settings.SetValue("ProxyUsername", this.Username);
            // Use security
            var encryptedPw = Utils.EncryptString(this.Password, SECURITY_STRING);
            Settings.SetValue("ProxyPassword", encryptedPw);
        }

        public static HttpProxySettings FromRegistry()
        {
            var result = new HttpProxySettings();
            result.Load();

            return result;
        }
    }
}
