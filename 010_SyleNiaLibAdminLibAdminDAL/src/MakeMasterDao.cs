/*
 * Reads every maker row from the stored procedure ASP_ADMIN_PKS.ReadAllMaker into a collection
 * with one MakeMasterBO per row. ReadAll picks one of two private readers by its flag. Both run
 * the same procedure and map rows the same way. The cached path also registers a dependency with
 * the query and stores a non-empty result in the application cache under the make master cache
 * name. An empty result is logged as a warning and is never cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Infra.Helper.DataAccess;
using SyleNia.Lib.BO.LibBO;
using Infra.Helper.Common;
using Infra.Helper.ApplicationLog;
using SyleNia.Lib.Utility.LibUtility;
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    internal class MakeMasterDao : IMakeMasterDao
    {
        #region Private API's


        private EntityCollection<MakeMasterBO> ReadAllWithCaheDependency()
        {
            EntityCollection<MakeMasterBO> objEntityCollection = new EntityCollection<MakeMasterBO>();
            try
            {
                // The dependency is created before the query so the same object goes to
                // ExecuteReader and later to CacheManager.Insert, which ties the cache entry to
                // this query.
                ODPNetCacheDependency objCacheDependency = new ODPNetCacheDependency();
                using (IDataReader dataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllMaker", objCacheDependency))
                {
                    while (dataReader.Read())
                    {
                        MakeMasterBO objMakeMasterBO = new MakeMasterBO();

                        // Copies the current reader row's column values into the new object's
                        // properties.
                        Infra.Helper.Common.Utility.ConvertToBO(dataReader, objMakeMasterBO);

                        objEntityCollection.Add(objMakeMasterBO);
                    }
                }

                // With zero rows the cache insert is skipped, so a later cached call queries the
                // database again rather than reusing an empty list.
                if (objEntityCollection.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Maker List", "Maker List returns (0) record - Logged from MakeMasterDao");
                else
                {
                    CacheManager.Insert(SyleNiaConfigManager.GetMakeMasterCacheName(), objEntityCollection, objCacheDependency);
                    LoggerUtil.LogInformation(100, 1, "Maker Cache", "Maker Cache Created - " + SyleNiaConfigManager.GetUserCacheName() + "- Logged from MakeMasterrDao");
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading, mapping or caching is passed to the shared data-layer
                // handler; if control returns here, the collection built so far is returned.
                ExceptionManager.HandleDataLayerException(ex, true);
            }

            return objEntityCollection;
        }


        /// <summary>
        /// Runs the same procedure and mapping as the cached reader but registers no dependency and
        /// leaves the cache untouched.
        /// </summary>
        private EntityCollection<MakeMasterBO> ReadAllWithNoCacheDependency()
        {
            EntityCollection<MakeMasterBO> objEntityCollection = new EntityCollection<MakeMasterBO>();
            try
            {
                using (IDataReader dataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllMaker"))
                {
                    while (dataReader.Read())
                    {
                        MakeMasterBO objMakeMasterBO = new MakeMasterBO();

                        Infra.Helper.Common.Utility.ConvertToBO(dataReader, objMakeMasterBO);

                        objEntityCollection.Add(objMakeMasterBO);
                    }
                }

                if (objEntityCollection.Count == 0)
                    LoggerUtil.LogWarning(100, 1, "Maker List", "Maker List returns (0) record - Logged from MakeMasterDao");


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleDataLayerException(ex, true);
            }

            return objEntityCollection;
        }
        #endregion 

        #region IMakeMasterDao Members

        /// <summary>
        /// The flag defaults to false, so a call with no argument always reads straight from the
        /// database.
        /// </summary>
        public Infra.Helper.Common.EntityCollection<SyleNia.Lib.BO.LibBO.MakeMasterBO> ReadAll(bool blnIsCacheRequired = false)
        {
            return blnIsCacheRequired ? ReadAllWithCaheDependency() : ReadAllWithNoCacheDependency();
        }

        #endregion

    }
}
