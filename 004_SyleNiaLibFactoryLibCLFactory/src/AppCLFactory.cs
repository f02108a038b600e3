/*
 * Exposes a static method that hands callers an AdminCLFactory without needing an instance of this
 * class.
 */
using SyleNia.Lib.Admin.LibAdminCL;

namespace SyleNia.Lib.Factory.LibCLFactory
{
    public class AppCLFactory
    {
        #region factory method

        public static
            SyleNia.Lib.Admin.LibAdminCL.AdminCLFactory
            GetAdminCLPriovider()
        {
            // Each call builds a new factory; nothing is cached or shared between callers.
            return
                new
                  SyleNia.Lib.Admin.LibAdminCL.AdminCLFactory();
        } 
        #endregion
       
    }
}
