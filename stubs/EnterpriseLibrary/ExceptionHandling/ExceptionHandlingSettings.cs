// Stand-in for Enterprise Library 5's exception handling settings (no registry serves
// Enterprise Library): policies, each with exception types, each with its handlers in order and
// what follows them.
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ContainerModel;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public class ExceptionHandlingSettings : ConfigurationSection
    {
        public const string SECTION_NAME = "exceptionHandling";

        [ConfigurationProperty("exceptionPolicies")]
        public NamedElementCollection<ExceptionPolicyData> ExceptionPolicies
        {
            get { return (NamedElementCollection<ExceptionPolicyData>)this["exceptionPolicies"]; }
        }
    }

    public class ExceptionPolicyData : NamedConfigurationElement
    {
        [ConfigurationProperty("exceptionTypes")]
        public NamedElementCollection<ExceptionTypeData> ExceptionTypes
        {
            get { return (NamedElementCollection<ExceptionTypeData>)this["exceptionTypes"]; }
        }
    }

    public class ExceptionTypeData : NamedConfigurationElement
    {
        /// <summary>
        /// The assembly-qualified exception type; it covers its subclasses too.
        /// </summary>
        [ConfigurationProperty("type", IsRequired = true)]
        public string TypeName
        {
            get { return (string)this["type"]; }
        }

        [ConfigurationProperty("postHandlingAction", DefaultValue = PostHandlingAction.NotifyRethrow)]
        public PostHandlingAction PostHandlingAction
        {
            get { return (PostHandlingAction)this["postHandlingAction"]; }
        }

        [ConfigurationProperty("exceptionHandlers")]
        public NamedElementCollection<ExceptionHandlerData> ExceptionHandlers
        {
            get { return (NamedElementCollection<ExceptionHandlerData>)this["exceptionHandlers"]; }
        }
    }

    public class ExceptionHandlerData : NamedConfigurationElement
    {
        [ConfigurationProperty("type", IsRequired = true)]
        public string TypeName
        {
            get { return (string)this["type"]; }
        }
    }

    /// <summary>
    /// Marks a handler that is built through its (NameValueCollection) constructor.
    /// </summary>
    public class CustomHandlerData : ExceptionHandlerData
    {
    }
}
