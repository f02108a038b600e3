using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Infra.Helper.ApplicationLog
{
    /// <summary>
    /// Represents a log entry which is based using Enterprise Library Project
    /// Refer to http://msdn.microsoft.com/en-us/library/cc309504.aspx for more details.
    /// This class is simpilied with Tittle, Message, EventLog and Priority property
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Plain holder copied field by field into an Enterprise Library LogEntry by LoggerUtil;
        /// severity and category are added there, not here.
        /// </summary>
        public Log()
        {
        }

        public int EventId { get; set; }

        public int Priority { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }
    }
}
