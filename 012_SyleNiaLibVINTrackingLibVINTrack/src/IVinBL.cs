using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.VINTracking.LibVINTrackingBL
{
    /// <summary>
    /// Business provider of VIN tracking: search by filters.
    /// </summary>
    public interface IVinBL
    {
        EntityCollection<VINTrackingBO> ReadByQuery(FilterParamCollection objVinBO);
    }
}
