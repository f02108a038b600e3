/*
 * xUnit tests of the providers' cached reads, run against a test database that each constructor
 * resets to three users. Every cache entry is removed first, so the first read in each test must
 * load from the database. Sorting, filtering and paging are checked against known orders.
 * WaitUntilDropped polls until a table change has removed an entry. Log files written by the read
 * path are checked for a miss warning and a hit entry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminBL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;
using Xunit;

namespace Backend.Tests
{
    public class CacheTests
    {
        /// <summary>
        /// These are instance fields, and xUnit builds a new class instance for each test, so each
        /// test gets fresh providers.
        /// </summary>
        private readonly AdminBLFactory objFactory = AppBLFactory.GetAdminBLPriovider();
        private readonly UserBL objUserBL = (UserBL)AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();

        public CacheTests()
        {
            TestDatabase.Reset();
            // Last names Zed, Young and Able sort opposite to the logon ids, so ascending by last
            // name gives cid, bob, ann.
            TestDatabase.AddUser("ann", "Ann", "Zed");
            TestDatabase.AddUser("bob", "Bob", "Young", "Y");
            TestDatabase.AddUser("cid", "Cid", "Able");
            // These are the entry names the tests read; removing them makes each test start with a
            // cache miss.
            foreach (string strName in new[] { "UserCache", "WebUsersCache", "CustMasterCache", "MakeMasterCache" })
            {
                HttpRuntime.Cache.Remove(strName);
            }
        }

        private static string[] LogonIds(EntityCollection<UserBO> objUsers)
        {
            return objUsers.Select(objUser => objUser.LOGON_ID).ToArray();
        }

        /// <summary>
        /// Change notification arrives asynchronously.
        /// </summary>
        private static void WaitUntilDropped(string strName)
        {
            Stopwatch objWatch = Stopwatch.StartNew();
            // Polls every 50 ms for up to ten seconds, then asserts the entry is gone, so a drop
            // that never comes fails the test.
            while (HttpRuntime.Cache[strName] != null && objWatch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }
            Assert.Null(HttpRuntime.Cache[strName]);
        }

        [Fact]
        public void UserReadsAreSortedFilteredAndPagedFromTheCache()
        {
            // Asc and Descending are aliases of the two enum values; Able, Young, Zed maps to cid,
            // bob, ann.
            Assert.Equal(new[] { "cid", "bob", "ann" }, LogonIds(objUserBL.ReadAllCacheData(objUser => objUser.LAST_NAME, OrderByOption.Asc)));
            Assert.Equal(new[] { "ann", "bob", "cid" }, LogonIds(objUserBL.ReadAllCacheData(objUser => objUser.LAST_NAME, OrderByOption.Descending)));

            // Sorted by first name the users are Ann, Bob, Cid; start 1 with count 1 skips Ann and
            // takes Bob, while Item2 stays 3.
            Tuple<EntityCollection<UserBO>, int> objPage = objUserBL.ReadAllCacheData(1, 1, objUser => objUser.FIRST_NAME);
            Assert.Equal(new[] { "bob" }, LogonIds(objPage.Item1));
            Assert.Equal(3, objPage.Item2);

            Predicate<UserBO> objActive = objUser => objUser.LOGON_ID != "bob";
            // Without bob, descending by first name gives Cid and then Ann.
            Assert.Equal(new[] { "cid", "ann" }, LogonIds(objUserBL.ReadCacheDataByQuery(objActive, objUser => objUser.FIRST_NAME, OrderByOption.DESC)));

            // Only two rows match, so start 1 with count 5 returns just cid; a count past the end
            // still returns a page, and Item2 is 2.
            objPage = objUserBL.ReadCacheDataByQuery(objActive, 1, 5, objUser => objUser.FIRST_NAME);
            Assert.Equal(new[] { "cid" }, LogonIds(objPage.Item1));
            Assert.Equal(2, objPage.Item2);
        }

        [Fact]
        public void TheFirstReadFillsTheCacheAndAChangedTableDropsIt()
        {
            // Assert.Same shows that the cache holds this very collection and that a second read
            // returns the same object, not a fresh load.
            EntityCollection<UserBO> objFirst = objUserBL.ReadAllCacheData();
            Assert.Same(objFirst, HttpRuntime.Cache["UserCache"]);
            Assert.Same(objFirst, objUserBL.ReadAllCacheData());

            // A write through the provider drops the entry, so the next read reloads the table and
            // includes dan.
            objUserBL.Create(new UserBO { LOGON_ID = "dan", FIRST_NAME = "Dan" });
            WaitUntilDropped("UserCache");
            Assert.Contains("dan", LogonIds(objUserBL.ReadAllCacheData()));

            // Direct SQL that bypasses the providers also drops the entry, so the dependency
            // follows the table rather than the code path.
            TestDatabase.Execute("UPDATE web_users SET first_name = 'Annie' WHERE logon_id = 'ann'");
            WaitUntilDropped("UserCache");
            Assert.Equal("Annie", objUserBL.ReadAllCacheData().Single(objUser => objUser.LOGON_ID == "ann").FIRST_NAME);

            TestDatabase.Execute("DELETE FROM web_users WHERE logon_id = 'cid'");
            WaitUntilDropped("UserCache");
            Assert.DoesNotContain("cid", LogonIds(objUserBL.ReadAllCacheData()));
        }

        [Fact]
        public void AMissIsLoggedAsAWarningAndAHitAsInformation()
        {
            string strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.log");
            // Path.Combine returns the second path when it is rooted, so this reads c:\Logger.log.
            string strInformationLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"c:\Logger.log");
            File.Delete(strLogFile);
            File.Delete(strInformationLogFile);

            // The first read is a miss and writes the warning to Backend.log; information entries
            // are counted by their Timestamp lines.
            objUserBL.ReadAllCacheData();
            Assert.Contains("Message: User Cache Empty - UserCache- Logged from CL Layer", File.ReadAllText(strLogFile));
            int intEntries = Regex.Matches(File.ReadAllText(strInformationLogFile), "Timestamp: ").Count;

            // A second read hits the cache and adds exactly one information entry.
            objUserBL.ReadAllCacheData();
            Assert.Equal(intEntries + 1, Regex.Matches(File.ReadAllText(strInformationLogFile), "Timestamp: ").Count);
        }

        [Fact]
        public void CompanyUsersComeFilteredAndSortedFromTheCacheOrAllFromTheDatabase()
        {
            ICompanyAdminBL objCompanyAdminBL = objFactory.GetCompanyAdminBLPriovider();

            // The filter drops Bob, and the rest sort descending by last name, Zed then Able, with
            // user ids 1 and 3.
            EntityCollection<CompanyUserBO> objUsers = objCompanyAdminBL.GetUsers(objUser => objUser.FIRST_NAME != "Bob", objUser => objUser.LAST_NAME, OrderByOption.Desc);
            Assert.Equal(new[] { "Zed", "Able" }, objUsers.Select(objUser => objUser.LAST_NAME));
            Assert.Equal(new[] { 1L, 3L }, objUsers.Select(objUser => objUser.WEB_USER_UID));
            // Reading company users fills UserCache too.
            Assert.NotNull(HttpRuntime.Cache["UserCache"]);

            TestDatabase.AddUser("dan", "Dan", "Moss");
            // With the last argument false, the predicate that rejects everyone is not applied:
            // all four rows, including the new dan, come from the database.
            Assert.Equal(4, objCompanyAdminBL.GetUsers(objUser => false, null, OrderByOption.Asc, false).Count);
        }

        [Fact]
        public void WebUsersCustomersAndMakesAreSortedFromTheCache()
        {
            // The cities Oslo and Bergen sort opposite to the codes, so ascending by city gives
            // C2, C1.
            TestDatabase.Execute("INSERT INTO cust_master (cust_code, name, city) VALUES ('C1', 'Acme', 'Oslo'), ('C2', 'Bolt', 'Bergen')");
            TestDatabase.Execute("INSERT INTO make_master (maker_id, maker_name) VALUES ('M1', 'Volvo'), ('M2', 'Audi')");

            IWebUsersBL objWebUsersBL = objFactory.GetWebUsersBLPriovider();
            // The same three users, checked here with the upper-case aliases ASC and DESC.
            Assert.Equal(new[] { "cid", "bob", "ann" }, objWebUsersBL.ReadAllCacheData(objUser => objUser.LAST_NAME, OrderByOption.ASC).Select(objUser => objUser.LOGON_ID));
            Assert.Equal(new[] { "ann", "bob", "cid" }, objWebUsersBL.ReadAllCacheData(objUser => objUser.LAST_NAME, OrderByOption.DESC).Select(objUser => objUser.LOGON_ID));

            ICustMasterBL objCustMasterBL = objFactory.GetCustMasterBLPriovider();
            Assert.Equal(new[] { "C2", "C1" }, objCustMasterBL.ReadAllCacheData(objCustomer => objCustomer.CITY, OrderByOption.Asc).Select(objCustomer => objCustomer.CUST_CODE));
            Assert.Equal(new[] { "C1", "C2" }, objCustMasterBL.ReadAllCacheData(objCustomer => objCustomer.CITY, OrderByOption.Desc).Select(objCustomer => objCustomer.CUST_CODE));
            Assert.NotNull(HttpRuntime.Cache["CustMasterCache"]);

            IMakeMasterBL objMakeMasterBL = objFactory.GetMakeMasterBLPriovider();
            Assert.Equal(new[] { "Audi", "Volvo" }, objMakeMasterBL.ReadAllCacheData(objMake => objMake.MAKER_NAME, OrderByOption.Asc).Select(objMake => objMake.MAKER_NAME));
            Assert.Equal(new[] { "Volvo", "Audi" }, objMakeMasterBL.ReadAllCacheData(objMake => objMake.MAKER_NAME, OrderByOption.Desc).Select(objMake => objMake.MAKER_NAME));
            Assert.NotNull(HttpRuntime.Cache["MakeMasterCache"]);

            // Changing make_master drops only its own entry while the customer entry stays, so
            // each dependency is per table.
            TestDatabase.Execute("UPDATE make_master SET maker_name = 'Saab' WHERE maker_id = 'M1'");
            WaitUntilDropped("MakeMasterCache");
            Assert.NotNull(HttpRuntime.Cache["CustMasterCache"]);
        }
    }
}
