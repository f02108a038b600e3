/*
 * Reads VINTrackingBO records for a filter collection. The filters become an array parameter to a
 * stored procedure, each returned row is mapped onto a new business object, and an empty result is
 * logged as a warning. The paged and unfiltered read methods throw NotImplementedException.
 */
using System;
using Infra.Helper.Common;
using Infra.Helper.DataAccess;
using Infra.Helper.ApplicationException;
using Infra.Helper.ApplicationLog;
using SyleNia.Lib.BO.LibBO;

using System.Data;

namespace SyleNia.Lib.VINTracking.LibVINTrackingDAL
{
    public class VinDao : IVinDao, IDataAccessRead<VINTrackingBO>
    {
        #region IDataAccessRead<VINTrackingBO> Members

        public Tuple<Infra.Helper.Common.EntityCollection<VINTrackingBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public Infra.Helper.Common.EntityCollection<VINTrackingBO> ReadAll(bool blnIsCacheRequired = false)
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<VINTrackingBO>, int> ReadByQuery(FilterParamCollection objFilters, int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public EntityCollection<VINTrackingBO> ReadByQuery(FilterParamCollection objFilterParams)
        {
            // The collection is created before the try block, so the method still returns a
            // non-null collection after an exception.
            EntityCollection<VINTrackingBO> objVins = new EntityCollection<VINTrackingBO>();
            try
            {
                //if filter collection is empty then pass an array with a single empty slot
                FilterParam[] fltArrParamList = objFilterParams.Count > 0 ? objFilterParams.ToArray() : new FilterParam[1];
                // With three filters, the array and the declared size are both 3. With none, the
                // size is 1 and its only element is null, so the array parameter is never zero
                // length.
                DBParam dbpParamList = new DBParam("p_param_lst", "FILTERPARAMTAB", fltArrParamList, fltArrParamList.Length);

                //call the db helper function to execute reader with paramlist
                using (IDataReader dataReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.QueryUser", dbpParamList))
                {
                    // Each row read produces one new object, and the using block disposes the
                    // reader when the loop ends or a mapping call throws.
                    while (dataReader.Read())
                    {
                        VINTrackingBO objVin = new VINTrackingBO();
                        //if data was retreived from db, map the fields to vin tracking bo
                        Utility.ConvertToBO(dataReader, objVin);
                        objVins.Add(objVin);
                    }
                }

                // The filters are serialized to XML in the warning, so the query that matched
                // nothing appears in the log.
                if (objVins.Count == 0)
                    LoggerUtil.LogWarning(LogEvent.VIN_SEARCH, LogCategory.EXCEPTION_LAYER, "Vin Search", "Vin search returns (0) record - Search Query -" + Utility.XMLSerialize(objFilterParams) + " Logged from UserDao");

            }
            catch (Exception dalLayerProbException)
            {
                // If this handler returns instead of throwing, the rows mapped before the failure
                // are returned.
                ExceptionManager.HandleDataLayerException(dalLayerProbException, true);
            }

            //return the vin tracking records
            return objVins;
        }
        #endregion
    }
}
