// Stand-in for Enterprise Library 5's data settings (no registry serves Enterprise Library):
// the default database, and which Database class serves each ADO.NET provider.
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    public class DatabaseSettings : ConfigurationSection
    {
        public const string SECTION_NAME = "dataConfiguration";

        /// <summary>
        /// The name of a connection string.
        /// </summary>
        [ConfigurationProperty("defaultDatabase")]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }

        [ConfigurationProperty("providerMappings")]
        public NamedElementCollection<DbProviderMapping> ProviderMappings
        {
            get { return (NamedElementCollection<DbProviderMapping>)this["providerMappings"]; }
        }
    }

    /// <summary>
    /// Name is the provider's invariant name; databaseType the assembly-qualified Database class.
    /// </summary>
    public class DbProviderMapping : NamedConfigurationElement
    {
        public DbProviderMapping()
        {
        }

        public DbProviderMapping(string dbProviderName, string databaseTypeName)
        {
            Name = dbProviderName;
            this["databaseType"] = databaseTypeName;
        }

        [ConfigurationProperty("databaseType", IsRequired = true)]
        public string DatabaseTypeName
        {
            get { return (string)this["databaseType"]; }
        }
    }
}
