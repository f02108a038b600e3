/*
 * Hands out the admin module's business-layer objects. Each Get method builds a new instance on
 * every call, so callers share no state through this factory and nothing is reused between calls.
 */
namespace SyleNia.Lib.Admin.LibAdminBL
{
    public class AdminBLFactory
    {
        public IUserBL GetUserBLPriovider()
        {
            return new UserBL();
        }

        public ICompanyAdminBL GetCompanyAdminBLPriovider()
        {
            return new CompanyAdminBL();
        }

        public IWebUsersBL GetWebUsersBLPriovider()
        {
            return new WebUsersBL();
        }

        public ICustMasterBL GetCustMasterBLPriovider()
        {
            return new CustMasterBL();
        }

        public IMakeMasterBL GetMakeMasterBLPriovider()
        {
            return new MakeMasterBL();
        }
    }
}
