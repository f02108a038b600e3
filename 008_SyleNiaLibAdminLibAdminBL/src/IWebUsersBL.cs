using Infra.Helper.Business;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    /// <summary>
    /// Business provider of WebUsersBO: cached reads only.
    /// </summary>
    public interface IWebUsersBL : IBusinessCache<WebUsersBO>
    {
    }
}
