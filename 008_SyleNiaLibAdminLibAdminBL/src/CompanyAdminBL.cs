/*
 * Serves company-user lists for the admin module by choosing between a cache layer and a
 * data-access object. Both come from the application factories when the object is constructed.
 * GetUsers is the working entry point: its flag decides whether the cache layer applies the
 * filter, sort key and order, or whether the data-access layer's full read is returned.
 */
using Infra.Helper.ApplicationException;
using Infra.Helper.Business;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminCL;
using SyleNia.Lib.Admin.LibAdminDAL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibCLFactory;
using SyleNia.Lib.Factory.LibDALFactory;
using System;

namespace SyleNia.Lib.Admin.LibAdminBL
{
    public class CompanyAdminBL : ICompanyAdminBL, IBusinessRead<CompanyAdminBO>
    {
        private ICompanyAdminDao objUserDao;
        private ICompanyAdminCL objUserCl;

        /// <summary>
        /// Both fields are set here and never reassigned, so every call on this instance goes to
        /// the same cache and data-access providers.
        /// </summary>
        public CompanyAdminBL()
        {
            AdminDALFactory objAdminDALFactory = AppDALFactory.GetAdminDALPriovider();
            this.objUserDao = objAdminDALFactory.GetCompanyAdminDALPriovider();

            AdminCLFactory objAdminCLFactory = AppCLFactory.GetAdminCLPriovider();
            this.objUserCl = objAdminCLFactory.GetCompanyAdminCLPriovider();
        }        
  
        #region ICompanyAdminBL Members

        public EntityCollection<CompanyUserBO> GetUsers(System.Predicate<CompanyUserBO> objQueryExpression = null, Func<CompanyUserBO, string> objSortExpression = null, OrderByOption objOrderByOption = OrderByOption.Ascending, bool blnIsCacheRequired = true)
        {
            // With the default flag true, the predicate, sort key and order go to the cache layer.
            // When it is false, only the data-access GetUsers(false) runs and those three
            // arguments are ignored, so the caller gets the collection exactly as that layer
            // returns it.
            if (blnIsCacheRequired)
                return objUserCl.GetUsers(objQueryExpression, objSortExpression, objOrderByOption);
            else
                return objUserDao.GetUsers(false);
        }

        #endregion

        #region IBusinessRead<CompanyAdminBO> Members

        public EntityCollection<CompanyAdminBO> ReadAll()
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<CompanyAdminBO>, int> ReadAll(int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        public EntityCollection<CompanyAdminBO> ReadByQuery(FilterParamCollection objFilterParams)
        {
            throw new NotImplementedException();
        }

        public Tuple<EntityCollection<CompanyAdminBO>, int> ReadByQuery(FilterParamCollection objFilterParams, int intStartIndex, int intRecCount, string strSortOrder = null)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
