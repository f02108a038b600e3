using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    /// <summary>
    /// Data access provider of CustMasterBO: reads every row, with or without a cache entry tied to
    /// database changes.
    /// </summary>
    public interface ICustMasterDao
    {
        EntityCollection<CustMasterBO> ReadAll(bool blnIsCacheRequired = false);
    }
}
