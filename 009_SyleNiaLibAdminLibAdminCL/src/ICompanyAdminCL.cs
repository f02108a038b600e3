/*
 * Declares the cache-layer contract for company admin data: it inherits the generic cache
 * operations for CompanyAdminBO and adds a query over company users.
 */
namespace SyleNia.Lib.Admin.LibAdminCL
{
    #region Using

    using System;
    using Infra.Helper.ApplicationCache;
    using Infra.Helper.Common;
    using Infra.Helper.DataAccess;
    using SyleNia.Lib.Admin.LibAdminDAL;
    using SyleNia.Lib.BO.LibBO;

    #endregion

    public interface ICompanyAdminCL : ICache<CompanyAdminBO>
    {
        /// <summary>
        /// Filter, sort key and sort direction are all optional; with the defaults, no filter or
        /// sort key is given and ascending order is requested.
        /// </summary>
        EntityCollection<CompanyUserBO> GetUsers(Predicate<CompanyUserBO> objQueryExpression = null, Func<CompanyUserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.ASC);
    }
}
