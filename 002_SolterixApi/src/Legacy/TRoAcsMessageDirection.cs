namespace Solterix.Api.Legacy
{
    /// <summary>
    /// Values of TRoAcsQueryResultItem.Direction.
    /// </summary>
    public static class TRoAcsMessageDirection
    {
        public const int Incoming = 1;
        public const int Outgoing = 2;
    }
}
