/*
 * Shows the Çek/Senet dialogs for other modules. One method opens the list form modally for a
 * given type. The other opens the entry form, preloaded with an amount and type, and returns what
 * was entered.
 */
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using System.Windows.Forms;

namespace Welroria.Modules.CekSenetModule
{
    [System.ComponentModel.Composition.Export(typeof(ICekSenetView))]
    public class CekSenetView : ICekSenetView
    {
        public void ListeGoster(QCekSenetListeGoster cekSenetListeGoster)
        {
            frmCekSenetListesi Form = new frmCekSenetListesi(cekSenetListeGoster.CekSenetTuru);
            Form.ShowDialog();
        }

        public QCekSenetBilgi CekBilgiEkran(QCekSenetBilgiVeri Veri)
        {
            frmCekSenetEkleDegistir Form = new frmCekSenetEkleDegistir();
            Form.Tutar = Veri.Tutar;
            Form.CekSenetTuru = Veri.PaymentType;
            // Any close without OK yields null, so callers must handle null. This includes Escape,
            // a failed save left by closing, and a failed licence check.
            if (Form.ShowDialog() != DialogResult.OK)
                return null;

            return Form.CekSenetBilgi;
        }
    }
}
