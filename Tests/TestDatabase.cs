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
            using (NpgsqlConnection objConnection = new NpgsqlConnection(CONNECTION))
            using (NpgsqlCommand objCommand = new NpgsqlCommand(strSql, objConnection))
            {
                foreach (object objValue in arrValues)
                {
                    objCommand.Parameters.AddWithValue(objValue);
                }
                objConnection.Open();
                return objCommand.ExecuteNonQuery();
            }
        }

        public static object Scalar(string strSql, params object[] arrValues)
        {
            using (NpgsqlConnection objConnection = new NpgsqlConnection(CONNECTION))
            using (NpgsqlCommand objCommand = new NpgsqlCommand(strSql, objConnection))
            {
                foreach (object objValue in arrValues)
                {
                    objCommand.Parameters.AddWithValue(objValue);
                }
                objConnection.Open();
                return objCommand.ExecuteScalar();
            }
        }
    }
}
