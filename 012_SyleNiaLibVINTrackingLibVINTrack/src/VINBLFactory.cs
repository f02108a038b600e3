/*
 * Hands callers a new VinTrackingBL instance typed as IVinBL.
 */
namespace SyleNia.Lib.VINTracking.LibVINTrackingBL
{
    public class VinBLFactory
    {
        public IVinBL GetVinTrackingBLPriovider()
        {
            return new VinTrackingBL();
        }
    }
}
