namespace Solterix.Api.Model.Ui
{
    /// <summary>
    /// Where the mail reading pane shows: not at all, below the list, or right of it.
    /// </summary>
    public enum MailReadingType
    {
        Off = 0,
        Bottom = 1,
        Right = 2
    }
}
