/*
 * Every call below goes through the single IUserBL that the factory returns, so database writes
 * and cache reads share one provider. The numbers printed after Create and Delete are the row
 * counts those calls return.
 */
using System;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminBL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;

namespace Backend.Example
{
    /// <summary>
    /// Goes through the factories: creates two users, lists them, searches them by a filter,
    /// reads them from the cache, and deletes them, printing what comes back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // GetAdminBLPriovider gives the admin factory, and its user provider is the only
            // business object Main uses.
            IUserBL objUserBL = AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();
            EntityCollection<UserBO> objUsers = new EntityCollection<UserBO>
            {
                new UserBO { LOGON_ID = "jdoe", FIRST_NAME = "John", LAST_NAME = "Doe", EMAIL_ADDR = "jdoe@example.com", PIN_CODE = "1111", ROLES = "admin" },
                new UserBO { LOGON_ID = "asmith", FIRST_NAME = "Anna", LAST_NAME = "Smith", EMAIL_ADDR = "asmith@example.com", PIN_CODE = "2222", ROLES = "user" }
            };

            foreach (UserBO objUser in objUsers)
            {
                Console.WriteLine("Create " + objUser.LOGON_ID + ": " + objUserBL.Create(objUser) + " row");
            }
            Print("All users", objUserBL.ReadAll());

            FilterParamCollection objFilters = new FilterParamCollection();
            // One filter on the ROLES column; of the two sample users only jdoe has the role
            // admin.
            objFilters.Add(new FilterParam { FilterKey = "ROLES", FilterValue = "admin" });
            Print("Users whose ROLES is admin", objUserBL.ReadByQuery(objFilters));

            // The cached read can still return a collection loaded before the creates if the table
            // change has not yet dropped the entry, since the tests show that the drop arrives
            // asynchronously.
            Print("Users from the cache, by last name", objUserBL.ReadAllCacheData(objUser => objUser.LAST_NAME, OrderByOption.Asc));

            // Deletes use the same objects that were created, so the final listing should no
            // longer show jdoe or asmith.
            foreach (UserBO objUser in objUsers)
            {
                Console.WriteLine("Delete " + objUser.LOGON_ID + ": " + objUserBL.Delete(objUser) + " row");
            }
            Print("All users after the deletes", objUserBL.ReadAll());
        }

        /// <summary>
        /// Prints the count, then one line per user, leaving out the PIN code.
        /// </summary>
        private static void Print(string strTitle, EntityCollection<UserBO> objUsers)
        {
            Console.WriteLine(strTitle + ": " + objUsers.Count);
            foreach (UserBO objUser in objUsers)
            {
                Console.WriteLine("  " + objUser.LOGON_ID + " | " + objUser.FIRST_NAME + " " + objUser.LAST_NAME + " | " + objUser.EMAIL_ADDR + " | " + objUser.ROLES);
            }
        }
    }
}
