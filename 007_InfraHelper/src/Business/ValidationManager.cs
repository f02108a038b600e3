using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Infra.Helper.Business
{
    /// <summary>
    /// Validates an object against a rule of the rule file that ValiDationConfig names for its
    /// type. The file holds rules by name, each with one pattern and message a property:
    /// &lt;rule name="..."&gt;&lt;property name="..." pattern="..." message="..."/&gt;&lt;/rule&gt;.
    /// </summary>
    public static class ValidationManager
    {
        /// <summary>
        /// Validates by the type's default rule.
        /// </summary>
        public static ValidationResultRows Validate(object objBO)
        {
            return Validate(objBO, new ValiDationConfig(objBO.GetType()).GetDefaultRule());
        }

        /// <summary>
        /// A row (property, message) for each property whose value, a null as an empty text,
        /// does not match its pattern.
        /// </summary>
        public static ValidationResultRows Validate(object objBO, string strRule)
        {
            ValiDationConfig objConfig = new ValiDationConfig(objBO.GetType());
            XDocument objRules = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, objConfig.GetFilePath()));
            XElement objRule = objRules.Root.Elements("rule").Single(objElement => (string)objElement.Attribute("name") == strRule);
            ValidationResultRows objResult = new ValidationResultRows();
            foreach (XElement objProperty in objRule.Elements("property"))
            {
                string strName = (string)objProperty.Attribute("name");
                object objValue = objBO.GetType().GetProperty(strName).GetValue(objBO, null);
                if (!Regex.IsMatch(Convert.ToString(objValue), (string)objProperty.Attribute("pattern")))
                {
                    objResult.Add(new ValidationResultRow(strName, (string)objProperty.Attribute("message")));
                }
            }
            return objResult;
        }
    }
}
