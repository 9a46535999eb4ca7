/*
 * Lets the user pick a single report date in the add-on date dialog and opens the business status
 * view for it. The export makes the class discoverable as an IReportView.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;

using Welroria.Reports.IsletmeDurumReport;
using Welroria.Services.AddonService;
using Welroria.Localization.Properties;

namespace Welroria.Reports.IsletmeDurumReport
{
    [Export(typeof(IReportView))]
    public class IReport : IReportView
    {
        public void OpenReport(object filter = null)
        {
            var reportDateQuery = AddonService.DateControlView.Show(new QDateControlQuery()
            {
                EndDateVisible = false
            });

            // A null result means no date was chosen, so no view opens.
            if (reportDateQuery != null)
            {
                var rapor = new View(reportDateQuery.StartDate);
                rapor.ShowDialog();
            }
        }
        public string Name { get { return Resources.Module_IsletmeDurumRaporu; } }
    }
}
