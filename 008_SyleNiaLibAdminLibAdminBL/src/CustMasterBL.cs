/*
 * Reads the customer master list only through the cache layer, which the constructor obtains once
 * from the application's cache-layer factory. No data-access object is involved, and the sort key
 * and order are passed through unchanged.
 */
using Infra.Helper.ApplicationCache;
using Infra.Helper.ApplicationException;
using Infra.Helper.Business;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminCL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibCLFactory;
using System;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public class CustMasterBL : ICustMasterBL, IBusinessCache<CustMasterBO>
    {
        private ICustMasterCL objWebUsersCl;

        public CustMasterBL()
        {
            AdminCLFactory objUserCLFactory = AppCLFactory.GetAdminCLPriovider();
            this.objWebUsersCl = objUserCLFactory.GetCustMasterCLPriovider();
        }

        #region IBusinessCache<CustMasterBO> Members

        public EntityCollection<CustMasterBO> ReadAllCacheData(Func<CustMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            // Starts as null so that, if the cache call throws and the exception handler returns
            // instead of rethrowing, the caller receives null and must check for it.
            EntityCollection<CustMasterBO> list = null;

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
