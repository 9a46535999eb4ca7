/*
 * Offers a named report view through MEF; opening it shows a UIEndDaysReport dialog modally.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.GunsonuRaporDetay
{
    /// <summary>
    /// The Export lets MEF supply this class to any import of IReportView.
    /// </summary>
    [Export(typeof (IReportView))]
    public class SimpleReportModule : IReportView
    {
        public string Name
        {
            get { return "GÜN DETAY RAPORU"; }
        }

        public void OpenReport(object filter = null)
        {
            // The filter argument is not passed on; the dialog always receives null.
            UIEndDaysReport dialog = new UIEndDaysReport(null);
            dialog.ShowDialog();
        }
    }


}
