/*
 * Reads the make master list only through the cache layer, fetched once in the constructor from
 * the application's cache-layer factory. Sorting and ordering are left to that layer.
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
    public class MakeMasterBL : IMakeMasterBL, IBusinessCache<MakeMasterBO>
    {
        private IMakeMasterCL objMakersCl;

        public MakeMasterBL()
        {
            AdminCLFactory objMakeCLFactory = AppCLFactory.GetAdminCLPriovider();
            this.objMakersCl = objMakeCLFactory.GetMakeMasterCLPriovider();
        }

        #region IBusinessCache<MakeMasterBO> Members

        public EntityCollection<MakeMasterBO> ReadAllCacheData(Func<MakeMasterBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending)
        {
            // Stays null when the cache read fails. The exception goes to the business-layer
            // handler, and if that handler returns without rethrowing, the method returns null.
            EntityCollection<MakeMasterBO> list = null;

            try
            {
                list = objMakersCl.ReadAllCacheData(objSortExpression, objOrderByOption);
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
