/*
 * Builds the credential bundle for an e-invoice integrator call from stored application parameters
 * and the active AktifSube record.
 */
using Welroria.Domain.Model;
using Welroria.Services;
using System;
using System.ComponentModel.Composition;

namespace Welroria.Modules.EInvoiceModule
{
    [Export(typeof(IEInvoiceOperationModule))]
    public partial class EInvoiceModule : IEInvoiceOperationModule
    {

        public QEInvoiceAuth GetAuth(EInvoicePrintType printType)
        {
            Guid prometrikApiKey = new Guid();
            // The parse result is ignored, so a missing or malformed key is not reported and the
            // default Guid is passed on.
            Guid.TryParse(AppServices.ParametreService.EPrometrikApiKey, out prometrikApiKey);
            // Only EInvoicePrintType.EInvoice takes the EFatura user name and password; every
            // other print type falls back to the EArsiv pair.
            return new QEInvoiceAuth
            {
                PrometrikApiKey = prometrikApiKey,
                GondericiEtiketi = AppServices.ParametreService.GondericiEtiketi,
                PostaKutusuEtiketi = AppServices.ParametreService.PostaKutusuEtiketi,
                VergiNumarasi = AppServices.AktifSube.VergiNumarasi,
                KullaniciAdi = printType == EInvoicePrintType.EInvoice ? AppServices.ParametreService.EFaturaKullaniciAdi : AppServices.ParametreService.EArsivKullaniciAdi,
                KullaniciSifre = printType == EInvoicePrintType.EInvoice ? AppServices.ParametreService.EFaturaKullaniciSifre : AppServices.ParametreService.EArsivKullaniciSifre,
                Entegrator = AppServices.ParametreService.EFaturaEntegrator

            };
        }
    }
}
