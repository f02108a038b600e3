// Stand-in for ODP.NET's OracleDataReader: PostgreSQL's rows, with column names upper case as
// Oracle reports them. Closing it closes the connection when the command asked for that.
using System;
using System.Collections;
using System.Data.Common;
using Npgsql;

namespace Oracle.DataAccess.Client
{
    /// <summary>
    /// Unlike ODP.NET's reader, this one has no Oracle-typed getters such as GetOracleString or
    /// GetOracleDecimal, and no FetchSize.
    /// </summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly NpgsqlDataReader objReader;

        internal OracleDataReader(NpgsqlDataReader objNpgsqlReader)
        {
            objReader = objNpgsqlReader;
        }

        public override bool Read() => objReader.Read();

        public override string GetName(int ordinal) => objReader.GetName(ordinal).ToUpperInvariant();

        public override int GetOrdinal(string name) => objReader.GetOrdinal(name);

        public override object this[int ordinal] => objReader.GetValue(ordinal);

        public override object this[string name] => objReader.GetValue(GetOrdinal(name));

        public override void Close() => objReader.Close();

        public override int Depth => objReader.Depth;

        public override int FieldCount => objReader.FieldCount;

        public override bool HasRows => objReader.HasRows;

        public override bool IsClosed => objReader.IsClosed;

        public override int RecordsAffected => objReader.RecordsAffected;

        public override bool NextResult() => objReader.NextResult();

        public override bool GetBoolean(int ordinal) => objReader.GetBoolean(ordinal);

        public override byte GetByte(int ordinal) => objReader.GetByte(ordinal);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => objReader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override char GetChar(int ordinal) => objReader.GetChar(ordinal);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => objReader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        /// <summary>
        /// Gives PostgreSQL's type name, such as integer or text, where ODP.NET gives Oracle's,
        /// such as Varchar2 or Decimal.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => objReader.GetDataTypeName(ordinal);

        public override DateTime GetDateTime(int ordinal) => objReader.GetDateTime(ordinal);

        public override decimal GetDecimal(int ordinal) => objReader.GetDecimal(ordinal);

        public override double GetDouble(int ordinal) => objReader.GetDouble(ordinal);

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override Type GetFieldType(int ordinal) => objReader.GetFieldType(ordinal);

        public override float GetFloat(int ordinal) => objReader.GetFloat(ordinal);

        public override Guid GetGuid(int ordinal) => objReader.GetGuid(ordinal);

        public override short GetInt16(int ordinal) => objReader.GetInt16(ordinal);

        public override int GetInt32(int ordinal) => objReader.GetInt32(ordinal);

        public override long GetInt64(int ordinal) => objReader.GetInt64(ordinal);

        public override string GetString(int ordinal) => objReader.GetString(ordinal);

        public override object GetValue(int ordinal) => objReader.GetValue(ordinal);

        public override int GetValues(object[] values) => objReader.GetValues(values);

        public override bool IsDBNull(int ordinal) => objReader.IsDBNull(ordinal);
    }
}
