// Stand-in for Enterprise Library 5's logging settings (no registry serves Enterprise Library):
// formatters (text templates), listeners (a flat file, or the event log) and categories.
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    public class LoggingSettings : ConfigurationSection
    {
        public const string SECTION_NAME = "loggingConfiguration";

        /// <summary>
        /// The category of an entry that names none.
        /// </summary>
        [ConfigurationProperty("defaultCategory")]
        public string DefaultCategory
        {
            get { return (string)this["defaultCategory"]; }
            set { this["defaultCategory"] = value; }
        }

        [ConfigurationProperty("formatters")]
        public NamedElementCollection<FormatterData> Formatters
        {
            get { return (NamedElementCollection<FormatterData>)this["formatters"]; }
        }

        [ConfigurationProperty("listeners")]
        public NamedElementCollection<TraceListenerData> TraceListeners
        {
            get { return (NamedElementCollection<TraceListenerData>)this["listeners"]; }
        }

        [ConfigurationProperty("categorySources")]
        public NamedElementCollection<TraceSourceData> TraceSources
        {
            get { return (NamedElementCollection<TraceSourceData>)this["categorySources"]; }
        }
    }

    public class FormatterData : NamedConfigurationElement
    {
        [ConfigurationProperty("template")]
        public string Template
        {
            get { return (string)this["template"]; }
            set { this["template"] = value; }
        }
    }

    /// <summary>
    /// A listener with a fileName writes to that file; one without writes to the event log.
    /// </summary>
    public class TraceListenerData : NamedConfigurationElement
    {
        [ConfigurationProperty("formatter")]
        public string Formatter
        {
            get { return (string)this["formatter"]; }
            set { this["formatter"] = value; }
        }

        [ConfigurationProperty("fileName")]
        public string FileName
        {
            get { return (string)this["fileName"]; }
            set { this["fileName"] = value; }
        }

        [ConfigurationProperty("log", DefaultValue = "Application")]
        public string Log
        {
            get { return (string)this["log"]; }
            set { this["log"] = value; }
        }

        [ConfigurationProperty("source", DefaultValue = "Enterprise Library Logging")]
        public string Source
        {
            get { return (string)this["source"]; }
        }
    }

    /// <summary>
    /// A category and the names of its listeners.
    /// </summary>
    public class TraceSourceData : NamedConfigurationElement
    {
        [ConfigurationProperty("listeners")]
        public NamedElementCollection<NamedConfigurationElement> TraceListeners
        {
            get { return (NamedElementCollection<NamedConfigurationElement>)this["listeners"]; }
        }
    }
}
