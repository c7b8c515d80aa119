namespace SelveNex
{
    /// <summary>
    /// Result of archiving one mail. The order matches the stateImages list of ArchivingForm
    /// (clock_run, ok, warning, error).
    /// </summary>
    public enum ArchiveState
    {
        Pending,
        OK,
        Warning,
        Error
    }
}
