/*
 * Manages branding images kept in a local resource directory. SetResourcePath must run first,
 * since every other method combines names with ResourcePath. LoadResources downloads each known
 * image from the appliance and stages it beside the live file with a ".new" suffix.
 * UpdateResources later swaps the staged copies in. GetImage and GetIcon read the live files and
 * return null when a file is absent.
 */
using System.Drawing;
using System.IO;

namespace CalroRia
{
    public class Brand
    {
        /// <summary>
        /// Fixed list of image names that LoadResources fetches and UpdateResources swaps; no other
        /// names are ever refreshed.
        /// </summary>
        private static string[] resourceNames = { "logo.ico", "logo_16x16.png", "logo_32x32.png", "logout_32x32.png" };

        public static string ResourcePath { get;private set; }

        public static void SetResourcePath(string path)
        {
            // Creating the directory here lets later copies into ResourcePath succeed on a first
            // run.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            ResourcePath = path;
        }

        public static string GetFilename(string name)
        {
            string imagePath = Path.Combine(ResourcePath, name);

            if (File.Exists(imagePath))
            {
                return imagePath;
            }
            return null;
        }

        public static Image GetImage(string name)
        {
            string imagePath = GetFilename(name);
            if (imagePath != null)
            {
                return Image.FromFile(imagePath);
            }
            else
            {
                return null;
            }
        }

        public static Icon GetIcon(string name)
        {
            string imagePath = GetFilename(name);
            if (imagePath != null)
            {
                return Icon.ExtractAssociatedIcon(imagePath);
            }
            else
            {
                return null;
            }
        }

        public static void UpdateResources()
        {
            foreach (string resName in resourceNames)
            {
                string newFile = Path.Combine(ResourcePath, resName + ".new");
                string oldFile = Path.Combine(ResourcePath, resName);

                // A live file is replaced only when a staged ".new" copy exists. The old file is
                // deleted first because File.Move fails when the target already exists.
                if (File.Exists(newFile))
                {
                    File.Delete(oldFile);
                    File.Move(newFile, oldFile);
                }
            }
        }

        public static void LoadResources(string applianceUrl)
        {
            foreach (string resName in resourceNames)
            {
                string tempfile = Path.GetTempFileName();
                if (Utils.DownloadFile($"{applianceUrl}/rws/resources/custom/default/images/{resName}", tempfile))
                {
                    try
                    {
                        // Copy failures are swallowed so one bad image does not stop the rest, and
                        // the finally block removes the temp file either way.
                        File.Copy(tempfile, Path.Combine(ResourcePath, resName + ".new"), true);
                    }
                    catch
                    { }
                    finally
                    {
                        File.Delete(tempfile);
                    }
                }
            }
        }
    }
}
