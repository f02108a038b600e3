/*
 * Serves VIN tracking records to callers by delegating to a data-access object that VinDALFactory
 * supplies when the object is constructed. The filtered ReadByQuery overload passes its filter
 * straight to that object and hands any exception to the business-layer exception manager.
 */
using System;
using SyleNia.Lib.VINTracking.LibVINTrackingDAL;
using Infra.Helper.Business;
using Infra.Helper.DataAccess;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;
namespace SyleNia.Lib.VINTracking.LibVINTrackingBL
{
    public class VinTrackingBL : IVinBL, IBusinessRead<VINTrackingBO>
    {
        /// <summary>
        /// Set once in the constructor, so a VinTrackingBL instance reuses one data-access object
        /// for all its calls.
        /// </summary>
        private IVinDao objVinDao;

        public VinTrackingBL()
        {
            this.objVinDao = new VinDALFactory().GetVinDALPriovider();
        }

        public EntityCollection<VINTrackingBO> ReadAll()
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<VINTrackingBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<VINTrackingBO>, int> ReadByQuery(FilterParamCollection objVinBO, int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public EntityCollection<VINTrackingBO> ReadByQuery(FilterParamCollection objVinBO)
        {
            EntityCollection<VINTrackingBO> objListVinBO = null;

            try
            {
                objListVinBO = objVinDao.ReadByQuery(objVinBO);
            }
            catch (Exception objExp)
            {
                // If this call returns instead of throwing, objListVinBO is still null and the
                // method returns null.
                Infra.Helper.ApplicationException.ExceptionManager.HandleBusinessLayerException(objExp, true);
            }
            return objListVinBO;

        }
    }
}
