namespace Infra.Helper.ApplicationLog
{
    /// <summary>
    /// Event ids of log entries.
    /// </summary>
    public static class LogEvent
    {
        public const int VIN_SEARCH = 300;
    }
}
