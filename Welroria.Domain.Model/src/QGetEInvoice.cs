/*
 * Holds one e-invoice row: its numbers, date, type, scenario, sender, totals, exchange rate, reply
 * state, status flags and product lines. The attributes control how a grid shows the row.
 * LocalizedDisplayName gives a column its caption from a resource key. Browsable(false) hides the
 * sender's address, province, district, phone, mail, the tax total and the currency type, while
 * keeping their values on the object.
 */
using System;
using System.Collections.Generic;
using Welroria.Localization;
using Welroria.Domain.Model;
using Welroria.Domain;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QGetEInvoice
    {
        /// <summary>
        /// GibFaturaNo and FaturaNo are separate strings, and nothing here fills one from the
        /// other.
        /// </summary>
        [LocalizedDisplayName("Ekran_EFatura_GelirIdaresiFaturaNo")]
        public string GibFaturaNo { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaNo")]
        public string FaturaNo { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_Iade")]
        public bool Iade { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaTarih")]
        public DateTime FaturaTarih { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaTipi")]
        public string FaturaTipi { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaSenaryo")]
        public string FaturaSenaryo { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_GonderenVKN")]
        public string GonderenVKN { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_GonderenVD")]
        public string GonderenVD { get; set; }

        /// <summary>
        /// These three hidden sender fields still travel with the object; only their display is
        /// suppressed.
        /// </summary>
        [Browsable(false)]
        public string GonderenAdres { get; set; }

        [Browsable(false)]
        public string GonderenIl { get; set; }

        [Browsable(false)]
        public string GonderenIlce { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_Gonderen")]
        public string Gonderen { get; set; }

        [Browsable(false)]
        public string GonderenTelefon { get; set; }

        [Browsable(false)]
        public string GonderenEposta { get; set; }

        /// <summary>
        /// FaturaToplam, FaturaKur and FaturaDovizToplam are stored independently, and nothing here
        /// computes one from the others, so whoever fills them keeps them consistent.
        /// </summary>
        [LocalizedDisplayName("Ekran_EFatura_FaturaToplam")]
        public double FaturaToplam { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaKur")]
        public double FaturaKur { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_FaturaDovizToplam")]
        public double FaturaDovizToplam { get; set; }

        [Browsable(false)]
        public double VergiToplami { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_CevapDurumu")]
        public string CevapDurumu { get; set; }

        [Browsable(false)]
        public string FaturaDovizTuru { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_UniqueId")]
        public string UniqueId { get; set; }

        /// <summary>
        /// These four status flags have no display attribute, so a default property view shows them
        /// under their own property names.
        /// </summary>
        public bool Onay { get; set; }

        public bool Red { get; set; }

        public bool Islendi { get; set; }

        public bool Iptal { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_Arttirim")]
        public double Arttirim { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_Yuvarlama")]
        public double Yuvarlama { get; set; }

        [LocalizedDisplayName("Ekran_EFatura_IskontoTutar")]
        public double IskontoTutar { get; set; }

        /// <summary>
        /// Nullable, so an invoice without tevkifat can leave the rate and amount unset, unlike the
        /// non-nullable totals above.
        /// </summary>
        [LocalizedDisplayName("Sepet_EFaturaUrun_TevkifatOran")]
        public double? TevkifatOran { get; set; }

        [LocalizedDisplayName("Sepet_EFaturaUrun_TevkifatTutar")]
        public double? TevkifatTutar { get; set; }

        [LocalizedDisplayName("Sepet_EFaturaUrun_TevkifatKodu")]
        public string TevkifatKodu { get; set; }


        /// <summary>
        /// Nothing here creates this list, so it stays null until it is assigned.
        /// </summary>
        public List<QGetEInvoiceProduct> Urunler { get; set; }
    }
}
