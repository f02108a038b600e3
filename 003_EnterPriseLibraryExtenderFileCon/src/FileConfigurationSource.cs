/*
 * Reads configuration from a file whose path the paired element class builds from the application
 * folder.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace EnterPrise.Library.Extender.FileConfigBlock
{
    [ConfigurationElementType(typeof(FileConfigurationSourceElement))]
    internal class FileConfigurationSource : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSource
    {
        /// <summary>
        /// Uses the path unchanged; the element's CreateSource supplies it already combined.
        /// </summary>
        public FileConfigurationSource(string configurationFilepath)
            : base(configurationFilepath)
        {
        }

    }
}
