/*
 * Grid row for one service record. Most references come as a hidden id paired with a visible
 * display string (Cari_Id/Cari, Urun_Id/Urun, Teslim_Cari_Id/TeslimAlan,
 * Teknisyen_Kullanici_Id/Teknisyen, Son_Durum_Id/SonDurum): Browsable(false) keeps the ids out of
 * bound columns, while the localization keys label the strings. Whoever fills a row must keep each
 * pair consistent, since nothing here links them.
 */
using System;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class TeknikServisEvrak
    {
        [System.ComponentModel.Browsable(false)]
        public int Cari_Id { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Cari")]
        public string Cari { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_KayitTarihi")]
        public DateTime KayitTarihi { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int Urun_Id { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Urun")]
        public string Urun { get; set; }

        /// <summary>
        /// A hidden bool flag, not a numeric id, kept alongside the separate Garanti display
        /// string.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Garanti_Id { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Garanti")]
        public string Garanti { get; set; }

        /// <summary>
        /// Nullable, like Teknisyen_Kullanici_Id and Teslim_Tarih, so these values can be absent
        /// and stay null rather than reading 0 or a default date.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Nullable<int> Teslim_Cari_Id { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_TeslimAlan")]
        public string TeslimAlan { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_TeslimTarih")]
        public Nullable<DateTime> Teslim_Tarih { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Ariza")]
        public string Ariza { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Aksesuar")]
        public string Aksesuar { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_SeriNo")]
        public string SeriNo { get; set; }

        [System.ComponentModel.Browsable(false)]
        public Nullable<int> Teknisyen_Kullanici_Id { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Teknisyen")]
        public string Teknisyen { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int Kayit_Kullanici_Id { get; set; }

        [System.ComponentModel.Browsable(false)]
        public int Son_Durum_Id { get; set; }

        /// <summary>
        /// Hidden colour strings with the same names as those on TeknikServisDurum; their format is
        /// not checked here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string ArkaPlanRengi { get; set; }

        [System.ComponentModel.Browsable(false)]
        public string YaziRengi { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_SonDurum")]
        public string SonDurum { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_Aciklama")]
        public string Aciklama { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_OnarimAciklama")]
        public string OnarimAciklama { get; set; }

        /// <summary>
        /// Tutari is a stored double; nothing in this type derives it from other fields.
        /// </summary>
        [LocalizedDisplayName("Sepet_ServisNavigasyon_Tutar")]
        public double Tutari { get; set; }

        [LocalizedDisplayName("Sepet_ServisNavigasyon_TakipNo")]
        public Guid TakipNo { get; set; }

        public bool Kilitli { get; set; }

        public string Telefon { get; set; }

        public bool Acil { get; set; }

        public bool Iade { get; set; }

        public bool Fatura { get; set; }
    }
}
