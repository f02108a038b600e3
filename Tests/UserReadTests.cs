using System.Linq;
using SyleNia.Lib.Admin.LibAdminBL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;
using Xunit;

namespace Backend.Tests
{
    public class UserReadTests
    {
        private readonly IUserBL objUserBL = AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();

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
            Assert.Equal(new[] { "ann", "cid" }, objUserBL.GetActiveUsers().Select(objUser => objUser.LOGON_ID));
        }

        [Fact]
        public void ReadAllFillsEveryUserFromItsRow()
        {
            UserBO[] arrUsers = objUserBL.ReadAll().ToArray();

            Assert.Equal(new[] { "ann", "bob", "cid" }, arrUsers.Select(objUser => objUser.LOGON_ID));
            Assert.Equal("Bob", arrUsers[1].FIRST_NAME);
            Assert.Equal("Young", arrUsers[1].LAST_NAME);
            Assert.Equal("bob@example.com", arrUsers[1].EMAIL_ADDR);
            Assert.Equal("1234", arrUsers[1].PIN_CODE);
            Assert.Equal("user", arrUsers[1].ROLES);
        }
    }
}
