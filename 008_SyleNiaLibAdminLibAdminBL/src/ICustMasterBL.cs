using Infra.Helper.Business;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    /// <summary>
    /// Business provider of CustMasterBO: cached reads only.
    /// </summary>
    public interface ICustMasterBL : IBusinessCache<CustMasterBO>
    {
    }
}
