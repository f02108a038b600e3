namespace SyleNia.Lib.Admin.LibAdminBL
{
    /// <summary>
    /// Provides the Obejcts of all BL objects in the Admin Module
    /// </summary>
    public interface IAdminBLProvider
    {
        #region User Management

        /// <summary>
        /// Only the user business object is exposed through this provider interface.
        /// </summary>
        IUserBL GetUserBLPriovider();
       
        #endregion
    }
}
