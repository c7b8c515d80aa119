namespace SelveNex.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The add-in's images, read from the embedded SelveNex.Properties.Resources (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SelveNex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap error
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error", resourceCulture); }
        }

        internal static System.Drawing.Bitmap gear_preferences
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("gear_preferences", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail_delete
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap mail_forward
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail_forward", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ok
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok", resourceCulture); }
        }

        internal static System.Drawing.Bitmap run
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("run", resourceCulture); }
        }

        internal static System.Drawing.Bitmap stop
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("stop", resourceCulture); }
        }

        internal static System.Drawing.Bitmap warning
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }
    }
}
