/*
 * Turns a Log into an Enterprise Library LogEntry, stamps it with a severity and one category from
 * LogCategory, and writes it. Errors and warnings go through the static Logger. Information
 * entries go through a writer built from a configuration that is assembled in code on each call.
 * The overloads that take four values only wrap them in a Log first.
 */
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Infra.Helper.ApplicationLog
{
    /// <summary>
    /// Implementation for the Logger Util. Used by the companion class LogUtil.
    /// Refer to http://msdn.microsoft.com/en-us/library/cc309504.aspx for more details.
    /// </summary>
    public static class LoggerUtil
    {
        /// <summary>
        /// Copies only EventId, Priority, Title and Message, and leaves severity and categories for
        /// each caller to set.
        /// </summary>
        private static LogEntry GetLogEntryObject(Log log)
        {
            LogEntry logEntry = new LogEntry();
            logEntry.EventId = log.EventId;
            logEntry.Priority = log.Priority;
            logEntry.Title = log.Title;
            logEntry.Message = log.Message;
            return logEntry;
        }

        public static void LogError(Log log)
        {
            LogEntry logEntry = GetLogEntryObject(log);
            logEntry.Severity = TraceEventType.Error;
            //This can ge set by looking at config file
            logEntry.Categories.Add(LogCategory.Error);
            // Writes with the current Enterprise Library container.
            Logger.Write(logEntry);
        }

        public static void LogWarning(Log log)
        {
            LogEntry logEntry = GetLogEntryObject(log);
            logEntry.Severity = TraceEventType.Warning;
            // The category string has to match a category name in the logging configuration for
            // the entry to reach that category's listeners.
            logEntry.Categories.Add(LogCategory.Warning);
            Logger.Write(logEntry);
        }
        /// <summary>
        /// Builds a Log from the four values and hands it to LogWarning(Log), so both overloads
        /// write the same way.
        /// </summary>
        public static void LogWarning(int EventId, int Priority, string title, string message)
        {
            Log log = new Log()
            {
                EventId = EventId,
                Priority = Priority,
                Title = title,
                Message = message
            };
            LogWarning(log);
        }

        public static void LogInformation(Log log)
        {
            // Builds a logging configuration in code on every call and writes through a log writer
            // of its own, leaving the process-wide container to LogError and LogWarning.
            Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSourceBuilder config = new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ConfigurationSourceBuilder();
            // The first category is named "InformationCategory", the same text as
            // LogCategory.Information, and that match routes the entry to the flat file and event
            // log listeners. It is also made the default category. The second category shares only
            // the event log listener.
            config.ConfigureLogging()
                .WithOptions
                .DoNotRevertImpersonation()
                .LogToCategoryNamed("InformationCategory")
                    .WithOptions
                        .SetAsDefaultCategory()
                    .SendTo.FlatFile("Flat File Trace Listener")
                        .FormatWith(
                            new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FormatterBuilder()
                                .TextFormatterNamed("Text Formatter")
                                .UsingTemplate(
                                    @"Timestamp: {timestamp}...{newline})}"))
                                            .ToFile(@"c:\Logger.log")
                        .SendTo.EventLog("Formatted EventLog TraceListener").FormatWithSharedFormatter("Text Formatter").ToLog("Application")
                        .LogToCategoryNamed("InformationCategory1")
                .SendTo.SharedListenerNamed("Formatted EventLog TraceListener");
            var dictionarySource = new Microsoft.Practices.EnterpriseLibrary.Common.Configuration.DictionaryConfigurationSource();
            // The built sections have to be copied into the dictionary source before a container
            // is created from it.
            config.UpdateConfigurationWithReplace(dictionarySource);
            // A new container is created from this source on every call, and the LogWriter it
            // yields is used for this one entry.
            LogWriter objLogWriter =
                Microsoft.Practices.EnterpriseLibrary.Common.Configuration.EnterpriseLibraryContainer.CreateDefaultContainer(dictionarySource).GetInstance<LogWriter>();

            LogEntry logEntry = GetLogEntryObject(log);
            logEntry.Severity = TraceEventType.Information;
            //This can ge set by looking at config file
            logEntry.Categories.Add(LogCategory.Information);
            objLogWriter.Write(logEntry);
        }

        /// <summary>
        /// Wraps the values the same way as the LogWarning overload does.
        /// </summary>
        public static void LogInformation(int EventId, int Priority, string title, string message)
        {
            Log log = new Log()
            {
                EventId = EventId,
                Priority = Priority,
                Title = title,
                Message = message
            };
            LogInformation(log);
        }    
    }
}
