/*
 * Lets the user pick a withholding code from a modal dialog and returns it in an RIstisnaListesi
 * result. A failure comes back in that result's ErrorMessage instead of as a thrown exception, so
 * callers always receive a result object.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {
        /// <summary>
        /// Opens the withholding rates (URUN_TEVKIFAT_ORANLARI) as IstisnaListesi opens the
        /// exemptions; only an OK result sets the code.
        /// </summary>
        public RIstisnaListesi TevkifatListesi()
        {
            RIstisnaListesi tevkifatListesi = new RIstisnaListesi();

            // ErrorMessage stays null unless the catch runs, so a cancelled dialog (no code set,
            // no message) can be told apart from a failure.
            tevkifatListesi.ErrorMessage = null;

            try
            {
                var _tevkifat = new Istisnalar(true);

                if (_tevkifat.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    tevkifatListesi.SeciliIstisnaKodu = _tevkifat.SeciliIstisnaKodu;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged and its text is copied into the result, so the caller
                // reads the failure from ErrorMessage.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TevkifatListesi", "", true);
                tevkifatListesi.ErrorMessage = ex.Message;
            }

            return tevkifatListesi;
        }
    }
}
