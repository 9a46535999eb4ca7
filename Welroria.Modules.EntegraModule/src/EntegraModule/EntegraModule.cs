/*
 * Exported through MEF as an IReportView with a fixed display name; each OpenReport call shows a
 * new EntegraAktarimForm.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;

namespace Welroria.Modules.EntegraModule
{
    [Export(typeof(IReportView))]
    public class EntegraModule : IReportView
    {
        public string Name => "ENTEGRA ENTEGRASYON";

        public void OpenReport(object filter = null)
        {
            new EntegraAktarimForm().Show();
        }
    }
}
