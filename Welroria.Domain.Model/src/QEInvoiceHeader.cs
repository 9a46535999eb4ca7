using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Invoice part of an e-invoice: customer, numbering, scenario and type, currency, totals,
    /// notes and product lines.
    /// </summary>
    public class QEInvoiceHeader
    {
        public QEInvoiceCustomer Customer { get; set; }

        public string Guid { get; set; }

        public string FaturaNo { get; set; }

        /// <summary>
        /// Year put between the series and the sequence when FaturaNo is built.
        /// </summary>
        public int CalismaYili { get; set; }

        public DateTime DuzenlemeTarih { get; set; }

        public EEInvoiceSenaryoType Senaryo { get; set; }

        public EEInvoiceType FaturaTip { get; set; }

        public string DovizTipi { get; set; }

        public double Kur { get; set; }

        public double GenelToplam { get; set; }

        public double ToplamKDV { get; set; }

        public double StopajKesintisi { get; set; }

        public double SGKKesintisi { get; set; }

        public string SiparisNo { get; set; }

        public DateTime? SiparisTarih { get; set; }

        public string MusteriNo { get; set; }

        public string EkSahalar { get; set; }

        public string Not { get; set; }

        public string NotHtml { get; set; }

        public QEIrsaliyeBilgi IrsaliyeBilgi { get; set; }

        public bool Preview { get; set; }

        public bool PreviewXMLNetle { get; set; }

        public bool OnIzlemeJson { get; set; }

        public bool OnIzlemeYaziIptal { get; set; }

        public List<QEInvoiceProduct> Urunler { get; set; }
    }
}
