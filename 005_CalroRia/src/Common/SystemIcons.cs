using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRia.Common
{
    /// <summary>
    /// Small icons for files by their extension, in one image list: a generic file icon, and one
    /// icon (a page marked with the extension) for each extension asked for.
    /// </summary>
    public class SystemIcons
    {
        private readonly Dictionary<string, int> indexByExtension = new Dictionary<string, int>();
        private readonly int genericIndex;

        public SystemIcons()
        {
            SIImageList = new ImageList();
            SIImageList.ColorDepth = ColorDepth.Depth32Bit;
            SIImageList.ImageSize = new Size(16, 16);
            SIImageList.Images.Add(CreateIcon(""));
            genericIndex = 0;
        }

        public ImageList SIImageList { get; }

        /// <summary>
        /// The index of the icon for files with this extension (with or without the dot).
        /// </summary>
        public int GetSIImageListIndexForFileExtension(string extension)
        {
            string key = (extension ?? "").Trim().TrimStart('.').ToLowerInvariant();
            if (key.Length == 0)
            {
                return genericIndex;
            }

            int index;
            if (indexByExtension.TryGetValue(key, out index))
            {
                return index;
            }

            Image image = CreateIcon(key);
            if (image == null)
            {
                index = genericIndex;
            }
            else
            {
                SIImageList.Images.Add(image);
                index = SIImageList.Images.Count - 1;
            }
            indexByExtension[key] = index;
            return index;
        }

        /// <summary>
        /// A page with the extension's first letters on it, coloured by the kind of file.
        /// </summary>
        private static Image CreateIcon(string extension)
        {
            Color color;
            switch (extension)
            {
                case "pdf": color = Color.Firebrick; break;
                case "doc": case "docx": case "rtf": case "odt": color = Color.RoyalBlue; break;
                case "xls": case "xlsx": case "csv": case "ods": color = Color.ForestGreen; break;
                case "ppt": case "pptx": case "odp": color = Color.OrangeRed; break;
                case "zip": case "rar": case "7z": case "gz": case "tar": color = Color.Goldenrod; break;
                case "jpg": case "jpeg": case "png": case "gif": case "bmp": case "tif": case "tiff": color = Color.MediumPurple; break;
                case "txt": case "log": case "htm": case "html": case "xml": color = Color.DimGray; break;
                case "eml": case "msg": color = Color.SteelBlue; break;
                case "exe": case "bat": case "cmd": case "com": case "msi": color = Color.Black; break;
                default: color = Color.SlateGray; break;
            }

            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(color))
            using (Font font = new Font(FontFamily.GenericSansSerif, 5.5f, FontStyle.Bold, GraphicsUnit.Point))
            {
                g.Clear(Color.Transparent);
                g.FillRectangle(Brushes.White, 2, 0, 12, 15);
                g.DrawRectangle(Pens.Gray, 2, 0, 11, 15);
                g.FillRectangle(brush, 2, 8, 12, 7);
                string text = extension.Length > 3 ? extension.Substring(0, 3) : extension;
                g.DrawString(text.ToUpperInvariant(), font, Brushes.White, 1, 8);
            }
            return bitmap;
        }
    }
}
