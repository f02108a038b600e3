// Stand-in for ODP.NET's OracleParameter: a plain value, or a user-defined type
// (OracleDbType.Object, or Array of objects) that the command sends to PostgreSQL as jsonb.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.DataAccess.Client
{
    public enum OracleDbType
    {
        Array,
        Object,
        Int32,
        Int64,
        Decimal,
        Varchar2,
        Date,
        TimeStamp
    }

    public sealed class OracleParameter : DbParameter, IDisposable
    {
        public OracleParameter()
        {
            OracleDbType = OracleDbType.Varchar2;
            Direction = ParameterDirection.Input;
            ParameterName = string.Empty;
        }

        public OracleDbType OracleDbType { get; set; }

        public string UdtTypeName { get; set; }

        public int[] ArrayBindSize { get; set; }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        /// <summary>
        /// True when the value goes to the database as a user-defined type.
        /// </summary>
        internal bool IsUdt => OracleDbType == OracleDbType.Object || OracleDbType == OracleDbType.Array;

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }

        /// <summary>
        /// As with ODP.NET, disposing releases the value: a command run after that does not send it.
        /// </summary>
        public void Dispose()
        {
            Value = null;
        }
    }
}
