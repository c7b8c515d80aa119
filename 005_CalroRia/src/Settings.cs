using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using log4net;
using Microsoft.Win32;

namespace CalroRia
{
    /// <summary>
    /// The user's settings, kept in the registry under HKEY_CURRENT_USER\Software\SOLTERIX\Outlook AddIn
    /// (layouts in its Layouts subkey).
    /// </summary>
    public static class Settings
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public const string RegistryPath = @"Software\SOLTERIX\Outlook AddIn";

        /// <summary>
        /// Where version 2 of the add-in kept its settings.
        /// </summary>
        public const string Version2RegistryPath = @"Software\SelveNex";

        private const string LayoutsSubKey = "Layouts";

        private static readonly object lockObj = new object();

        #region Values

        /// <summary>
        /// The value as a string, or an empty string when it is not set.
        /// </summary>
        public static string GetValue(string key)
        {
            return GetValue(key, "");
        }

        /// <summary>
        /// The value converted to T, or defaultValue when it is not set or cannot be converted.
        /// </summary>
        public static T GetValue<T>(string key, T defaultValue)
        {
            object value = ReadValue(RegistryPath, key);
            if (value == null)
            {
                return defaultValue;
            }

            try
            {
                Type type = typeof(T);
                if (type.IsEnum)
                {
                    return (T)Enum.ToObject(type, Convert.ToInt32(value, CultureInfo.InvariantCulture));
                }
                if (type == typeof(bool) && value is string)
                {
                    string s = (string)value;
                    int i;
                    if (int.TryParse(s, out i))
                    {
                        return (T)(object)(i != 0);
                    }
                }
                return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                log.Warn("Setting " + key + " could not be read as " + typeof(T).Name, ex);
                return defaultValue;
            }
        }

        /// <summary>
        /// Stores the value: whole numbers and booleans as DWORD, byte arrays as binary, anything
        /// else as its invariant string.
        /// </summary>
        public static void SetValue(string key, object value)
        {
            lock (lockObj)
            {
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    WriteValue(regKey, key, value);
                }
            }
        }

        /// <summary>
        /// The appliance's host name: the ApplianceHostname setting, or else the host of the
        /// ApplianceUrl setting.
        /// </summary>
        public static string GetApplianceHostname()
        {
            string hostname = GetValue("ApplianceHostname", "");
            if (!string.IsNullOrWhiteSpace(hostname))
            {
                return hostname.Trim();
            }

            string url = GetValue("ApplianceUrl", "").Trim();
            if (url.Length == 0)
            {
                return "";
            }
            if (!url.ToLower().StartsWith("http"))
            {
                url = "https://" + url;
            }

            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return uri.IsDefaultPort ? uri.Host : uri.Host + ":" + uri.Port;
            }
            return "";
        }

        /// <summary>
        /// Copies the settings version 2 left (and that are not set here yet) once.
        /// </summary>
        public static void MigrateFromVersion2()
        {
            if (GetValue("MigratedFromVersion2", false))
            {
                return;
            }

            lock (lockObj)
            {
                try
                {
                    using (RegistryKey oldKey = Registry.CurrentUser.OpenSubKey(Version2RegistryPath))
                    using (RegistryKey newKey = Registry.CurrentUser.CreateSubKey(RegistryPath))
                    {
                        if (oldKey != null)
                        {
                            foreach (string name in oldKey.GetValueNames())
                            {
                                if (newKey.GetValue(name) == null)
                                {
                                    newKey.SetValue(name, oldKey.GetValue(name), oldKey.GetValueKind(name));
                                }
                            }
                            log.Info("Settings of version 2 migrated.");
                        }
                        WriteValue(newKey, "MigratedFromVersion2", true);
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Settings of version 2 could not be migrated.", ex);
                }
            }
        }

        #endregion

        #region Layouts

        public static void SaveFormLayout(string name, Form form)
        {
            // A minimized or maximized form keeps the bounds it has when restored.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            int maximized = form.WindowState == FormWindowState.Maximized ? 1 : 0;
            string layout = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}",
                bounds.X, bounds.Y, bounds.Width, bounds.Height, maximized);
            WriteLayout("Form_" + name, layout);
        }

        public static void RestoreFormLayout(string name, Form form)
        {
            object value = ReadValue(LayoutPath, "Form_" + name);
            if (value == null)
            {
                return;
            }

            try
            {
                string[] parts = value.ToString().Split(',');
                Rectangle bounds = new Rectangle(
                    int.Parse(parts[0], CultureInfo.InvariantCulture), int.Parse(parts[1], CultureInfo.InvariantCulture),
                    int.Parse(parts[2], CultureInfo.InvariantCulture), int.Parse(parts[3], CultureInfo.InvariantCulture));

                // Only bounds that are still (partly) on a screen are restored.
                bool visible = false;
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (screen.WorkingArea.IntersectsWith(bounds))
                    {
                        visible = true;
                    }
                }
                if (visible && bounds.Width > 0 && bounds.Height > 0)
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = bounds;
                }
                if (parts.Length > 4 && parts[4] == "1")
                {
                    form.WindowState = FormWindowState.Maximized;
                }
            }
            catch (Exception ex)
            {
                log.Warn("Form layout " + name + " could not be restored", ex);
            }
        }

        public static void SaveGridLayout(string name, GridControl grid)
        {
            if (grid.MainView == null)
            {
                return;
            }
            using (MemoryStream stream = new MemoryStream())
            {
                grid.MainView.SaveLayoutToStream(stream);
                WriteLayout("Grid_" + name, stream.ToArray());
            }
        }

        public static void RestoreGridLayout(string name, GridControl grid)
        {
            byte[] layout = ReadValue(LayoutPath, "Grid_" + name) as byte[];
            if (layout == null || grid.MainView == null)
            {
                return;
            }
            RestoreLayout(name, stream => grid.MainView.RestoreLayoutFromStream(stream), layout);
        }

        public static void SaveTreeListLayout(string name, TreeList treeList)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                treeList.SaveLayoutToStream(stream);
                WriteLayout("TreeList_" + name, stream.ToArray());
            }
        }

        public static void RestoreTreeListLayout(string name, TreeList treeList)
        {
            byte[] layout = ReadValue(LayoutPath, "TreeList_" + name) as byte[];
            if (layout == null)
            {
                return;
            }
            RestoreLayout(name, stream => treeList.RestoreLayoutFromStream(stream), layout);
        }

        public static void SaveDockManagerLayout(string name, DockManager dockManager)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                dockManager.SaveLayoutToStream(stream);
                WriteLayout("DockManager_" + name, stream.ToArray());
            }
        }

        public static void RestoreDockManagerLayout(string name, DockManager dockManager)
        {
            byte[] layout = ReadValue(LayoutPath, "DockManager_" + name) as byte[];
            if (layout == null)
            {
                return;
            }
            RestoreLayout(name, stream => dockManager.RestoreLayoutFromStream(stream), layout);
        }

        #endregion

        #region Registry

        private static string LayoutPath
        {
            get { return RegistryPath + "\\" + LayoutsSubKey; }
        }

        private static void RestoreLayout(string name, Action<Stream> restore, byte[] layout)
        {
            // A layout that no longer fits the control is dropped; the control keeps its own.
            try
            {
                using (MemoryStream stream = new MemoryStream(layout))
                {
                    restore(stream);
                }
            }
            catch (Exception ex)
            {
                log.Warn("Layout " + name + " could not be restored", ex);
            }
        }

        private static void WriteLayout(string name, object layout)
        {
            lock (lockObj)
            {
                using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(LayoutPath))
                {
                    WriteValue(regKey, name, layout);
                }
            }
        }

        private static object ReadValue(string path, string key)
        {
            lock (lockObj)
            {
                try
                {
                    using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(path))
                    {
                        return regKey?.GetValue(key);
                    }
                }
                catch (Exception ex)
                {
                    log.Warn("Registry value " + key + " could not be read", ex);
                    return null;
                }
            }
        }

        private static void WriteValue(RegistryKey regKey, string key, object value)
        {
            if (value == null)
            {
                regKey.SetValue(key, "", RegistryValueKind.String);
            }
            else if (value is bool)
            {
                regKey.SetValue(key, (bool)value ? 1 : 0, RegistryValueKind.DWord);
            }
            else if (value is int || value is short || value is byte || value is Enum)
            {
                regKey.SetValue(key, Convert.ToInt32(value, CultureInfo.InvariantCulture), RegistryValueKind.DWord);
            }
            else if (value is long)
            {
                regKey.SetValue(key, (long)value, RegistryValueKind.QWord);
            }
            else if (value is byte[])
            {
                regKey.SetValue(key, value, RegistryValueKind.Binary);
            }
            else
            {
                regKey.SetValue(key, Convert.ToString(value, CultureInfo.InvariantCulture), RegistryValueKind.String);
            }
        }

        #endregion
    }
}
