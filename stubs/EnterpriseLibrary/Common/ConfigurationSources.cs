// Stand-in for Enterprise Library 5's configuration sources (no registry serves Enterprise
// Library): the app config, a configuration file of its own, or sections held in memory.
using System;
using System.Collections.Generic;
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    public interface IConfigurationSource
    {
        ConfigurationSection GetSection(string sectionName);
    }

    /// <summary>
    /// The application's own config file.
    /// </summary>
    public class SystemConfigurationSource : IConfigurationSource
    {
        public ConfigurationSection GetSection(string sectionName)
        {
            return ConfigurationManager.GetSection(sectionName) as ConfigurationSection;
        }
    }

    /// <summary>
    /// A configuration file of its own, read once.
    /// </summary>
    public class FileConfigurationSource : IConfigurationSource
    {
        private readonly System.Configuration.Configuration objConfiguration;

        public FileConfigurationSource(string configurationFilepath)
        {
            ExeConfigurationFileMap objMap = new ExeConfigurationFileMap { ExeConfigFilename = configurationFilepath };
            objConfiguration = ConfigurationManager.OpenMappedExeConfiguration(objMap, ConfigurationUserLevel.None);
        }

        public ConfigurationSection GetSection(string sectionName)
        {
            return objConfiguration.GetSection(sectionName);
        }
    }

    /// <summary>
    /// Sections built in code.
    /// </summary>
    public class DictionaryConfigurationSource : IConfigurationSource
    {
        private readonly Dictionary<string, ConfigurationSection> objSections = new Dictionary<string, ConfigurationSection>();

        public void Add(string sectionName, ConfigurationSection configurationSection)
        {
            objSections[sectionName] = configurationSection;
        }

        public ConfigurationSection GetSection(string sectionName)
        {
            ConfigurationSection objSection;
            return objSections.TryGetValue(sectionName, out objSection) ? objSection : null;
        }
    }

    /// <summary>
    /// One source element of the enterpriseLibrary.ConfigurationSource section; its type
    /// attribute names the element class (such as a subclass) that builds the source.
    /// </summary>
    public class FileConfigurationSourceElement : ContainerModel.NamedConfigurationElement
    {
        [ConfigurationProperty("type")]
        public string Type
        {
            get { return (string)this["type"]; }
        }

        [ConfigurationProperty("filePath")]
        public string FilePath
        {
            get { return (string)this["filePath"]; }
            set { this["filePath"] = value; }
        }

        public virtual IConfigurationSource CreateSource()
        {
            return new FileConfigurationSource(FilePath);
        }
    }

    /// <summary>
    /// The app config's enterpriseLibrary.ConfigurationSource section: the sources, and the one
    /// selected.
    /// </summary>
    public class ConfigurationSourceSection : ConfigurationSection
    {
        public const string SECTION_NAME = "enterpriseLibrary.ConfigurationSource";

        [ConfigurationProperty("selectedSource", IsRequired = true)]
        public string SelectedSource
        {
            get { return (string)this["selectedSource"]; }
        }

        [ConfigurationProperty("sources")]
        public ContainerModel.NamedElementCollection<FileConfigurationSourceElement> Sources
        {
            get { return (ContainerModel.NamedElementCollection<FileConfigurationSourceElement>)this["sources"]; }
        }
    }

    /// <summary>
    /// The default source: the app config, unless its enterpriseLibrary.ConfigurationSource
    /// section selects a source element, which then builds the source.
    /// </summary>
    public static class ConfigurationSourceFactory
    {
        private static readonly Lazy<IConfigurationSource> objDefault = new Lazy<IConfigurationSource>(CreateDefault);

        public static IConfigurationSource Create()
        {
            return objDefault.Value;
        }

        private static IConfigurationSource CreateDefault()
        {
            ConfigurationSourceSection objSection = ConfigurationManager.GetSection(ConfigurationSourceSection.SECTION_NAME) as ConfigurationSourceSection;
            if (objSection == null)
            {
                return new SystemConfigurationSource();
            }
            FileConfigurationSourceElement objSelected = objSection.Sources.Get(objSection.SelectedSource);
            FileConfigurationSourceElement objElement = (FileConfigurationSourceElement)Activator.CreateInstance(System.Type.GetType(objSelected.Type, true), true);
            objElement.FilePath = objSelected.FilePath;
            return objElement.CreateSource();
        }
    }

    /// <summary>
    /// Names the configuration element type that goes with a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigurationElementTypeAttribute : Attribute
    {
        public ConfigurationElementTypeAttribute(Type configurationType)
        {
            ConfigurationType = configurationType;
        }

        public Type ConfigurationType { get; private set; }
    }
}
