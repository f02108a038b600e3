namespace SyleNia.Lib.Admin.LibAdminDAL
{
    /// <summary>
    /// This class provide the different kind of Data resource providers for Admin module.
    /// </summary>
    public class AdminDALFactory
    {
        /// <summary>
        /// Return User DAL priovider, reference to UserDao, the interface IUserDao can be used to get the 
        /// interface reference.
        /// </summary>
        /// <returns>UserDao</returns>
        public IUserDao GetUserDALPriovider()
        {
            return new UserDao();
        }

        /// <summary>
        /// Return Company DAL priovider, reference to CompanyAdminDao, the interface ICompanyAdminDao can be 
        /// used to get the interface reference.
        /// </summary>
        /// <returns>CompanyAdminDao</returns>
        public ICompanyAdminDao GetCompanyAdminDALPriovider()
        {
            return new CompanyAdminDao();
        }

        /// <summary>
        /// Each call returns a new WebUsersDao; providers are not shared between callers.
        /// </summary>
        public IWebUsersDao GetWebUserDALPriovider()
        {
            return new WebUsersDao();
        }

        /// <summary>
        /// Returns a fresh CustMasterDao on every call, through its interface.
        /// </summary>
        public ICustMasterDao GetCustMaterDALPriovider()
        {
            return new CustMasterDao();
        }

        /// <summary>
        /// A new MakeMasterDao is created per call, so no state carries over between callers.
        /// </summary>
        public IMakeMasterDao GetMakeMaterDALPriovider()
        {
            return new MakeMasterDao();
        }
    }
}
