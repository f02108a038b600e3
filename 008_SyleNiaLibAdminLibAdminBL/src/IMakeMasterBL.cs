using Infra.Helper.Business;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    /// <summary>
    /// Business provider of MakeMasterBO: cached reads only.
    /// </summary>
    public interface IMakeMasterBL : IBusinessCache<MakeMasterBO>
    {
    }
}
