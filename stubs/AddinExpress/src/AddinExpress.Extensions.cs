// Stands in for Add-in Express (AddinExpress.Extensions): the Office colour scheme the add-in module reports.
namespace AddinExpress.Extensions
{
    /// <summary>Office's colour schemes; the add-in passes the name (ToString) on to its views.</summary>
    public enum OfficeColorScheme
    {
        Colorful,
        White,
        LightGray,
        DarkGray,
        Black,
        Blue,
        Silver
    }

    public delegate void OfficeColorSchemeChanged_EventHandler(object sender, OfficeColorScheme theme);
}
