using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Infra.Helper.DataAccess;
using Oracle.DataAccess.Client;

namespace Infra.Helper.Common
{
    /// <summary>
    /// General Helper Class
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Builds an ODP.NET connection string from the user, password and SID, for example "User
        /// ID=u;Password=p;Data Source=ORCL". Values are not escaped, so a semicolon in a value
        /// breaks the string.
        /// </summary>
        public static string GetConnectionString(this DBCon objDBCon)
        {
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("User ID=");
            strBuilder.Append(objDBCon.User);
            strBuilder.Append(";Password=");
            strBuilder.Append(objDBCon.Password);
            strBuilder.Append(";Data Source=");
            strBuilder.Append(objDBCon.SID);
            return strBuilder.ToString();
        }

        /// <summary>
        /// IDataReader object can be converted to
        /// Business objects using this method
        /// </summary>
        /// <param name="objDataReader">IDataReader object return by the DB call</param>
        /// <param name="objBO">Corresponding BO on the type of which data has to be converted to</param>
        public static void ConvertToBO(this IDataReader objDataReader, Object objBO)
        {
            // Columns are matched to properties by exact name; columns with no matching property
            // and DBNull values are skipped, so those properties keep their old values.
            for (int intCol = 0; intCol < objDataReader.FieldCount; intCol++)
            {
                string strPropName = objDataReader.GetName(intCol);
                var value = objDataReader[strPropName];
                Type theType = null;
                PropertyInfo thePropInfo = null;
                try
                {
                    if (value != DBNull.Value)
                    {
                        theType = objBO.GetType();
                        thePropInfo = theType.GetProperty(strPropName);
                        if (thePropInfo != null)
                        {
                            if (value.GetType() != thePropInfo.PropertyType)
                            {
                                // Convert.ChangeType handles IConvertible conversions such as
                                // decimal to int, but fails for nullable property types.
                                value = Convert.ChangeType(value, thePropInfo.PropertyType);
                            }
                            thePropInfo.SetValue(objBO, value, null);
                        }
                    }
                }
                catch
                {
                    // Rethrown with the type, column and source type to help find the mismatch;
                    // the original exception is not kept as the inner exception.
                    throw new Exception("Error occured in " + theType.ToString() + "." + strPropName + ".... unable to convert from " + value.GetType().ToString() + " to " + thePropInfo.PropertyType.ToString());
                }
            }
        }

        #region EntityCollection methods
        /// <summary>
        /// This method is extening the original class of EntityCollection
        /// This method returns a new EntityCollection which strats with
        /// the intStartrecord to number of records passed
        /// </summary>
        /// <typeparam name="T">Type of entity in the collectoion</typeparam>
        /// <param name="objCols">Collection of objects</param>
        /// <param name="intStartIndex">Start index of the collection</param>
        /// <param name="intRecordCount">Number of records to be returned back</param>
        /// <returns>Returned back the collection from start to number of records</returns>
        public static EntityCollection<T> TopN<T>(this EntityCollection<T> objCols, int intStartIndex, int intRecordCount)
        {
            // Skip past the end gives an empty collection, and a count larger than what remains
            // returns only what remains, for example start 8 and count 5 on 10 items returns 2.
            return objCols.Skip(intStartIndex).Take(intRecordCount).ToList().ToEntityCollection();
        }

        /// <summary>
        /// Use this method to sort the Entity collection by using the
        /// property value
        /// </summary>
        /// <typeparam name="T">Type of Object</typeparam>
        /// <param name="objCols">The Entity collection to which we to apply sort</param>
        /// <param name="objSortExpression">Sort epression</param>
        /// <returns>return back the new entity collection after sort</returns>
        /// <example>
        /// This method uses the lambda expression like
        /// if plugCOlection is the entity collection then we use
        /// plugCollection.AscOrder(item=>item.UserId);
        /// savingsAccountcOllection.DescOrder(item => item.AccountId);
        /// savingsAccountcOllection.DescOrder(item => item.Balance);
        /// </example>
        public static EntityCollection<T> AscOrder<T>(this EntityCollection<T> objCols, Func<T, string> objSortExpression)
        {
            // The sort key is a string, so numbers sort as text, for example "10" comes before
            // "9".
            return objCols.OrderBy<T, string>(objSortExpression).ToList().ToEntityCollection<T>();
        }

        /// <summary>
        /// Descending sort
        /// </summary>
        /// <typeparam name="T">Type of Object that the collection holds</typeparam>
        /// <param name="objCols">The Entity collection to which we to apply sort</param>
        /// <param name="objSortExpression">Sort epression</param>
        /// <returns>return back the new entity collection after sort</returns>
        /// <example>
        /// This method uses the lambda expression like
        /// if plugCOlection is the entity collection then we use
        /// plugCollection.AscOrder(item=>item.UserId);
        /// savingsAccountcOllection.DescOrder(item => item.AccountId);
        /// savingsAccountcOllection.DescOrder(item => item.Balance);
        /// </example>
        public static EntityCollection<T> DescOrder<T>(this EntityCollection<T> objCols, Func<T, string> objSortExpression)
        {
            // Same string ordering as AscOrder, reversed.
            return objCols.OrderByDescending(objSortExpression).ToList().ToEntityCollection<T>();
        }

        /// <summary>
        /// Filter method implementation to enable
        /// the entity collection to apply the dynamic filtering
        /// </summary>
        /// <typeparam name="T">Type of entity</typeparam>
        /// <param name="objCols">Entity Collection that would hold several entities</param>
        /// <param name="objFilterExpression">filter expression to acting on the variable which is 
        /// declared like item=>item.OriginalAmount>2000 and so on</param>
        /// <returns>Filtered Entity collection</returns>
        public static EntityCollection<T> Filter<T>(this EntityCollection<T> objCols, Predicate<T> objFilterExpression)
        {
            // Returns a new collection; the original collection is not changed.
            return objCols.FindAll(objFilterExpression).ToList().ToEntityCollection<T>();
        }
        #endregion EntityCollection methods

        #region XML serialize and deserialize methods

        public static T XMLDeserialize<T>(this string strXML)
        {
            object objRet = null;
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // DTD processing is prohibited and no resolver is set, so external entities in the
            // input are not loaded.
            XmlReaderSettings objSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (StringReader objStringReader = new StringReader(strXML))
            using (XmlReader objXmlReader = XmlReader.Create(objStringReader, objSettings))
            {
                objRet = serializer.Deserialize(objXmlReader);
                objStringReader.Close();
            }
            // Throws InvalidOperationException on malformed XML or a root element that does not
            // match T.
            return (T)objRet;
        }

        public static string XMLSerialize(this object objObject)
        {
            string strRet = string.Empty;
            // Uses the runtime type, so derived objects serialize with all their members; a null
            // argument throws here.
            XmlSerializer serializer = new XmlSerializer(objObject.GetType());
            using (StringWriter objStringWriter = new StringWriter())
            {
                serializer.Serialize(objStringWriter, objObject);
                strRet = objStringWriter.ToString();
                objStringWriter.Close();
            }
            return strRet;
        }

        public static string XMLSerialize<T>(this EntityCollection<T> objCols)
        {
            string strRet = string.Empty;
            XmlSerializer serializer = new XmlSerializer(objCols.GetType());
            using (StringWriter objStringWriter = new StringWriter())
            {
                serializer.Serialize(objStringWriter, objCols);
                strRet = objStringWriter.ToString();
                objStringWriter.Close();
            }
            return strRet;
        }
        #endregion XML serialize and deserialize methods

        #region List method overload ot convert to Entity collection
        /// <summary>
        /// The Entity collection class derived from generic List object.
        /// This method eanbles the T type or List collection to
        /// convert to typeof(EntityColleciton) type. 
        /// This particular item has been added to extend the logic
        /// </summary>
        /// <typeparam name="T">Type of Object that the collection holds</typeparam>
        /// <param name="objCols">T type List object</param>
        /// <returns>EntityCollection of T type object</returns>
        public static EntityCollection<T> ToEntityCollection<T>(this List<T> objCols)
        {
            EntityCollection<T> objEntityCols = new EntityCollection<T>();
            objCols.ForEach(obj => objEntityCols.Add(obj));
            return objEntityCols;
        }
        #endregion List method overload ot convert to Entity collection
    }
}
