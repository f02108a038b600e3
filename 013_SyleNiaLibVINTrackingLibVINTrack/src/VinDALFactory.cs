/*
 * Hands callers a new VinDao through the IVinDao interface on each call.
 */
namespace SyleNia.Lib.VINTracking.LibVINTrackingDAL
{
    public class VinDALFactory
    {
        public IVinDao GetVinDALPriovider()
        {
            return new VinDao();
        }
    }
}
