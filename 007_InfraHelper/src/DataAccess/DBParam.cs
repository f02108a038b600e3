using System.Data;

namespace Infra.Helper.DataAccess
{
    /// <summary>
    /// A procedure parameter: a plain value by name, type and direction, or a user-defined type
    /// (UdtTypeName), sent as a collection when ArrayBindSize is positive.
    /// </summary>
    public class DBParam
    {
        #region Public Members

        public string ParamName { get; set; }

        public DbType ParamValType { get; set; }

        public object ParamValue { get; set; }

        public DBParamDirection ParamDirection { get; set; }

        public string UdtTypeName { get; set; }

        public int ArrayBindSize { get; set; }

        #endregion Public Members

        #region Constructors

        /// <summary>
        /// An in parameter.
        /// </summary>
        public DBParam(string strParamName, object objParamValue, DbType objParamValType)
            : this(strParamName, DBParamDirection.InParameter, objParamValue, objParamValType)
        {
        }

        public DBParam(string strParamName, DBParamDirection objParamDirection, object objParamValue, DbType objParamValType)
        {
            ParamName = strParamName;
            ParamDirection = objParamDirection;
            ParamValue = objParamValue;
            ParamValType = objParamValType;
        }

        /// <summary>
        /// One object of the user-defined type.
        /// </summary>
        public DBParam(string strUdtTypeName, object objParamValue)
        {
            UdtTypeName = strUdtTypeName;
            ParamValue = objParamValue;
        }

        /// <summary>
        /// A collection of the user-defined type, of intArrayBindSize elements.
        /// </summary>
        public DBParam(string strParamName, string strUdtTypeName, object objParamValue, int intArrayBindSize)
        {
            ParamName = strParamName;
            UdtTypeName = strUdtTypeName;
            ParamValue = objParamValue;
            ArrayBindSize = intArrayBindSize;
        }

        #endregion Constructors
    }
}
