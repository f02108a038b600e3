using System.Collections.Generic;
using System.Data;
using Infra.Helper.Common;
using Infra.Helper.DataAccess;

namespace Infra.Helper.ApplicationSession
{
    /// <summary>
    /// Application session store used when the ActiveListtener type is DataBase: each value is
    /// kept as its XML text in the session table, through the session procedures.
    /// </summary>
    public class DataBaseSession : IApplicationSession
    {
        public void Add(string strUniqueID, string strKey, object objVal)
        {
            List<DBParam> objParams = SessionParams(strUniqueID, strKey);
            objParams.Add(new DBParam("p_value", Utility.XMLSerialize(objVal), DbType.String));
            DBHelper.ExecuteNonQuery("ASP_ADMIN_PKS.AddSession", objParams);
        }

        /// <summary>
        /// default(T) when nothing is stored under the key.
        /// </summary>
        public T Get<T>(string strUniqueID, string strKey)
        {
            using (IDataReader objReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.GetSession", SessionParams(strUniqueID, strKey)))
            {
                return objReader.Read() ? objReader["SESSION_VALUE"].ToString().XMLDeserialize<T>() : default(T);
            }
        }

        public void Remove(string strUniqueID, string strKey)
        {
            DBHelper.ExecuteNonQuery("ASP_ADMIN_PKS.RemoveSession", SessionParams(strUniqueID, strKey));
        }

        public void RemoveAll(string strUniqueID)
        {
            DBHelper.ExecuteNonQuery("ASP_ADMIN_PKS.RemoveAllSession", new DBParam("p_session_id", strUniqueID, DbType.String));
        }

        private static List<DBParam> SessionParams(string strUniqueID, string strKey)
        {
            return new List<DBParam>
            {
                new DBParam("p_session_id", strUniqueID, DbType.String),
                new DBParam("p_key", strKey, DbType.String)
            };
        }
    }
}
