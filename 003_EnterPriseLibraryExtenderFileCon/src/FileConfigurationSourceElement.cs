using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
namespace EnterPrise.Library.Extender.FileConfigBlock
{
    internal class FileConfigurationSourceElement : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.FileConfigurationSourceElement
    {
        public override IConfigurationSource CreateSource()
        {
            // Plain concatenation, no separator added: the configured path must be relative and
            // not start with a slash, since BaseDirectory already ends with one.
            var filePath = System.AppDomain.CurrentDomain.BaseDirectory + base.FilePath;
            return new FileConfigurationSource(filePath);
        }
    }
}
