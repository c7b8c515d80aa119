/*
 * Looks up localized strings in the embedded "CalroRia.Resources.Locale" resources for one
 * process-wide culture, and applies them to single strings and to whole control trees. Only text
 * starting with "I18N" is treated as a resource key. A key with no resource is returned unchanged,
 * so a missing entry shows the key itself.
 */
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace CalroRia
{
    public class I18n
    {
        private const string ResourceBaseName = "CalroRia.Resources.Locale";

        private static readonly System.Lazy<ResourceManager> resmgr =
            new System.Lazy<ResourceManager>(() => new ResourceManager(ResourceBaseName, System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(I18n)).Assembly));

        public static string[] SupportedCultures = new[] {"en", "de"};
        /// <summary>
        /// Must stay declared after SupportedCultures: static fields initialize in order, and
        /// GetDefaultCultureInfo reads that array. An installed UI culture of fr-FR gives "fr",
        /// which is unsupported, so English is used.
        /// </summary>
        public static CultureInfo CurrentCultureInfo = GetDefaultCultureInfo();

        public static string GetText(string resourceId)
        {
            if (resourceId == null)
            {
                return "";
            }

            var result = resmgr.Value.GetString(resourceId, CurrentCultureInfo);

            if (result == null)
            {
                result = "" + resourceId;
            }

            return result;

        }



        public static string GetTextFormat(string resourceId, params object[] args)
        {
            return string.Format(GetText(resourceId), args);
        }

        private static CultureInfo GetDefaultCultureInfo()
        {
            var currentCultureName =
                CultureInfo.InstalledUICulture.TwoLetterISOLanguageName.ToLower();

            return SupportedCultures.Contains(currentCultureName) ? new CultureInfo(currentCultureName) : new CultureInfo("en");
        }



        public static string Localize(string text)
        {
            if (text == null)
            {
                return "";
            }

            if (text.StartsWith("I18N"))
            {
                return GetText(text);
            }

            return text;
        }

        /// <summary>
        /// Recurses into every child control, so calling it on a form translates every nested
        /// control's text.
        /// </summary>
        public static void Localize(Control control)
        {
            control.Text = Localize(control.Text);
            if (control.HasChildren)
            {
                foreach (var childControl in control.Controls.OfType<Control>())
                {
                    Localize(childControl);
                }
            }
        }
    }
}
