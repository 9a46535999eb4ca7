using System;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Sign-in details for the e-invoice integrator. Entegrator names the integrator service.
    /// </summary>
    public class QEInvoiceAuth
    {
        public string KullaniciAdi { get; set; }

        public string KullaniciSifre { get; set; }

        public string Entegrator { get; set; }

        public string VergiNumarasi { get; set; }

        public string GondericiEtiketi { get; set; }

        public string PostaKutusuEtiketi { get; set; }

        public Guid PrometrikApiKey { get; set; }
    }
}
