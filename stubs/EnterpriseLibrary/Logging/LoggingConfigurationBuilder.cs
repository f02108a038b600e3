// Stand-in for Enterprise Library 5's fluent logging configuration (no registry serves
// Enterprise Library): each step of the chain records into one LoggingSettings section.
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public class ConfigurationSourceBuilder
    {
        private LoggingConfigurationBuilder objLogging;

        public LoggingConfigurationBuilder ConfigureLogging()
        {
            return objLogging = new LoggingConfigurationBuilder();
        }

        /// <summary>
        /// Puts the built sections into the source, in place of any it held.
        /// </summary>
        public void UpdateConfigurationWithReplace(DictionaryConfigurationSource configurationSource)
        {
            // Only the logging section is added, and before ConfigureLogging has been called this
            // fails on a null builder, whereas Enterprise Library adds whatever sections were
            // configured.
            configurationSource.Add(LoggingSettings.SECTION_NAME, objLogging.Settings);
        }
    }

    public class FormatterBuilder
    {
        internal FormatterData Formatter { get; private set; }

        public FormatterBuilder TextFormatterNamed(string formatterName)
        {
            Formatter = new FormatterData { Name = formatterName };
            return this;
        }

        public FormatterBuilder UsingTemplate(string template)
        {
            Formatter.Template = template;
            return this;
        }
    }

    /// <summary>
    /// Every step returns the builder itself; a step applies to the category and listener named
    /// last.
    /// </summary>
    public class LoggingConfigurationBuilder
    {
        private TraceSourceData objCategory;
        private TraceListenerData objListener;

        public LoggingConfigurationBuilder()
        {
            Settings = new LoggingSettings();
        }

        internal LoggingSettings Settings { get; private set; }

        public LoggingConfigurationBuilder WithOptions => this;

        public LoggingConfigurationBuilder SendTo => this;

        /// <summary>
        /// Impersonation has no meaning here.
        /// </summary>
        public LoggingConfigurationBuilder DoNotRevertImpersonation()
        {
            return this;
        }

        public LoggingConfigurationBuilder LogToCategoryNamed(string categoryName)
        {
            objCategory = new TraceSourceData { Name = categoryName };
            Settings.TraceSources.Add(objCategory);
            return this;
        }

        public LoggingConfigurationBuilder SetAsDefaultCategory()
        {
            Settings.DefaultCategory = objCategory.Name;
            return this;
        }

        /// <summary>
        /// FlatFile and EventLog record the same kind of listener here, so one that never gets
        /// ToFile has no file name and writes to the event log, unlike Enterprise Library, where
        /// FlatFile always builds a flat file listener.
        /// </summary>
        public LoggingConfigurationBuilder FlatFile(string listenerName)
        {
            return AddListener(listenerName);
        }

        public LoggingConfigurationBuilder EventLog(string listenerName)
        {
            return AddListener(listenerName);
        }

        public LoggingConfigurationBuilder SharedListenerNamed(string listenerName)
        {
            objCategory.TraceListeners.Add(new NamedConfigurationElement { Name = listenerName });
            return this;
        }

        public LoggingConfigurationBuilder FormatWith(FormatterBuilder formatBuilder)
        {
            Settings.Formatters.Add(formatBuilder.Formatter);
            return FormatWithSharedFormatter(formatBuilder.Formatter.Name);
        }

        public LoggingConfigurationBuilder FormatWithSharedFormatter(string formatterName)
        {
            objListener.Formatter = formatterName;
            return this;
        }

        public LoggingConfigurationBuilder ToFile(string filename)
        {
            objListener.FileName = filename;
            return this;
        }

        public LoggingConfigurationBuilder ToLog(string logName)
        {
            objListener.Log = logName;
            return this;
        }

        private LoggingConfigurationBuilder AddListener(string strName)
        {
            objListener = new TraceListenerData { Name = strName };
            Settings.TraceListeners.Add(objListener);
            return SharedListenerNamed(strName);
        }
    }
}
