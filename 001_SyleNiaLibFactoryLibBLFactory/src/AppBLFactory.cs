/*
 * Static methods hand out the admin and VIN tracking business-logic factories, building a new
 * instance on each call with no caching or shared state.
 */
using PAMCBLFactory=SyleNia.Lib.Admin.LibAdminBL.AdminBLFactory;
using VINBLFactory= SyleNia.Lib.VINTracking.LibVINTrackingBL.VinBLFactory;

namespace SyleNia.Lib.Factory.LibBLFactory
{
   public class AppBLFactory
    {
       public static PAMCBLFactory GetAdminBLPriovider()
       {
           return new PAMCBLFactory();
       }
       public static VINBLFactory GetVinBLPriovider()
       {
           return new VINBLFactory();
       }
    }
}
