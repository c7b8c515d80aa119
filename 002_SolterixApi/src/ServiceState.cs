namespace Solterix.Api
{
    /// <summary>
    /// Connection states the appliance's CoreService.Ping reports.
    /// </summary>
    public static class ServiceState
    {
        public const int STOPPED = 0;
        public const int RUNNING = 1;
    }
}
