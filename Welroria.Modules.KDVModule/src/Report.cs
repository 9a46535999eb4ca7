/*
 * Exported through MEF as an IReportView, this class supplies a localized report name and opens a
 * report form when asked.
 */
using MetroFramework.Forms;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Business.Data;

namespace Welroria.Modules.KDVModule
{
    [Export(typeof(IReportView))]
    public class Report : IReportView
    {
        public void OpenReport(object filter = null)
        {
            frmReport2 f = new frmReport2();
            // ShowDialog is modal, so OpenReport returns only after the user closes the form.
            f.ShowDialog();
        }

        public string Name
        {
            get { return Welroria.Localization.Properties.Resources.Module_KDVRaporu; }
        }
    }
}
