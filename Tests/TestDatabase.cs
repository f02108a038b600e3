using System;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// Puts rows into the test database directly, and reads them back.
    /// </summary>
    internal static class TestDatabase
    {
        private const string CONNECTION = "Host=localhost;Username=backend;Password=backend;Database=backend";

        /// <summary>
        /// The back end runs inside an ASP.NET application. As Mono's ASP.NET host does, the test
        /// domain is marked hosted at the application folder, so that once System.Web starts, the
        /// settings come from its Web.config (App.config under that name), not from machine.config.
        /// </summary>
        static TestDatabase()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
        }

        public static void Reset()
        {
            Execute("TRUNCATE web_users, cust_master, make_master, app_session RESTART IDENTITY");
        }

        public static void AddUser(string strLogonId, string strFirstName, string strLastName, string strDelFlg = "N")
        {
            Execute("INSERT INTO web_users (logon_id, first_name, last_name, email_addr, pin_code, roles, del_flg) VALUES ($1, $2, $3, $4, '1234', 'user', $5)",
                    strLogonId, strFirstName, strLastName, strLogonId + "@example.com", strDelFlg);
        }

        public static int Execute(string strSql, params object[] arrValues)
        {
            return Run(strSql, arrValues, objCommand => objCommand.ExecuteNonQuery());
        }

        public static object Scalar(string strSql, params object[] arrValues)
        {
            return Run(strSql, arrValues, objCommand => objCommand.ExecuteScalar());
        }

        private static T Run<T>(string strSql, object[] arrValues, Func<NpgsqlCommand, T> objRun)
        {
            using (NpgsqlConnection objConnection = new NpgsqlConnection(CONNECTION))
            using (NpgsqlCommand objCommand = new NpgsqlCommand(strSql, objConnection))
            {
                foreach (object objValue in arrValues)
                {
                    objCommand.Parameters.AddWithValue(objValue);
                }
                objConnection.Open();
                return objRun(objCommand);
            }
        }
    }
}
