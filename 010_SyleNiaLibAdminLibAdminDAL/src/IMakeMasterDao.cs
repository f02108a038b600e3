using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;

namespace SyleNia.Lib.Admin.LibAdminDAL
{
    /// <summary>
    /// Data access provider of MakeMasterBO: reads every row, with or without a cache entry tied to
    /// database changes.
    /// </summary>
    public interface IMakeMasterDao
    {
        EntityCollection<MakeMasterBO> ReadAll(bool blnIsCacheRequired = false);
    }
}
