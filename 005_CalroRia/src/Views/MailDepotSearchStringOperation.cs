namespace CalroRia.Views
{
    /// <summary>
    /// Operations of a string search field; each value is the index of its item in the operation
    /// combo box of MailDepotSearchStringFieldPanel.
    /// </summary>
    public enum MailDepotSearchStringOperation
    {
        ContainsWord = 0,
        ExactPhrase = 1,
        WordStartsWith = 2,
        WordIsSimilarAs = 3
    }
}
