/*
 * Covers the VIN search, rule-based validation and two session stores. The VIN search runs over
 * the user rows, logs a warning entry when nothing matches and writes nothing when rows match.
 * ApplicationSession takes its session id from HttpContext.Current and keeps its values in the
 * app_session table. XMLSession is given the session id on every call instead. The constructor's
 * Reset also truncates app_session, so no session value outlives a test.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Infra.Helper.ApplicationSession;
using Infra.Helper.Business;
using Infra.Helper.Common;
using SyleNia.Lib.BO.LibBO;
using SyleNia.Lib.Factory.LibBLFactory;
using Xunit;

namespace Backend.Tests
{
    public class VinValidationSessionTests
    {
        public VinValidationSessionTests()
        {
            TestDatabase.Reset();
            TestDatabase.AddUser("ann", "Ann", "Zed");
            TestDatabase.AddUser("bob", "Bob", "Young", "Y");
        }

        private static FilterParamCollection Filter(string strKey, string strValue)
        {
            FilterParamCollection objFilters = new FilterParamCollection();
            // No operator is set, so this is a plain equality filter on one key.
            objFilters.Add(new FilterParam { FilterKey = strKey, FilterValue = strValue });
            return objFilters;
        }

        /// <summary>
        /// A request of the given session, as ASP.NET would run the code.
        /// </summary>
        private static void StartRequest(string strSessionId)
        {
            // Each call builds a new context with an empty in-process item collection under the
            // given id. Values found again under the same id therefore come from the database, not
            // from this container.
            HttpContext objContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(objContext, new HttpSessionStateContainer(strSessionId, new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // ApplicationSession finds its session through HttpContext.Current, so this must be
            // set before each call.
            HttpContext.Current = objContext;
        }

        [Fact]
        public void VinSearchMapsTheRowsOfItsFiltersAndLogsAWarningForNone()
        {
            string strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.log");
            File.Delete(strLogFile);
            var objVinBL = AppBLFactory.GetVinBLPriovider().GetVinTrackingBLPriovider();

            // A match maps bob's row, whose del_flg is Y, and writes no log file.
            Assert.Equal(new[] { "Y" }, objVinBL.ReadByQuery(Filter("LOGON_ID", "bob")).Select(objVin => objVin.DEL_FLG));
            Assert.False(File.Exists(strLogFile));

            Assert.Empty(objVinBL.ReadByQuery(Filter("LOGON_ID", "nobody")));
            // With no match the result is empty, and the entry reports the count 0 in its message.
            Assert.Contains("Title: Vin Search" + Environment.NewLine + "Message: Vin search returns (0) record", File.ReadAllText(strLogFile));
        }

        [Fact]
        public void ValidateGivesARowForEachBrokenRuleOfTheRule()
        {
            var objUserBL = AppBLFactory.GetAdminBLPriovider().GetUserBLPriovider();
            UserBO objUser = new UserBO { LOGON_ID = "", EMAIL_ADDR = "not-an-address", PIN_CODE = "1234" };

            ValidationResultRows objRows = objUserBL.Validate(objUser);
            // The empty logon id and the malformed address each break a rule, and the rows come in
            // that order. PIN_CODE passes.
            Assert.Equal(new[] { "LOGON_ID", "EMAIL_ADDR" }, objRows.Select(objRow => objRow.Key));
            Assert.Equal("Logon id is required and has no spaces.", objRows[0].Message);

            // Naming a rule checks that rule alone.
            Assert.Equal(new[] { "LOGON_ID" }, objUserBL.Validate(objUser, "LogonRule").Select(objRow => objRow.Key));
            Assert.Empty(objUserBL.Validate(new UserBO { LOGON_ID = "ann", EMAIL_ADDR = "ann@example.com", PIN_CODE = "1234" }));
        }

        [Fact]
        public void ApplicationSessionKeepsValuesPerSessionInTheDatabase()
        {
            StartRequest("session-1");
            ApplicationSession.Add("cart", new[] { "ann", "bob" });
            ApplicationSession.Add("count", 2);
            Assert.Equal(new[] { "ann", "bob" }, ApplicationSession.Get<string[]>("cart"));
            // Each key is stored as its own row, so two keys give two rows for session-1.
            Assert.Equal(2L, TestDatabase.Scalar("SELECT count(*) FROM app_session WHERE session_id = 'session-1'"));

            StartRequest("session-2");
            // A different session id sees none of session-1's values.
            Assert.Null(ApplicationSession.Get<string[]>("cart"));

            StartRequest("session-1");
            ApplicationSession.Remove("cart");
            Assert.Null(ApplicationSession.Get<string[]>("cart"));
            // Removing one key leaves the others. This value survived the switch to a fresh
            // context, which shows it was read back from app_session.
            Assert.Equal(2, ApplicationSession.Get<int>("count"));
            ApplicationSession.RemoveAll();
            // A missing key gives the type's default: 0 for int and null for a reference type.
            Assert.Equal(0, ApplicationSession.Get<int>("count"));
        }

        [Fact]
        public void XMLSessionKeepsValuesPerSession()
        {
            IApplicationSession objSession = new XMLSession();
            objSession.Add("session-1", "user", new UserBO { LOGON_ID = "ann" });
            objSession.Add("session-1", "count", 2);

            Assert.Equal("ann", objSession.Get<UserBO>("session-1", "user").LOGON_ID);
            // Values are kept per session id, so another id finds nothing.
            Assert.Null(objSession.Get<UserBO>("session-2", "user"));

            objSession.Remove("session-1", "user");
            Assert.Null(objSession.Get<UserBO>("session-1", "user"));
            Assert.Equal(2, objSession.Get<int>("session-1", "count"));
            objSession.RemoveAll("session-1");
            Assert.Equal(0, objSession.Get<int>("session-1", "count"));
        }
    }
}
