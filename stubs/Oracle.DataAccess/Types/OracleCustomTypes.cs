// Stand-in for ODP.NET's Oracle.DataAccess.Types (Oracle's client can't run here): the
// user-defined type contracts that the business objects implement.
using System;

namespace Oracle.DataAccess.Types
{
    /// <summary>
    /// An object that can stand for a database null.
    /// </summary>
    public interface INullable
    {
        bool IsNull { get; }
    }

    /// <summary>
    /// A .NET class that maps to a database object type, attribute by attribute.
    /// </summary>
    public interface IOracleCustomType
    {
        void FromCustomObject(Oracle.DataAccess.Client.OracleConnection con, IntPtr pUdt);

        void ToCustomObject(Oracle.DataAccess.Client.OracleConnection con, IntPtr pUdt);
    }

    public interface IOracleCustomTypeFactory
    {
        IOracleCustomType CreateObject();
    }

    public interface IOracleArrayTypeFactory
    {
        Array CreateArray(int length);

        Array CreateStatusArray(int length);
    }

    public enum OracleUdtStatus
    {
        Success,
        Null,
        NotFound
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class OracleCustomTypeMappingAttribute : Attribute
    {
        public OracleCustomTypeMappingAttribute(string udtTypeName)
        {
            UdtTypeName = udtTypeName;
        }

        public string UdtTypeName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OracleObjectMappingAttribute : Attribute
    {
        public OracleObjectMappingAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class OracleArrayMappingAttribute : Attribute
    {
    }
}
