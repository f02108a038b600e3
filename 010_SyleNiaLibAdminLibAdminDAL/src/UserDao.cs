/*
 * Reads and writes user records through procedures of the ASP_ADMIN_PKS package. Reads come in
 * several forms: active users, all users (optionally cached under the user cache name), one page
 * of all users, and a filtered list with or without paging. Each read builds a collection row by
 * row with ConvertToBO and logs a warning when the collection is empty. The paged reads also
 * return a total count taken from the total_rec column. Writes pass one UserBO as a WEB_USER_TYPE
 * parameter, the whole collection with that type name, or the collection serialized to XML, and
 * return the count from ExecuteNonQuery. Every method sends exceptions to the data-layer handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SyleNia.Lib.BO.LibBO;
using Infra.Helper.ApplicationLog;
using Infra.Helper.Common;
using Infra.Helper.ApplicationException;
using Infra.Helper.ApplicationCache;
using Infra.Helper.DataAccess;
using SyleNia.Lib.Utility.LibUtility;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    using Utility = Infra.Helper.Common.Utility;

    /// <summary>
    /// Provides different methods to retrieve, create, update and delete database records of users.
    /// </summary>
    public class UserDao : IUserDao
    {
        #region Public methods
        /// <summary>
        /// Returns all active users.
        /// </summary>
        /// <returns>The collection of active User objects.</returns>
        public EntityCollection<UserBO> GetActiveUsers()
        {
            EntityCollection<UserBO> objuserBOCols = new EntityCollection<UserBO>();
            try
            {

                // ActiveUser is called with no parameters, so the choice of which users count as
                // active is made by the procedure, not here.
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ActiveUser"
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        UserBO objuserBO = new UserBO();
                        Utility.ConvertToBO(objDataReader, objuserBO);
                        objuserBOCols.Add(objuserBO);
                    }
                }

                // An empty result is logged as a warning but still returned as an empty
                // collection, not null.
                if (objuserBOCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objuserBOCols;
        }

        /// <summary>
        /// Returns users.
        /// </summary>
        /// <returns>The collection of UserBO objects.</returns>
        public EntityCollection<UserBO> ReadAll(bool blnIsCacheRequired = false)
        {
            // The default false gives the plain read. Passing true also writes the user cache
            // entry when rows come back.
            return blnIsCacheRequired ? ReadAllWithCaheDependency() : ReadAllWithNoCacheDependency();
        }

        /// <summary>
        /// Returns one page of users together with the total record count.
        /// </summary>
        public Tuple<EntityCollection<UserBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            EntityCollection<UserBO> objUserBOCols = new EntityCollection<UserBO>();
            IDataReader objDataReader;
            int intTotalRec = 0;
            try
            {
                // A null or empty sort order becomes "1 desc", so the procedure always receives a
                // non-empty sort string.
                if (String.IsNullOrEmpty(strSortOrder)) strSortOrder = "1 desc";

                List<DBParam> objDBParamList = new List<DBParam>();
                // Start index and record count are passed through unchanged with no range check.
                // For example, start 20 and count 10 reach the procedure as 20 and 10, and the
                // procedure decides how to read them.
                objDBParamList.Add(new DBParam("p_start_index", intStartIndex, DbType.Int32));
                objDBParamList.Add(new DBParam("p_rec_count", intRecCount, DbType.Int32));
                objDBParamList.Add(new DBParam("p_sort_order", strSortOrder, DbType.String));

                using (objDataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllUserByPage", objDBParamList))
                {
                    while (objDataReader.Read())
                    {
                        // Every row carries total_rec, and the value from the last row read is the
                        // one returned. With no rows the total stays 0. For example, a page of 10
                        // rows whose total_rec is 57 returns (10 users, 57).
                        intTotalRec = Convert.ToInt32(objDataReader["total_rec"]);
                        UserBO objUserBO = new UserBO();
                        Utility.ConvertToBO(objDataReader, objUserBO);
                        objUserBOCols.Add(objUserBO);
                    }
                }

                if (objUserBOCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            // If the handler returns rather than throws, the tuple holds the rows read so far and
            // the last total seen, or 0 if none was read.
            return Tuple.Create(objUserBOCols, intTotalRec);
        }

        /// <summary>
        /// Return all users for specific filter criteria
        /// </summary>
        public Tuple<EntityCollection<UserBO>, int> ReadByQuery(FilterParamCollection objFilterParams, int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            EntityCollection<UserBO> colUserBO = new EntityCollection<UserBO>();
            int intTotalRec = 0;
            try
            {
                // An empty filter collection becomes a one-element array holding the default
                // FilterParam value, so the table parameter always has length at least 1. A null
                // collection throws here and goes to the catch block.
                FilterParam[] arrParam = objFilterParams.Count > 0 ? objFilterParams.ToArray() : new FilterParam[1];
                if (String.IsNullOrEmpty(strSortOrder)) strSortOrder = "1 desc";

                List<DBParam> objDBParamList = new List<DBParam>();
                // The filter array goes as one parameter of database type FILTERPARAMTAB with its
                // length given separately, followed by the same paging and sort values as the
                // unfiltered page read.
                objDBParamList.Add(new DBParam("p_param_lst", "FILTERPARAMTAB", arrParam, arrParam.Length));
                objDBParamList.Add(new DBParam("p_start_index", intStartIndex, DbType.Int32));
                objDBParamList.Add(new DBParam("p_rec_count", intRecCount , DbType.Int32));
                objDBParamList.Add(new DBParam("p_sort_order", strSortOrder, DbType.String));

                using (IDataReader objReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.QueryUserByPage", objDBParamList))
                {
                    while (objReader.Read())
                    {
                        // As in the unfiltered page read, total_rec is overwritten on each row, so
                        // the last row's value is returned, or 0 when nothing matched.
                        intTotalRec =Convert.ToInt32( objReader["total_rec"]);
                        UserBO objUserBO = new UserBO();
                        Utility.ConvertToBO(objReader, objUserBO);
                        colUserBO.Add(objUserBO);
                    }
                }
                // The warning includes the filters serialized to XML, showing which search
                // returned nothing.
                if (colUserBO.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User Search", "User search returns (0) record - Search Query -"
                        + Utility.XMLSerialize(objFilterParams) + " Logged from UserDao");
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleDataLayerException(ex, true);
            }
            return Tuple.Create(colUserBO, intTotalRec);
        }


        /// <summary>
        /// Return all users for specific filter criteria
        /// </summary>
        public EntityCollection<UserBO> ReadByQuery(FilterParamCollection objFilterParams)
        {
            EntityCollection<UserBO> colUserBO = new EntityCollection<UserBO>();
            try
            {
                // The same empty-collection rule applies: no filters still produces a one-element
                // array.
                FilterParam[] arrParam = objFilterParams.Count > 0 ? objFilterParams.ToArray() : new FilterParam[1];

                DBParam objParam1 = new DBParam("p_param_lst", "FILTERPARAMTAB", arrParam, arrParam.Length);


                // Unlike the paged overload, only the filter parameter is sent, and no total_rec
                // column is read.
                using (IDataReader objReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.QueryUser", objParam1))
                {
                    while (objReader.Read())
                    {
                        UserBO objUserBO = new UserBO();
                        Utility.ConvertToBO(objReader, objUserBO);
                        colUserBO.Add(objUserBO);
                    }
                }
                if (colUserBO.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User Search", "User search returns (0) record - Search Query -"
                        + Utility.XMLSerialize(objFilterParams) + " Logged from UserDao");
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleDataLayerException(ex, true);
            }
            return colUserBO;
        }
        #endregion Public methods

        #region Private methods
        /// <summary>
        /// Method reads all users from the database with OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection containing all users in the table</returns>
        private EntityCollection<UserBO> ReadAllWithCaheDependency()
        {
            EntityCollection<UserBO> objUserBOCols = new EntityCollection<UserBO>();
            try
            {
                // The dependency object is shared between the reader call and the cache insert
                // below, so the cache entry follows the dependency registered by this query.
                ODPNetCacheDependency objODPCacheDependency = new ODPNetCacheDependency();
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllUser",
                                                  objODPCacheDependency
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        UserBO objUserBO = new UserBO();
                        Utility.ConvertToBO(objDataReader, objUserBO);
                        objUserBOCols.Add(objUserBO);
                    }
                }

                // Empty results are not cached, so the cached read keeps hitting the database
                // until rows exist.
                if (objUserBOCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");
                else
                {
                    // This writes under the same configured cache name that CompanyAdminDao uses
                    // for its company user list.
                    CacheManager.Insert(SyleNiaConfigManager.GetUserCacheName(),
                                        objUserBOCols,
                                        objODPCacheDependency
                                        );
                    LoggerUtil.LogInformation(100, 1, "User Cache", "User Cache Created - " + SyleNiaConfigManager.GetUserCacheName() + "- Logged from UserDao");
                }

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objUserBOCols;
        }


        /// <summary>
        /// Method reads all users with no OracleCacheDependency
        /// </summary>
        /// <returns>EntityCollection of  Users in the table</returns>
        public EntityCollection<UserBO> ReadAllWithNoCacheDependency()
        {
            EntityCollection<UserBO> objUserBOCols = new EntityCollection<UserBO>();
            try
            {
                // Same procedure as the cached read, but with no dependency and no cache write.
                using (IDataReader objDataReader = DBHelper.ExecuteReader(
                                                  "ASP_ADMIN_PKS.ReadAllUser"
                                                  ))
                {
                    while (objDataReader.Read())
                    {
                        UserBO objUserBO = new UserBO();
                        Utility.ConvertToBO(objDataReader, objUserBO);
                        objUserBOCols.Add(objUserBO);
                    }
                }

                if (objUserBOCols.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "User List", "User List returns (0) record - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }
            return objUserBOCols;
        }
        #endregion

        #region Implementation of IUserDao

        /// <summary>
        /// Метод добавляет нового пользователя системы.
        /// </summary>
        /// <param name="objUserBO">нового пользователя системы.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int Create(UserBO objUserBO)
        {
            int count = 0;
            try
            {
                // The whole UserBO goes as a single parameter of type WEB_USER_TYPE. Update and
                // delete use the same shape.
                DBParam objDBParam = new DBParam("WEB_USER_TYPE", objUserBO);

                // count is whatever ExecuteNonQuery reports. If it throws, control jumps past the
                // success log, and count stays 0 when the handler returns.
                count = DBHelper.ExecuteNonQuery(
                                           "ASP_ADMIN_PKS.AddUser",
                                           objDBParam
                                           );
                LoggerUtil.LogInformation(100, 1, "User Created", "User created successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            // A return of 0 can mean either no affected rows or a handled failure.
            return count;
        }

        /// <summary>
        /// Метод обновляет данные пользователя системы.
        /// </summary>
        /// <param name="objUserBO">изменненные данные пользователя системы.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int UpDate(UserBO objUserBO)
        {
            int count = 0;
            try
            {
                DBParam objDBParam = new DBParam("WEB_USER_TYPE", objUserBO);

                // Only the procedure name differs from Create, so the fields that UpdateUser
                // matches on are decided by the procedure.
                count = DBHelper.ExecuteNonQuery(
                                           "ASP_ADMIN_PKS.UpdateUser",
                                           objDBParam
                                           );
                LoggerUtil.LogInformation(100, 1, "User Updated", "User Updated successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            return count;
        }

        /// <summary>
        /// Метод удаляте пользователя системы.
        /// </summary>
        /// <param name="objUserBO">удаленный данные пользователя системы.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int Delete(UserBO objUserBO)
        {
            int count = 0;
            try
            {
                DBParam objDBParam = new DBParam("WEB_USER_TYPE", objUserBO);

                // DeleteUser receives the full UserBO, not just a key.
                count = DBHelper.ExecuteNonQuery(
                                           "ASP_ADMIN_PKS.DeleteUser",
                                           objDBParam
                                           );
                LoggerUtil.LogInformation(100, 1, "User Deleter", "User deleted successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            return count;
        }


        /// <summary>
        /// Метод добавляет новых пользователей системы.
        /// </summary>
        /// <param name="objUserBOCols">коллекция пользователей.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int BulkCreate(EntityCollection<UserBO> objUserBOCols)
        {
            int count = 0;
            try
            {
                // The collection, the WEB_USER_TYPE type name and AddUser, the procedure Create
                // calls, go to the DBHelper overload together with a true flag.
                count = DBHelper.ExecuteNonQuery(
                                           objUserBOCols,
                                           "WEB_USER_TYPE",
                                           "ASP_ADMIN_PKS.AddUser",
                                           true
                                           );
                LoggerUtil.LogInformation(100, 1, "Users Created", "Bulk User created successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            // As with the single-row methods, 0 is returned when the handler absorbs an exception.
            return count;
        }

        /// <summary>
        /// Метод вносит изменение данных пользователей системы.
        /// </summary>
        /// <param name="objUserBOCols">коллекция изменненных данных пользователей.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int BulkUpDate(EntityCollection<UserBO> objUserBOCols)
        {
            int count = 0;
            try
            {
                // Unlike the other bulk methods, updates are sent as one XML string built from the
                // whole collection and passed as a single string input to BulkUpdateUser.
                string strXML = Utility.XMLSerialize<UserBO>(objUserBOCols);
                DBParam objDBParamXML = new DBParam("p_XML", DBParamDirection.Input, strXML, DbType.String);
                count = DBHelper.ExecuteNonQuery(
                                           "ASP_ADMIN_PKS.BulkUpdateUser",
                                           objDBParamXML
                                           );

                LoggerUtil.LogInformation(100, 1, "User Updated", "Bulk User Updated successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            return count;
        }

        /// <summary>
        /// Метод удаляет пользователей системы.
        /// </summary>
        /// <param name="objUserBOCols">удаленныe данныe пользователей.</param>
        /// <returns>Статус выполнения операции.</returns>
        public int BulkDelete(EntityCollection<UserBO> objUserBOCols)
        {
            int count = 0;
            try
            {
                // Deletion reuses DeleteUser, the procedure Delete calls, with the collection
                // handed over the same way as in BulkCreate.
                count = DBHelper.ExecuteNonQuery(
                                           objUserBOCols,
                                           "WEB_USER_TYPE",
                                           "ASP_ADMIN_PKS.DeleteUser",
                                           true
                                           );
                LoggerUtil.LogInformation(100, 1, "Users Created", "Bulk User deleted successfully - Logged from UserDao");

            }
            catch (Exception exp)
            {
                ExceptionManager.HandleDataLayerException(exp, true);
            }

            // The return value is the ExecuteNonQuery count, or 0 after a handled exception.
            return count;
        }
        #endregion
    }
}
