using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;

namespace CalroRia
{
    /// <summary>
    /// Small helpers the views share: message boxes, byte sizes, protection of stored passwords,
    /// downloads and handing mail files to Outlook.
    /// </summary>
    public static class Utils
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("CalroRia.Settings");

        #region Messages

        public static void ShowError(string message)
        {
            XtraMessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowInfo(string message)
        {
            XtraMessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Asks a yes/no question (No is the default button); true when the user answers Yes.
        /// </summary>
        public static bool Confirm(string message)
        {
            return XtraMessageBox.Show(message, MultiLang.ml.ml_string(104, "Confirm"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        #endregion

        #region Solterix.Api.Utils

        public static string FormatBytes(long byteCount)
        {
            return Solterix.Api.Utils.Utils.FormatBytes(byteCount);
        }

        public static void AddAddressToWhiteList(string address)
        {
            Solterix.Api.Utils.Utils.AddAddressToWhiteList(address);
        }

        public static void AddDomainToWhiteList(string domain)
        {
            Solterix.Api.Utils.Utils.AddDomainToWhiteList(domain);
        }

        #endregion

        #region Encryption

        /// <summary>
        /// Encrypts text (AES) with a key made of the given key, the user and the machine, so the
        /// stored value only opens for this user on this machine. Returns base64 (IV + cipher).
        /// </summary>
        public static string EncryptString(string text, string key = "")
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }

            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    byte[] result = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        /// <summary>
        /// Reverses EncryptString; throws (CryptographicException, FormatException) when the text
        /// was not made by it with the same key, user and machine.
        /// </summary>
        public static string DecryptString(string encryptedText, string key = "")
        {
            if (string.IsNullOrEmpty(encryptedText))
            {
                return "";
            }

            byte[] data = Convert.FromBase64String(encryptedText);
            using (Aes aes = CreateAes(key))
            {
                int ivLength = aes.BlockSize / 8;
                if (data.Length <= ivLength)
                {
                    throw new CryptographicException("The encrypted text is too short.");
                }
                byte[] iv = new byte[ivLength];
                Buffer.BlockCopy(data, 0, iv, 0, ivLength);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            string secret = (key ?? "") + "|" + Environment.UserName + "|" + Environment.MachineName;
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(secret, Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }

        #endregion

        #region Misc

        public static Exception GetMostInnerException(Exception exception)
        {
            Exception inner = exception;
            while (inner != null && inner.InnerException != null)
            {
                inner = inner.InnerException;
            }
            return inner;
        }

        /// <summary>
        /// Downloads url into filename; false (and the failure logged) when it cannot.
        /// </summary>
        public static bool DownloadFile(string url, string filename)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(url, filename);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Debug("Download of " + url + " failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Opens an .eml file in Outlook (outlook.exe /eml).
        /// </summary>
        public static void OpenEmlWithOutlook(string filename)
        {
            OpenWithOutlook("/eml", filename);
        }

        /// <summary>
        /// Opens an .msg file in Outlook (outlook.exe /f).
        /// </summary>
        public static void OpenMsgWithOutlook(string filename)
        {
            OpenWithOutlook("/f", filename);
        }

        private static void OpenWithOutlook(string option, string filename)
        {
            try
            {
                Process.Start(new ProcessStartInfo("outlook.exe", option + " \"" + filename + "\"") { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                log.Error("Outlook could not open " + filename, ex);
                ShowError(ex.Message);
            }
        }

        #endregion
    }
}
