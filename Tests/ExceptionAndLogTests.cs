/*
 * Checks two things against the configuration the program loads. First, each layer's exception
 * handler throws its own exception type, and the message is either replaced or kept. Second, log
 * entries of each severity land in their file in a fixed text layout. xUnit builds a new instance
 * for every test, so the constructor deletes both log files before each one, and every read
 * afterwards sees only that test's entries.
 */
using System;
using System.IO;
using EnterPrise.Library.Extender.ExceptionBlock;
using Infra.Helper.ApplicationException;
using Infra.Helper.ApplicationLog;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Xunit;

namespace Backend.Tests
{
    public class ExceptionAndLogTests
    {
        private static readonly string strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.log");
        /// <summary>
        /// Path.Combine returns the second argument unchanged when that argument is rooted. Where
        /// c:\ counts as a root, this is that fixed path and not a path under the base directory.
        /// </summary>
        private static readonly string strInformationLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"c:\Logger.log");

        public ExceptionAndLogTests()
        {
            File.Delete(strLogFile);
            File.Delete(strInformationLogFile);
        }

        [Fact]
        public void EachLayerThrowsTheExceptionOfItsHandler()
        {
            Exception objError = new Exception("duplicate key value violates unique constraint \"web_users_logon_id_key\"");

            Assert.Equal("EnterPrise.Library.Extender.FileConfigBlock.FileConfigurationSource", ConfigurationSourceFactory.Create().GetType().FullName);
            // The data layer replaces the database message with its own text. The cache layer,
            // called here as an extension method, keeps the original message.
            Assert.Equal("Unique Constraint Vaiolated", Assert.Throws<DataAccesLayerException>(() => ExceptionManager.HandleDataLayerException(objError, false)).Message);
            Assert.Equal(objError.Message, Assert.Throws<CacheLayerException>(() => objError.HandleCacheLayerException(false)).Message);
            // The concrete type is matched by name and caught as any BaseException subtype.
            Assert.Equal("BusinesslayerException", Assert.ThrowsAny<BaseException>(() => ExceptionManager.HandleBusinessLayerException(objError)).GetType().Name);
            Assert.Throws<PresenterLayerException>(() => ExceptionManager.HandleUILayerException(objError, false));
        }

        [Fact]
        public void ARethrowPolicyRethrowsOnlyWhenPropagating()
        {
            Exception objError = new InvalidOperationException("service failed");

            // When told not to propagate, the handler returns true instead of throwing. When told
            // to propagate, it rethrows the very same instance, as Assert.Same shows.
            Assert.True(ExceptionManager.HandleSVLayerException(objError, false));
            Assert.Same(objError, Assert.Throws<InvalidOperationException>(() => ExceptionManager.HandleSVLayerException(objError, true)));
        }

        [Fact]
        public void ErrorsAndWarningsReachTheirCategoryInTheConfiguredFormat()
        {
            LoggerUtil.LogError(new Log { EventId = 7, Priority = 1, Title = "Disk", Message = "disk full" });
            LoggerUtil.LogWarning(8, 1, "Cache", "cache empty");

            string strLog = File.ReadAllText(strLogFile);
            Assert.Contains("Category: ErrorCategory" + Environment.NewLine + "Title: Disk" + Environment.NewLine + "Message: disk full", strLog);
            Assert.Contains("Category: Warningcategory" + Environment.NewLine + "Title: Cache" + Environment.NewLine + "Message: cache empty", strLog);
            // The timestamp is compared with today's UTC date, so entries are expected to be
            // stamped in UTC.
            Assert.StartsWith("Timestamp: " + DateTime.UtcNow.ToString("yyyy-MM-dd"), strLog);
        }

        [Fact]
        public void InformationWritesThroughTheConfigurationBuiltInCodeAndLeavesTheOthersToTheirs()
        {
            LoggerUtil.LogInformation(9, 1, "Cache", "cache filled");
            LoggerUtil.LogWarning(8, 1, "Cache", "cache empty");

            string strLog = File.ReadAllText(strInformationLogFile);
            Assert.StartsWith("Timestamp: " + DateTime.UtcNow.ToString("yyyy-MM-dd"), strLog);
            // An information entry ends with a line of three dots, then a line holding ")}", then
            // a final newline.
            Assert.EndsWith("..." + Environment.NewLine + ")}" + Environment.NewLine, strLog);
            // A warning logged in the same run still goes to Backend.log, so only the information
            // severity is redirected.
            Assert.Contains("Category: Warningcategory" + Environment.NewLine + "Title: Cache", File.ReadAllText(strLogFile));
        }
    }
}
