// Stand-in for ODP.NET's OracleCommand: a stored procedure PKG.Proc runs on PostgreSQL as
// SELECT * FROM pkg.proc($1, $2, ...), its parameters bound by position as ODP.NET does by
// default; a user-defined type goes as jsonb.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.Json;
using Npgsql;
using NpgsqlTypes;
using Oracle.DataAccess.Types;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection objParameters = new OracleParameterCollection();

        public OracleCommand()
        {
            Notification = new OracleNotificationRequest();
        }

        /// <summary>
        /// How the change notification registered on this command behaves.
        /// </summary>
        public OracleNotificationRequest Notification { get; private set; }

        /// <summary>
        /// Set by the OracleDependency built on this command; registered when the command runs.
        /// </summary>
        internal OracleDependency Dependency { get; set; }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection => objParameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        /// <summary>
        /// Returns the number of rows the procedure changed, which the write procedures return
        /// as their result; output parameters take the result columns of their name.
        /// </summary>
        public override int ExecuteNonQuery()
        {
            using (DbDataReader objReader = ExecuteReader())
            {
                int intCount = 0;
                if (objReader.Read())
                {
                    foreach (OracleParameter objParameter in objParameters)
                    {
                        if (objParameter.Direction != ParameterDirection.Input)
                        {
                            objParameter.Value = objReader[objParameter.ParameterName];
                        }
                    }
                    object objResult = objReader.GetValue(0);
                    intCount = objResult is int ? (int)objResult : 0;
                }
                return intCount;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader objReader = ExecuteReader())
            {
                return objReader.Read() ? objReader.GetValue(0) : null;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            OracleConnection objConnection = (OracleConnection)Connection;
            NpgsqlCommand objCommand = new NpgsqlCommand { Connection = objConnection.Connection };
            List<string> objArguments = new List<string>();
            foreach (OracleParameter objParameter in objParameters)
            {
                if (objParameter.Direction != ParameterDirection.Input)
                {
                    continue;
                }
                NpgsqlParameter objValue = new NpgsqlParameter();
                if (objParameter.IsUdt)
                {
                    objValue.NpgsqlDbType = NpgsqlDbType.Jsonb;
                    objValue.Value = JsonSerializer.Serialize(OracleUdt.ToPlainValue(objConnection, objParameter.Value));
                }
                else
                {
                    objValue.DbType = objParameter.DbType;
                    objValue.Value = objParameter.Value ?? DBNull.Value;
                }
                objCommand.Parameters.Add(objValue);
                objArguments.Add("$" + objCommand.Parameters.Count);
            }
            objCommand.CommandText = CommandType == CommandType.StoredProcedure
                ? "SELECT * FROM " + CommandText + "(" + string.Join(", ", objArguments) + ")"
                : CommandText;
            if (Dependency != null)
            {
                Dependency.Register(objConnection, CommandText);
            }
            return new OracleDataReader(objCommand.ExecuteReader(behavior));
        }
    }

    public sealed class OracleNotificationRequest
    {
        public OracleNotificationRequest()
        {
            IsNotifiedOnce = true;
        }

        /// <summary>
        /// True: the registration ends after the first change; false: every later change is
        /// notified as well.
        /// </summary>
        public bool IsNotifiedOnce { get; set; }
    }
}
