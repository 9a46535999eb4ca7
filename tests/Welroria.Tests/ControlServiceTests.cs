/*
 * Checks the licence gate and the error log. With the gate closed and no key, a module check
 * reports the demo state. Opening the gate with a licence object makes each module's status follow
 * its flag. An exception handed to the logger ends up in the log file under the document path.
 */
using System;
using System.IO;
using Welroria.Infrastructure;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Xunit;

namespace Welroria.Tests
{
    public class ControlServiceTests
    {
        [Fact]
        public void WithoutLicenceTheDemoStateHoldsAndNoModuleIsFullyLicensed()
        {
            // The gate is process-wide state, so it is closed and the key emptied first; the next
            // test closes it again in its finally for the same reason.
            LicenseGate.Close();
            LocalSettings.LicenceKey = "";

            LicenseResponse response = License.CheckLicense("CustomerModule");

            Assert.Equal(LicenseStatus.UNDEFINED, response.LicenseStatus);
            Assert.False(response.Successful);
            Assert.True(response.ActiveLicense);
        }

        [Fact]
        public void LicenceWithoutTheModuleClosesIt()
        {
            LicenseGate.Open(new QLicense { CustomerModule = true, ExcelModule = false });
            try
            {
                Assert.Equal(LicenseStatus.VALID, License.CheckLicense("CustomerModule").LicenseStatus);
                Assert.Equal(LicenseStatus.CLOSED, License.CheckLicense("ExcelModule").LicenseStatus);
            }
            finally { LicenseGate.Close(); }
        }

        [Fact]
        public void ErrorsAreWrittenToTheLogFile()
        {
            string file = LocalSettings.DocumentPath + "\\WelroriaLog.txt";
            // A GUID in the marker makes it unique, so an entry left by an earlier run cannot
            // satisfy the assertion.
            string marker = "test error " + Guid.NewGuid();
            Logger.WriteLog(new InvalidOperationException(marker), "ControlServiceTests", "", false);
            Assert.Contains(marker, File.ReadAllText(file));
        }
    }
}
