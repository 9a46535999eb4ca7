/*
 * Exports the report through MEF as an IReportView, so a composition container can find it, list
 * it by its localized name and open its form.
 */
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Modules.ProductTotalDetailModule;
using System.ComponentModel.Composition;


namespace Welroria.Modules.ProductTotalDetailModule
{
    [Export(typeof(IReportView))]
    public class ProductTotalDetailView : IReportView
    {
        public void OpenReport(object filter = null)
        {
            // Each call builds a fresh form and shows it modally, so the caller waits until the
            // user closes it.
            new FrmProductTotalDetailReport().ShowDialog();
        }

        public string Name
        {
            // Looked up in the localized resources on every read.
            get => Resources.Module_KumulatifUrunAnaliz;
        }
    }
}
