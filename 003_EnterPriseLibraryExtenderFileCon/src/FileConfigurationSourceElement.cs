using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
namespace EnterPrise.Library.Extender.FileConfigBlock
{
    internal class FileConfigurationSourceElement : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSourceElement
    {
        public override IConfigurationSource CreateSource()
        {
            // The configured path must be relative: it is joined to the application folder, which
            // need not end with a separator (a test host's domain may give none).
            var filePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, base.FilePath);
            return new FileConfigurationSource(filePath);
        }
    }
}
