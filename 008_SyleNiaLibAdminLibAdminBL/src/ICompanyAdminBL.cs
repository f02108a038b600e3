/*
 * Company-admin business contract: the generic read operations plus GetUsers, whose optional
 * arguments default to no filter, no sort key, ascending order and a cached read.
 */
using Infra.Helper.Business;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;
using System;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public interface ICompanyAdminBL : IBusinessRead<CompanyAdminBO>
    {
        EntityCollection<CompanyUserBO> GetUsers(Predicate<CompanyUserBO> objQueryExpression = null, Func<CompanyUserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending, bool blnIsCacheRequired = true);
    }
}
