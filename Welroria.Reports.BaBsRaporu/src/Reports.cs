/*
 * Exports a report through MEF so a host can list it by name and open its form modally.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;

namespace Welroria.Reports.BaBsRaporu
{
    [Export(typeof(IReportView))]
    public class Reports : IReportView
    {
        public string Name
        {
            get { return "BA-BS RAPORU"; }
        }

        /// <summary>
        /// The filter is ignored, and the call returns only once the dialog closes.
        /// </summary>
        public void OpenReport(object filter = null)
        {
            new frmBABSReport().ShowDialog();
        }
    }


}
