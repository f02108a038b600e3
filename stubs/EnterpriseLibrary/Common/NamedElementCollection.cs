// Stand-in for Enterprise Library 5's named configuration elements: every list in its sections
// is a collection of <add name="..."/> elements, found by name.
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel
{
    public class NamedConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name
        {
            get { return (string)this["name"]; }
            set { this["name"] = value; }
        }
    }

    public class NamedElementCollection<T> : ConfigurationElementCollection where T : NamedConfigurationElement, new()
    {
        public void Add(T element)
        {
            BaseAdd(element);
        }

        /// <summary>
        /// Null when no element has that name.
        /// </summary>
        public T Get(string name)
        {
            return (T)BaseGet(name);
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new T();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((T)element).Name;
        }
    }
}
