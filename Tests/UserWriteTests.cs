/*
 * Exercises single and bulk writes of users through the business layer on a table emptied before
 * each test. It reads the results back with direct SQL, so each assertion sees the stored rows and
 * not what the business layer returns.
 */
using System;
using System.Linq;
using EnterPrise.Library.Extender.ExceptionBlock;
using Infra.Helper.Common;
using SyleNia.Lib.Admin.LibAdminBL;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;
using Xunit;

namespace Backend.Tests
{
    public class UserWriteTests
    {
        private readonly IUserBL objUserBL = AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();

        public UserWriteTests()
        {
            TestDatabase.Reset();
        }

        private static UserBO NewUser(string strLogonId, string strFirstName)
        {
            // Builds a complete user whose email is derived from the logon id. The other fields
            // are fixed, so only the logon id and first name differ between calls.
            return new UserBO { LOGON_ID = strLogonId, FIRST_NAME = strFirstName, LAST_NAME = "Smith", EMAIL_ADDR = strLogonId + "@example.com", PIN_CODE = "4321", ROLES = "user" };
        }

        private static string FirstName(string strLogonId)
        {
            return (string)TestDatabase.Scalar("SELECT first_name FROM web_users WHERE logon_id = $1", strLogonId);
        }

        private static long UserCount()
        {
            // count(*) is a bigint, so the scalar arrives as a long.
            return (long)TestDatabase.Scalar("SELECT count(*) FROM web_users");
        }

        [Fact]
        public void CreateUpdateAndDeleteChangeTheRowAndReturnTheCount()
        {
            Assert.Equal(1, objUserBL.Create(NewUser("zoe", "Zoe")));
            Assert.Equal("Smith", TestDatabase.Scalar("SELECT last_name FROM web_users WHERE logon_id = 'zoe'"));

            // A new object with the same logon id updates the existing row, so updates match on
            // logon id. An unknown logon id changes 0 rows.
            Assert.Equal(1, objUserBL.UpDate(NewUser("zoe", "Zoey")));
            Assert.Equal("Zoey", FirstName("zoe"));
            Assert.Equal(0, objUserBL.UpDate(NewUser("nobody", "Nobody")));

            // The first name is null here, yet the row is still removed, so the logon id is enough
            // to delete.
            Assert.Equal(1, objUserBL.Delete(NewUser("zoe", null)));
            Assert.Equal(0L, UserCount());
        }

        [Fact]
        public void CreatingAnExistingLogonIdFailsAsUniqueConstraintAndWritesNoSecondRow()
        {
            objUserBL.Create(NewUser("zoe", "Zoe"));

            BaseException objException = Assert.ThrowsAny<BaseException>(() => objUserBL.Create(NewUser("zoe", "Other")));

            Assert.Equal("BusinesslayerException", objException.GetType().Name);
            // The business layer exception carries the data layer's mapped message for the unique
            // constraint.
            Assert.Equal("Unique Constraint Vaiolated", objException.Message);
            Assert.Equal(1L, UserCount());
            // The failed insert leaves the first row untouched.
            Assert.Equal("Zoe", FirstName("zoe"));
        }

        [Fact]
        public void BulkCreateUpdateAndDeleteWriteEveryUser()
        {
            EntityCollection<UserBO> objUsers = new EntityCollection<UserBO> { NewUser("u1", "One"), NewUser("u2", "Two") };

            objUserBL.BulkCreate(objUsers);
            Assert.Equal(2L, UserCount());

            objUsers.ForEach(objUser => objUser.FIRST_NAME += " changed");
            // BulkUpDate returns the total of rows changed across the collection, 1 + 1 = 2.
            Assert.Equal(2, objUserBL.BulkUpDate(objUsers));
            Assert.Equal("Two changed", FirstName("u2"));

            objUserBL.BulkDelete(objUsers);
            Assert.Equal(0L, UserCount());
        }

        [Fact]
        public void BulkCreateWritesNoUserWhenOneFails()
        {
            // The third user repeats the logon id u1, so its insert breaks the unique constraint
            // after two good inserts.
            EntityCollection<UserBO> objUsers = new EntityCollection<UserBO> { NewUser("u1", "One"), NewUser("u2", "Two"), NewUser("u1", "Again") };

            Assert.ThrowsAny<BaseException>(() => objUserBL.BulkCreate(objUsers));

            // No row remains, so the two inserts that succeeded are rolled back with the failing
            // one.
            Assert.Equal(0L, UserCount());
        }
    }
}
