/*
 * Creates a new cache-layer object for an admin area on each call. None is kept or shared, so two
 * calls give two separate instances.
 */
namespace SyleNia.Lib.Admin.LibAdminCL
{
    public class AdminCLFactory
    {
        public IUserCL GetUserCLPriovider()
        {
            return new UserCL();
        }

        public ICompanyAdminCL GetCompanyAdminCLPriovider()
        {
            return new CompanyAdminCL();
        }

        public IWebUsersCL GetWebUsersCLPriovider()
        {
            return new WebUsersCL();
        }

        public ICustMasterCL GetCustMasterCLPriovider()
        {
            return new CustMasterCL();
        }

        public IMakeMasterCL GetMakeMasterCLPriovider()
        {
            return new MakeMasterCL();
        }
    }
}
