/*
 * Looks up a two-item tuple from ConfigManager by a type's simple Name, without its namespace.
 * Item one is returned as the file path and item two as the default rule.
 */
using Infra.Helper.Common;
using System;

namespace Infra.Helper.Business
{
    public class ValiDationConfig
    {
        private string strFilePath = string.Empty;
        private string strValidationRule = string.Empty;

        public ValiDationConfig(Type objType)
        {
            var objTuple = ConfigManager.GetValiDationConfig(objType.Name);
            strFilePath = objTuple.Item1;
            strValidationRule = objTuple.Item2;
        }

        public string GetFilePath()
        {
            return strFilePath;
        }

        public string GetDefaultRule()
        {
            return strValidationRule;
        }

    }
}
