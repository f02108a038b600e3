using Infra.Helper.DataAccess;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    /// <summary>
    /// This is the interface for User Admin Data access provider. The concrete implementation 
    /// will make calls to backend Data source for all the user related operation for Admin module. In this case,
    /// Backed is database.
    /// </summary>
    public interface IUserDao: IDataAccessRead<UserBO>, IDataAccessUpdate<UserBO>, IDataAccessBulkUpdate<UserBO>
    {
        /// <summary>
        /// Returns only the users counted as active, as opposed to the full read from the base
        /// interface.
        /// </summary>
        EntityCollection<UserBO> GetActiveUsers();
    }
}
