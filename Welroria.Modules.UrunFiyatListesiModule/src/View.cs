/*
 * Publishes the price list report through MEF as an IReportView that opens the form modally.
 */
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using Welroria.Services;
using System.ComponentModel.Composition;


namespace Welroria.Modules.StoreProductModule
{
    [Export(typeof(IReportView))]
    public class View : IReportView
    {
        public string Name
        {
            get { return Resources.Module_UrunFiyatListesi; }
        }
        public void OpenReport(object filter = null)
        {
            // A filter of any other type is ignored without opening the form, while a null filter
            // opens it with no query; the call blocks until the dialog closes.
            if (filter != null && !(filter is QUrunFiyatListesiQuery))
            {
                return;
            }

            UrunFiyatListesiReport form = new UrunFiyatListesiReport(filter is QUrunFiyatListesiQuery f ? f : null);
            form.ShowDialog();
        }
    }
}
