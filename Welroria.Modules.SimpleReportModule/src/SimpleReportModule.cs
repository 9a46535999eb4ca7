/*
 * Exported through MEF under ISimpleReportModule; each OpenModule call builds a fresh end-days
 * report dialog from the given query and shows it.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;

namespace Welroria.Modules.SimpleReportModule
{
    /// <summary>
    /// Simple Report module.
    /// </summary>
    [Export(typeof(ISimpleReportModule))]
    public class SimpleReportModule : ISimpleReportModule
    {
        #region Public methods

        /// <summary>
        /// Open module.
        /// </summary>
        public void OpenModule(QEndDaysReportQuery endDaysReportQuery)
        {
            // A new instance per call, so no report state carries over between openings.
            UIEndDaysReport endDaysReport = new UIEndDaysReport(endDaysReportQuery);

            endDaysReport.ShowDialog();
        }

        #endregion
    }
}
