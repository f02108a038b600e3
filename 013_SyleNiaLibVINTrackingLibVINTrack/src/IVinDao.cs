using Infra.Helper.DataAccess;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.VINTracking.LibVINTrackingDAL
{
    /// <summary>
    /// Specifies the methods that needs to be implemented by Daos that inplements the 
    /// business functions releted to VIN TRACKING BO.
    /// </summary>
    public interface IVinDao: IDataAccessRead<VINTrackingBO>
    {
 
    }
}
