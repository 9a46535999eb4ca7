using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// A company in cloud mode (its cloud key, BulutGuvenlikAnahtari, set here as the company
    /// settings hold it) with the cloud service's stand-in (stubs/CloudService, started by its own
    /// set-up script): the browser's cancel (046 İPTAL > EVRAK.Iptal) goes to the service, and the
    /// cloud end-of-day report (086) shows what the service keeps.
    /// </summary>
    public class CloudServiceTests
    {
        [Fact]
        public void ADocumentCancelledInCloudModeIsCountedOnTheCloudEndOfDayReport()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            using (var setup = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "stubs", "CloudService", "start")) { UseShellExecute = false }))
                setup.WaitForExit();
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("130").Evrak_Id;
            LocalSettings.EnabledCompany.BulutGuvenlikAnahtari = Guid.NewGuid().ToString("N");
            try
            {
                using (var view = DocumentBrowserTests.Shown())
                {
                    DocumentBrowserTests.Select(view, id);
                    Assert.Equal(new[] { "Üstünde olduğunuz evrakı iptal etmek istiyormusunuz?" },
                        Dialogs.Answer(() => CustomerTests.Call(view, "toolIptal_Click", view, EventArgs.Empty)));
                }

                using (var report = new Welroria.Modules.SimpleReportModule.UIEndDaysReport(new QEndDaysReportQuery { StartDate = DateTime.Today, EndDate = DateTime.Now }))
                {
                    report.Show();
                    var grid = ProductTests.Field<DataGridView>(report, "metroRapor");
                    var until = DateTime.Now.AddSeconds(30);
                    while (grid.Rows.Count == 0 && DateTime.Now < until)
                        Application.DoEvents();
                    DataRow day = ProductTests.Field<DataTable>(report, "dt").Rows[0];
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), day["Tarih"]);
                    Assert.Equal(1.0, day["İptal Evrak Sayısı"]);
                }
            }
            finally
            {
                LocalSettings.EnabledCompany.BulutGuvenlikAnahtari = null;
            }
        }
    }
}
