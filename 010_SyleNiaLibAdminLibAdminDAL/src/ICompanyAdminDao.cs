using Infra.Helper.DataAccess;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    /// <summary>
    /// This is the interface for Company Admin Data access provider. The concrete implementation 
    /// will make calls to backend Data source for all the user related operation for Admin module. In this case,
    /// Backed is database.
    /// </summary>
    public interface ICompanyAdminDao : IDataAccessRead<CompanyAdminBO>
    {
        /// <summary>
        /// Return all the users present in databse
        /// </summary>
        /// <param name="blnIsCacheRequired">whether to cache it or not, this cacheing method 
        /// relies on database, if any change happen in DB then cache will reflect the change </param>
        /// <returns> EntityCollection instance containig CompanyUserBO</returns>
        EntityCollection<CompanyUserBO> GetUsers(bool blnIsCacheRequired = true);

    }

}
