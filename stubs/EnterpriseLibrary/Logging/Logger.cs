// Stand-in for Enterprise Library 5's Logger and LogWriter (no registry serves Enterprise
// Library): an entry goes to every listener of its categories, formatted by the listener's text
// template, through the logging settings of a container: Logger's is the current container.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public LogEntry()
        {
            Categories = new List<string>();
            TimeStamp = DateTime.UtcNow;
        }

        public int EventId { get; set; }

        public int Priority { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public TraceEventType Severity { get; set; }

        public ICollection<string> Categories { get; set; }

        public DateTime TimeStamp { get; set; }
    }

    public static class Logger
    {
        public static void Write(LogEntry log)
        {
            EnterpriseLibraryContainer.Current.GetInstance<LogWriter>().Write(log);
        }
    }

    /// <summary>
    /// Writes through the logging settings of one configuration source.
    /// </summary>
    public class LogWriter
    {
        private static readonly object objLock = new object();

        private readonly IConfigurationSource objSource;

        internal LogWriter(IConfigurationSource configurationSource)
        {
            objSource = configurationSource;
        }

        /// <summary>
        /// A category that the settings don't name is not written.
        /// </summary>
        public void Write(LogEntry log)
        {
            // No log filters or special sources are consulted here, unlike Enterprise Library's
            // LogWriter, which checks its filters and sends entries for unknown categories or
            // failed listeners to its special sources when those are configured.
            LoggingSettings objSettings = (LoggingSettings)objSource.GetSection(LoggingSettings.SECTION_NAME);
            ICollection<string> objCategories = log.Categories.Count > 0 ? log.Categories : new[] { objSettings.DefaultCategory };
            foreach (string strCategory in objCategories)
            {
                TraceSourceData objSource = objSettings.TraceSources.Get(strCategory);
                if (objSource == null)
                {
                    continue;
                }
                foreach (NamedConfigurationElement objListenerName in objSource.TraceListeners)
                {
                    TraceListenerData objListener = objSettings.TraceListeners.Get(objListenerName.Name);
                    string strText = Format(objSettings.Formatters.Get(objListener.Formatter).Template, log, strCategory);
                    lock (objLock)
                    {
                        if (string.IsNullOrEmpty(objListener.FileName))
                        {
                            new EventLog(objListener.Log) { Source = objListener.Source }.WriteEntry(strText, ToEntryType(log.Severity), log.EventId);
                        }
                        else
                        {
                            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, objListener.FileName), strText + Environment.NewLine);
                        }
                    }
                }
            }
        }

        private static string Format(string strTemplate, LogEntry log, string strCategory)
        {
            // Only these nine bare tokens are filled in; Enterprise Library's TextFormatter also
            // reads tokens with arguments, such as {timestamp(format)} or {dictionary(...)}, which
            // this stub leaves unchanged in the text.
            return strTemplate
                .Replace("{timestamp}", log.TimeStamp.ToString("u"))
                .Replace("{newline}", Environment.NewLine)
                .Replace("{tab}", "\t")
                .Replace("{title}", log.Title)
                .Replace("{message}", log.Message)
                .Replace("{category}", strCategory)
                .Replace("{severity}", log.Severity.ToString())
                .Replace("{eventid}", log.EventId.ToString())
                .Replace("{priority}", log.Priority.ToString());
        }

        private static EventLogEntryType ToEntryType(TraceEventType enmSeverity)
        {
            switch (enmSeverity)
            {
                case TraceEventType.Critical:
                case TraceEventType.Error:
                    return EventLogEntryType.Error;
                case TraceEventType.Warning:
                    return EventLogEntryType.Warning;
                default:
                    return EventLogEntryType.Information;
            }
        }
    }
}
