/*
 * Creates and returns a new AdminDALFactory on each static call, without caching any instance.
 */
using SyleNia.Lib.Admin.LibAdminDAL;

namespace SyleNia.Lib.Factory.LibDALFactory
{
    public class AppDALFactory
    {
        public AppDALFactory()
        {
        }

        public static AdminDALFactory GetAdminDALPriovider()
        {
            return new AdminDALFactory();
        }

    }
}
