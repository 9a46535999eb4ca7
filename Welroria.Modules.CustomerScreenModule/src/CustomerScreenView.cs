/*
 * Exports, via MEF, a view that manages one form shared by all instances: OpenScreen creates and
 * shows it once, RefreshScreen reloads its page on a background task, and TeraziBilgi forwards
 * values to it.
 */
using System.Threading.Tasks;

using System.ComponentModel.Composition;

namespace Welroria.Modules.CustomerScreenModule{
    using Welroria.Domain.Model;
    [Export(typeof(Welroria.Domain.Model.ICustomerScreenView))]
    public class CustomerScreenView : ICustomerScreenView
    {
        private static frmCustomerScreen frm;
        public void OpenScreen()
        {
            if (frm != null) return;
            frm = new frmCustomerScreen();
            frm.Show();
        }

        public void RefreshScreen()
        {
            if (frm == null) return;
            // Skips refresh until the form's Load handler has run.
            if (!frm.IsLoad) return;
            Task.Factory.StartNew(() =>
            {
                frm.RefreshBrowser();
            });
        }

        public void TeraziBilgi(QMusteriEkraniTeraziBilgi musteriEkraniTeraziBilgi)
        {
           
            if (frm == null) return;
            frm.MusteriEkraniTeraziBilgiDuzenle(musteriEkraniTeraziBilgi);
        }
    }
}
