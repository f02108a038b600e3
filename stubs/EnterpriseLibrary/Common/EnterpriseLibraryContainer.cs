// Stand-in for Enterprise Library 5's container: here it holds the configuration source that
// logging writes through. Data access and exception handling read the default source.
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public class EnterpriseLibraryContainer
    {
        private static EnterpriseLibraryContainer objCurrent;

        private EnterpriseLibraryContainer(IConfigurationSource configurationSource)
        {
            Source = configurationSource;
        }

        public IConfigurationSource Source { get; private set; }

        /// <summary>
        /// Built from the default source until it is replaced.
        /// </summary>
        public static EnterpriseLibraryContainer Current
        {
            get { return objCurrent ?? (objCurrent = CreateDefaultContainer(ConfigurationSourceFactory.Create())); }
            set { objCurrent = value; }
        }

        public static EnterpriseLibraryContainer CreateDefaultContainer(IConfigurationSource configurationSource)
        {
            return new EnterpriseLibraryContainer(configurationSource);
        }

        /// <summary>
        /// The only instance that callers take from a container: the log writer of its source.
        /// </summary>
        public T GetInstance<T>() where T : LogWriter
        {
            return (T)new LogWriter(Source);
        }
    }
}
