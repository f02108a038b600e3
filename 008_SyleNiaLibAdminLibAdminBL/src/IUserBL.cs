/*
 * User business contract combining read, single and bulk update, cache reads and validation, plus
 * a dedicated active-user query.
 */
using Infra.Helper.Business;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public interface IUserBL : IBusinessRead<UserBO>, IBusinessUpdate<UserBO>, IBusinessBulkUpdate<UserBO>, IBusinessCache<UserBO>, IBusinessValidator<UserBO>
    {
        EntityCollection<UserBO> GetActiveUsers();
    }
}
