/*
 * Carries out user management for the admin module by forwarding each request to one of two
 * providers: a data-access object for database reads and writes, or a cache layer for cached
 * reads. Both providers are obtained from the application factories in the constructor. Every
 * forwarding method wraps its call in a try block and sends any exception to
 * ExceptionManager.HandleBusinessLayerException. If that handler returns, the method falls back to
 * an empty collection for GetActiveUsers, null for the other reads, and int.MinValue for writes.
 * Validation bypasses both providers and calls ValidationManager directly, with no exception
 * handling.
 */
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;
using Infra.Helper.Business;
using Infra.Helper.Common;
using Infra.Helper.DataAccess;
using SyleNia.Lib.Admin.LibAdminCL;
using SyleNia.Lib.Admin.LibAdminDAL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibCLFactory;
using SyleNia.Lib.Factory.LibDALFactory;
using System;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public class UserBL : IUserBL, IBusinessCache<UserBO>
    {
        private IUserDao objUserDao;
        private IUserCL objUserCl;

        /// <summary>
        /// The data-access object serves database reads, writes and the active-user query. The
        /// cache layer serves only the ReadAllCacheData and ReadCacheDataByQuery overloads.
        /// </summary>
        public UserBL()
        {
            AdminDALFactory objUserDALFactory = AppDALFactory.GetAdminDALPriovider();
            this.objUserDao = objUserDALFactory.GetUserDALPriovider();

            AdminCLFactory objUserCLFactory = AppCLFactory.GetAdminCLPriovider();
            this.objUserCl = objUserCLFactory.GetUserCLPriovider();
        }

        #region IUserBL Members

        public EntityCollection<UserBO> GetActiveUsers()
        {
            // Unlike the other reads, this starts with an empty collection. A failure that the
            // handler swallows therefore yields an empty list rather than null, and callers cannot
            // tell it apart from having no active users.
            EntityCollection<UserBO> objUsersCols = new EntityCollection<UserBO>();

            try
            {
                objUsersCols = objUserDao.GetActiveUsers();
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        #endregion

        #region IBusinessRead<UserBO> Members

        public EntityCollection<UserBO> ReadAll()
        {
            EntityCollection<UserBO> objUsersCols = null;

            try
            {
                // Reads through the data-access object rather than the cache layer;
                // ReadAllCacheData is the cached counterpart.
                objUsersCols = objUserDao.ReadAll(false);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            // Declared dynamic, so the data-access result is converted to the Tuple return type
            // only at the return statement, which is outside the try block. A conversion failure
            // there would not reach the exception handler, while null passes through as a null
            // tuple.
            dynamic objUsersCols = null;

            try
            {
                objUsersCols = objUserDao.ReadAll(intStartIndex, intRecCount, strSortOrder);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        /// <summary>
        /// objUserBO holds a FilterParamCollection, which is handed unchanged to the data-access
        /// query.
        /// </summary>
        public EntityCollection<UserBO> ReadByQuery(FilterParamCollection objUserBO)
        {
            EntityCollection<UserBO> objUsersCols = null;

            try
            {
                objUsersCols = objUserDao.ReadByQuery(objUserBO); 
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadByQuery(FilterParamCollection objUserBO,int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            // Uses the same dynamic pattern as the paged ReadAll. The start index, record count
            // and sort order pass through unchanged, and the int in the tuple is whatever the
            // data-access layer supplies.
            dynamic objUsersCols = null;

            try
            {
                objUsersCols = objUserDao.ReadByQuery(objUserBO, intStartIndex, intRecCount, strSortOrder);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        #endregion

        #region IBusinessUpdate<UserBO> Members

        public int Create(UserBO objuserBO)
        {
            // int.MinValue (-2147483648) is returned only if the data-access call throws and the
            // handler returns, so callers should treat that value as a failed create.
            int intResult = int.MinValue;

            try
            {
                intResult = objUserDao.Create(objuserBO);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        public int UpDate(UserBO objUserBO)
        {
            // Same sentinel as Create: a handled failure returns int.MinValue instead of the
            // data-access result.
            int intResult = int.MinValue;

            try
            {
                intResult = objUserDao.UpDate(objUserBO);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        public int Delete(UserBO objUserBo)
        {
            int intResult = int.MinValue;

            try
            {
                intResult = objUserDao.Delete(objUserBo);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        #endregion

        #region IBusinessBulkUpdate<UserBO> Members

        public int BulkCreate(EntityCollection<UserBO> objBOCols)
        {
            // The whole collection goes to the data-access layer in one call. A single returned
            // value therefore covers the batch, and int.MinValue again means a handled failure.
            int intResult = int.MinValue;
            
            try
            {
                intResult = objUserDao.BulkCreate(objBOCols);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        public int BulkUpDate(EntityCollection<UserBO> objBOCols)
        {
            // Like BulkCreate, this makes one call for the entire collection; no per-item result
            // is exposed here.
            int intResult = int.MinValue;

            try
            {
                intResult = objUserDao.BulkUpDate(objBOCols);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        public int BulkDelete(EntityCollection<UserBO> objBOCols)
        {
            int intResult = int.MinValue;

            try
            {
                intResult = objUserDao.BulkDelete(objBOCols);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return intResult;
        }

        #endregion

        #region IBusinessCache<UserBO> Members

        public EntityCollection<UserBO> ReadAllCacheData(Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            EntityCollection<UserBO> objUsersCols = null;

            try
            {
                // Served from the cache layer. A null sort expression is passed on as is, leaving
                // the default ordering to that layer.
                objUsersCols = objUserCl.ReadAllCacheData(objSortExpression, objOrderByOption);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadAllCacheData(int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            // Paged cache read: the start index and record count go to the cache layer together
            // with the sort key and order. The dynamic result is converted to the tuple at return,
            // as in the paged database reads.
            dynamic objUsersCols = null;

            try
            {
                objUsersCols = objUserCl.ReadAllCacheData(intStartIndex, intRecordCount, objSortExpression, objOrderByOption);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        public EntityCollection<UserBO> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            EntityCollection<UserBO> objUsersCols = null;

            try
            {
                // The predicate is forwarded without a null check, so how a null predicate is
                // handled is up to the cache layer.
                objUsersCols = objUserCl.ReadCacheDataByQuery(objQueryExpression, objSortExpression, objOrderByOption);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return objUsersCols;
        }

        public Tuple<EntityCollection<UserBO>, int> ReadCacheDataByQuery(Predicate<UserBO> objQueryExpression, int intStartIndex, int intRecordCount, Func<UserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            // Combines predicate filtering with paging in the cache layer, and returns null
            // through the dynamic local if the handled call fails.
            dynamic objUsersCols = null;

            try
            {
                objUsersCols = objUserCl.ReadCacheDataByQuery(objQueryExpression, intStartIndex, intRecordCount, objSortExpression, objOrderByOption);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

           return objUsersCols;
        }

        #endregion

        #region IBusinessValidator<UserBO> Members

        public Infra.Helper.Business.ValidationResultRows Validate(UserBO objBO)
        {
            // There is no try block here, so exceptions from ValidationManager propagate straight
            // to the caller instead of going through the business-layer handler.
            var objValidationResult = ValidationManager.Validate(objBO);

            return objValidationResult;
        }

        public Infra.Helper.Business.ValidationResultRows Validate(UserBO objBO, string strRule)
        {
            // Same as the single-argument overload, except that strRule is also passed to
            // ValidationManager, again without exception handling.
            var objValidationResult = ValidationManager.Validate(objBO, strRule);

            return objValidationResult;
        }

        #endregion
    }
}
