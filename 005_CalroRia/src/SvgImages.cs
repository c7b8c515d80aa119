/*
 * Looks up SVG images embedded in the assembly and renders them at a requested size through one
 * shared SvgImageCollection.
 */
using System.Drawing;

using DevExpress.Utils;

namespace CalroRia
{
    /// <summary>
    /// Lazy singleton over the SVG images embedded under the "CalroRia.Images" resource namespace.
    /// </summary>
    public class SvgImages
    {
        private static SvgImages _instance;
        private SvgImageCollection _imageCollection;

        public static SvgImages Instance
        {
            get
            {
                // The collection is loaded on first access and reused for every later call, so the
                // resource scan happens once.
                if (_instance == null)
                {
                    _instance = new SvgImages();
                    _instance._imageCollection = SvgImageCollection.FromResources("CalroRia.Images", typeof(SvgImages).Assembly);
                }
                return _instance;
            }
        }

        public static Image GetImage(string name, Size size)
        {
            return Instance._imageCollection.GetImage(name, size);
        }
    }
}
