/*
 * Exercises the user reads of the business layer and the data access layer against a table that is
 * rebuilt before every test. The table holds three users in insertion order: ann and cid, whose
 * del_flg is N, and bob, whose del_flg is Y. Paged reads take a zero-based count of rows to skip,
 * then a page size and an optional sort text. They return the page together with the total of all
 * matching rows. Further tests check that reads return their pooled connections, how PersonBO maps
 * a nullable long age, and that DBHelper opens a connection with explicit credentials.
 */
using System;
using System.Data;
using System.Linq;
using Infra.Helper.Common;
using Infra.Helper.DataAccess;
using Npgsql;
using SyleNia.Lib.Admin.LibAdminBL;
using SyleNia.Lib.Admin.LibAdminDAL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;
using SyleNia.Lib.Factory.LibDALFactory;
using Xunit;

namespace Backend.Tests
{
    public class UserReadTests
    {
        private readonly IUserBL objUserBL = AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();

        /// <summary>
        /// TestDatabase.Reset truncates the tables and restarts their identities, so the three rows
        /// get ids 1 to 3 in this order.
        /// </summary>
        public UserReadTests()
        {
            TestDatabase.Reset();
            TestDatabase.AddUser("ann", "Ann", "Zed");
            TestDatabase.AddUser("bob", "Bob", "Young", "Y");
            TestDatabase.AddUser("cid", "Cid", "Able");
        }

        [Fact]
        public void GetActiveUsersReturnsOnlyActiveUsers()
        {
            // bob is left out because his del_flg is Y, and the remaining rows keep insertion
            // order.
            Assert.Equal(new[] { "ann", "cid" }, objUserBL.GetActiveUsers().Select(objUser => objUser.LOGON_ID));
        }

        [Fact]
        public void ReadAllFillsEveryUserFromItsRow()
        {
            UserBO[] arrUsers = objUserBL.ReadAll().ToArray();

            // ReadAll does not filter on del_flg, so bob appears here at index 1.
            Assert.Equal(new[] { "ann", "bob", "cid" }, arrUsers.Select(objUser => objUser.LOGON_ID));
            Assert.Equal("Bob", arrUsers[1].FIRST_NAME);
            Assert.Equal("Young", arrUsers[1].LAST_NAME);
            // AddUser derives the address from the logon id and fixes the pin to 1234 and the role
            // to user.
            Assert.Equal("bob@example.com", arrUsers[1].EMAIL_ADDR);
            Assert.Equal("1234", arrUsers[1].PIN_CODE);
            Assert.Equal("user", arrUsers[1].ROLES);
        }

        [Fact]
        public void ReadAllPagedReturnsThePageInOrderAndTheTotal()
        {
            TestDatabase.AddUser("dan", "Dan", "Moss");
            TestDatabase.AddUser("eve", "Eve", "Cole");

            Tuple<EntityCollection<UserBO>, int> objPage = objUserBL.ReadAll(2, 2, "LAST_NAME asc");

            // Sorted by last name the five users run Able (cid), Cole (eve), Moss (dan), Young
            // (bob), Zed (ann). Skipping 2 and taking 2 gives dan then bob.
            Assert.Equal(new[] { "dan", "bob" }, objPage.Item1.Select(objUser => objUser.LOGON_ID));
            // The total counts every row, not just the rows on the page.
            Assert.Equal(5, objPage.Item2);
        }

        [Fact]
        public void ReadAllPagedWithoutSortOrderTakesTheFirstColumnDescending()
        {
            // Skipping 0 and taking 2 of the rows in descending first-column order gives cid then
            // bob.
            Assert.Equal(new[] { "cid", "bob" }, objUserBL.ReadAll(0, 2).Item1.Select(objUser => objUser.LOGON_ID));
        }

        [Fact]
        public void ReadAllPagedRefusesASortOrderThatIsNoColumn()
        {
            Assert.ThrowsAny<Exception>(() => objUserBL.ReadAll(0, 2, "LAST_NAME; DROP TABLE web_users"));
            // count(*) comes back as a bigint, hence 3L. All three rows remaining shows that the
            // rejected sort text never ran as SQL.
            Assert.Equal(3L, TestDatabase.Scalar("SELECT count(*) FROM web_users"));
        }

        [Fact]
        public void ReadByQueryReturnsTheUsersMatchingEveryFilter()
        {
            FilterParamCollection objFilters = new FilterParamCollection();
            objFilters.Add(new FilterParam { FilterKey = "ROLES", FilterValue = "user" });
            // Filters combine with AND. Every user has the role user, and of the last names Zed,
            // Young and Able only Zed and Able contain an e.
            objFilters.Add(new FilterParam { FilterKey = "LAST_NAME", FilterValue = "%e%", FilterOperator = FilterOperatorOption.Like });

            Assert.Equal(new[] { "ann", "cid" }, objUserBL.ReadByQuery(objFilters).Select(objUser => objUser.LOGON_ID));
            // An empty filter collection matches every row, including bob.
            Assert.Equal(3, objUserBL.ReadByQuery(new FilterParamCollection()).Count);
        }

        [Fact]
        public void ReadByQueryPagedReturnsThePageOfMatchesAndTheirTotal()
        {
            FilterParamCollection objFilters = new FilterParamCollection();
            objFilters.Add(new FilterParam { FilterKey = "DEL_FLG", FilterValue = "N" });

            Tuple<EntityCollection<UserBO>, int> objPage = objUserBL.ReadByQuery(objFilters, 1, 5, "FIRST_NAME desc");

            // Only ann and cid have del_flg N. In FIRST_NAME descending order they run Cid, Ann,
            // so skipping 1 leaves ann alone, while the total stays 2.
            Assert.Equal(new[] { "ann" }, objPage.Item1.Select(objUser => objUser.LOGON_ID));
            Assert.Equal(2, objPage.Item2);
        }

        [Fact]
        public void EveryReadGivesItsConnectionBack()
        {
            AdminDALFactory objDALFactory = AppDALFactory.GetAdminDALPriovider();
            IUserDao objUserDao = objDALFactory.GetUserDALPriovider();
            FilterParamCollection objFilters = new FilterParamCollection();
            Action[] arrReads =
            {
                () => objUserDao.ReadAll(true),
                () => objUserDao.ReadAll(false),
                () => objUserDao.ReadAll(0, 2),
                () => objUserDao.GetActiveUsers(),
                () => objUserDao.ReadByQuery(objFilters),
                () => objUserDao.ReadByQuery(objFilters, 0, 2),
                () => objDALFactory.GetCompanyAdminDALPriovider().GetUsers(true),
                () => objDALFactory.GetCompanyAdminDALPriovider().GetUsers(false),
                () => objDALFactory.GetWebUserDALPriovider().ReadAll(true),
                () => objDALFactory.GetWebUserDALPriovider().ReadAll(false),
                () => objDALFactory.GetCustMaterDALPriovider().ReadAll(true),
                () => objDALFactory.GetCustMaterDALPriovider().ReadAll(false),
                () => objDALFactory.GetMakeMaterDALPriovider().ReadAll(true),
                () => objDALFactory.GetMakeMaterDALPriovider().ReadAll(false),
                () => AppBLFactory.GetVinBLPriovider().GetVinTrackingBLPriovider().ReadByQuery(objFilters)
            };
            // The first cached read starts the shared change listener, which keeps its connection.
            arrReads[0]();
            // This closes idle pooled connections, so every later read has to open a fresh
            // backend, whose backend_start falls after objStart.
            NpgsqlConnection.ClearAllPools();
            object objStart = TestDatabase.Scalar("SELECT clock_timestamp()");

            foreach (Action objRead in arrReads)
            {
                // Each read runs twice. If the first call kept its connection checked out, the
                // second would open another and the count would exceed 1.
                objRead();
                objRead();
            }

            // Reads one after another share one pooled connection; a reader left open keeps it, so
            // the next read opens another.
            Assert.Equal(1L, TestDatabase.Scalar("SELECT count(*) FROM pg_stat_activity WHERE datname = 'backend' AND backend_start > $1", objStart));
        }

        [Fact]
        public void APersonRowWithANullAgeOrAnAgeBeyondInt32IsMapped()
        {
            DataTable objTable = new DataTable();
            objTable.Columns.Add("PNAME", typeof(string));
            objTable.Columns.Add("ADDRESS", typeof(string));
            objTable.Columns.Add("AGE", typeof(long));
            // 5000000000 is above Int32.MaxValue (2147483647), so the AGE column must be read as a
            // long.
            objTable.Rows.Add("Bo", "Bergen", 5000000000L);
            objTable.Rows.Add("Ann", "Oslo", DBNull.Value);
            PersonBO objFirst = new PersonBO();
            PersonBO objSecond = new PersonBO();

            using (IDataReader objReader = objTable.CreateDataReader())
            {
                objReader.Read();
                objFirst.ConvertToPersonBO(objReader);
                objReader.Read();
                objSecond.ConvertToPersonBO(objReader);
            }

            Assert.Equal(5000000000L, objFirst.Age);
            Assert.Equal("Ann", objSecond.Name);
            // A DBNull age maps to 0 rather than failing.
            Assert.Equal(0L, objSecond.Age);
        }

        [Fact]
        public void DBHelperRunsAProcedureWithTheGivenCredentials()
        {
            DBCon objConnection = new DBCon { User = "backend", Password = "backend", SID = "localhost/backend" };
            using (IDataReader objReader = DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllUser", objConnection))
            {
                Assert.True(objReader.Read());
                // ann comes first because she was inserted first.
                Assert.Equal("ann", objReader["LOGON_ID"]);
            }

            objConnection.Password = "wrong";
            // Only the password changes here, so the failure shows that the given credentials are
            // the ones used.
            Assert.ThrowsAny<Exception>(() => DBHelper.ExecuteReader("ASP_ADMIN_PKS.ReadAllUser", objConnection));
        }
    }
}
