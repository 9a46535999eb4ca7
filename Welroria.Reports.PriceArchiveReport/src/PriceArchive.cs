/*
 * Registers, through a MEF export, a report view that opens a new Report as a modal dialog.
 * QFiyatArsiv holds one price change. Its LocalizedDisplayName attributes label the visible
 * columns, Browsable(false) hides the id fields, and three read-only properties derive stock
 * values from the two prices and Stok.
 */
using Welroria.Domain.Model;
using Welroria.Localization;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Reports.PriceArchiveReport
{
    [Export(typeof(IReportView))]
    public class PriceArchive : IReportView
    {
        public string Name { get { return "FİYAT ARŞİVİ"; } }

        public void OpenReport(object filter = null)
        {
            // ShowDialog blocks the caller until the Report form closes.
            new Report().ShowDialog();
        }

    }

    public class QFiyatArsiv
    {
        [LocalizedDisplayName("Sepet_FiyatArsiv_StokKod")]
        public string UrunKodu { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_UrunAdi")]
        public string UrunAdi { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_EskiFiyat")]
        public double Eski_Fiyat { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_YeniFiyat")]
        public double Yeni_Fiyat { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_DegisiklikTarih")]
        public DateTime Degisiklik_Tarih { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_Kullanici")]
        public string Kullanici { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_FiyatListeAdi")]
        public string FiyatListe_Adi { get; set; }

        [LocalizedDisplayName("Sepet_FiyatArsiv_Stok")]
        public double Stok { get; set; }

        /// <summary>
        /// Recomputed on every read, so changing a price or Stok changes all three derived values.
        /// </summary>
        [LocalizedDisplayName("Sepet_FiyatArsiv_EskiStokDeger")]
        public double Eski_Stok_Deger { get { return Eski_Fiyat * Stok; } }

        [LocalizedDisplayName("Sepet_FiyatArsiv_YeniStokDeger")]
        public double Yeni_Stok_Deger { get { return Yeni_Fiyat * Stok; } }

        /// <summary>
        /// With Eski_Fiyat 10, Yeni_Fiyat 12 and Stok 5, the old value is 50, the new value is 60,
        /// and DegerFark is 10.
        /// </summary>
        [LocalizedDisplayName("Sepet_FiyatArsiv_DegerFark")]
        public double DegerFark { get { return Yeni_Stok_Deger - Eski_Stok_Deger; } }

        [Browsable(false)]
        public int Urun_Id { get; set; }

        [Browsable(false)]
        public int Kullanici_Id { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no price type id.
        /// </summary>
        [Browsable(false)]
        public int? FiyatTipi_Id { get; set; }
    }

}
