// Stand-in for ODP.NET's OracleUdt: pUdt is a handle to the attribute table of the object
// being sent, which the client then hands to PostgreSQL as jsonb.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Oracle.DataAccess.Client;

namespace Oracle.DataAccess.Types
{
    public static class OracleUdt
    {
        /// <summary>
        /// A collection type has no named attributes: index 0 is the collection itself.
        /// </summary>
        private const string COLLECTION = "";

        public static void SetValue(OracleConnection con, IntPtr pUdt, string attrName, object value)
        {
            Attributes(pUdt)[attrName] = value;
        }

        public static void SetValue(OracleConnection con, IntPtr pUdt, int attrIndex, object value)
        {
            Attributes(pUdt)[COLLECTION] = value;
        }

        public static object GetValue(OracleConnection con, IntPtr pUdt, string attrName)
        {
            object objValue;
            return Attributes(pUdt).TryGetValue(attrName, out objValue) ? objValue : null;
        }

        public static object GetValue(OracleConnection con, IntPtr pUdt, int attrIndex)
        {
            return GetValue(con, pUdt, COLLECTION);
        }

        public static bool IsDBNull(OracleConnection con, IntPtr pUdt, string attrName)
        {
            return GetValue(con, pUdt, attrName) == null;
        }

        /// <summary>
        /// Turns a custom object (or an array of them) into plain values: an attribute table for
        /// an object, a list for an array; a null element stays null.
        /// </summary>
        internal static object ToPlainValue(OracleConnection con, object objValue)
        {
            if (objValue is IOracleCustomType)
            {
                Dictionary<string, object> objAttributes = new Dictionary<string, object>();
                GCHandle objHandle = GCHandle.Alloc(objAttributes);
                try
                {
                    ((IOracleCustomType)objValue).FromCustomObject(con, GCHandle.ToIntPtr(objHandle));
                }
                finally
                {
                    objHandle.Free();
                }
                object objCollection;
                if (objAttributes.TryGetValue(COLLECTION, out objCollection))
                {
                    return ToPlainValue(con, objCollection);
                }
                Dictionary<string, object> objPlain = new Dictionary<string, object>();
                foreach (KeyValuePair<string, object> objAttribute in objAttributes)
                {
                    objPlain[objAttribute.Key] = ToPlainValue(con, objAttribute.Value);
                }
                return objPlain;
            }
            if (objValue is Array)
            {
                List<object> objItems = new List<object>();
                foreach (object objItem in (Array)objValue)
                {
                    objItems.Add(ToPlainValue(con, objItem));
                }
                return objItems;
            }
            return objValue;
        }

        private static Dictionary<string, object> Attributes(IntPtr pUdt)
        {
            return (Dictionary<string, object>)GCHandle.FromIntPtr(pUdt).Target;
        }
    }
}
