/*
 * Exported through MEF as an IReportView, this class opens a modal store product report for an
 * optional query filter and supplies its localized display name.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;

namespace Welroria.Modules.StoreProductModule
{
    [Export(typeof(IReportView))]
    public class View : IReportView
    {


        public void OpenReport(object filter = null)
        {
            // A null filter still opens the report without a query, but a non-null filter of any
            // other type returns without showing anything.
            if (filter != null && !(filter is QStoreProductQuery))
                return;
            Report f1 = new Report(filter is QStoreProductQuery ? (QStoreProductQuery) filter : null);
            f1.ShowDialog();
        }
        public string Name => Resources.Module_DepoStokRaporu;
    }
}
