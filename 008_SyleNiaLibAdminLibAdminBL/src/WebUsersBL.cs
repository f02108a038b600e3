/*
 * Reads web-user records only through the cache layer, which the constructor obtains once from the
 * application's cache-layer factory. The sort key and order are passed through unchanged.
 */
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;
using Infra.Helper.Business;
using Infra.Helper.Common;
using Infra.Helper.DataAccess;
using SyleNia.Lib.Admin.LibAdminCL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibCLFactory;
using System;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public class WebUsersBL : IWebUsersBL, IBusinessCache<WebUsersBO>
    {
        private IWebUsersCL objWebUsersCl;

        public WebUsersBL()
        {
            AdminCLFactory objUserCLFactory = AppCLFactory.GetAdminCLPriovider();
            this.objWebUsersCl = objUserCLFactory.GetWebUsersCLPriovider();
        }

        #region IBusinessCache<WebUsersBO> Members

        public EntityCollection<WebUsersBO> ReadAllCacheData(Func<WebUsersBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            // Null is the fallback: when the cache call throws, the exception goes to the
            // business-layer handler, and if that handler returns, callers get null and must check
            // for it.
            EntityCollection<WebUsersBO> list = null;

            try
            {
                list = objWebUsersCl.ReadAllCacheData(objSortExpression, objOrderByOption);
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleBusinessLayerException(ex);
            }

            return list;
        }

        #endregion
    }
}
