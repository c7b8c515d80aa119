namespace CalroRia.Views.Settings
{
    /// <summary>
    /// The six spam filter lists of a user. FilterListEntryForm labels, validates and maps the
    /// action by it; the list views pass their own.
    /// </summary>
    public enum FilterListEntryType
    {
        AddressWhitelist,
        AddressBlacklist,
        DomainWhitelist,
        DomainBlacklist,
        SubjectWhitelist,
        SubjectBlacklist
    }
}
