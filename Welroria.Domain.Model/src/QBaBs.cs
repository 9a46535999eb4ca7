/*
 * Holds one row of figures for an account identified by Cari_Id. The row carries the BA and BS
 * counts and totals, tax and email details, a Donem string, email sending history and approval
 * state. Each shown property carries a LocalizedDisplayName key. Cari_Id and CariTuru_Id are
 * Browsable(false), so property-based views such as PropertyGrid skip them, while code can still
 * read them.
 */
using System;
using Welroria.Localization;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QBaBs
    {
        /// <summary>
        /// Hidden from bound views. QBaBsOnayFormuGetirQuery and QBaBsOnaylaQuery also carry a
        /// Cari_Id field.
        /// </summary>
        [Browsable(false)]
        public int Cari_Id { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_CariKodu")]
        public string CariKodu { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_Unvan")]
        public string Unvan { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_BAAdet")]
        public int BAAdet { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_BA")]
        public double BA { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_BS")]
        public double BS { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_BSAdet")]
        public int BSAdet { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_VergiDairesi")]
        public string VergiDairesi { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_VergiNumarasi")]
        public string VergiNumarasi { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_eMail")]
        public string EMail { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_Donem")]
        public string Donem { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_EmailGonderimSayisi")]
        public int eMailGonderimSayisi { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_EmailGonderenKullanici")]
        public string EmailGonderenKullanici { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no sending date. Its display key says
        /// SonEmailGonderimTarihi while the property is EmailGonderimTarihi, so renaming one does
        /// not change the other.
        /// </summary>
        [LocalizedDisplayName("Sepet_BaBs_SonEmailGonderimTarihi")]
        public DateTime? EmailGonderimTarihi { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_Onay")]
        public bool Onay { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_OnaylayanKullanici")]
        public string Onaylayan_Kullanici { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no approval date.
        /// </summary>
        [LocalizedDisplayName("Sepet_BaBs_OnaylananTarih")]
        public DateTime? Onaylanan_Tarih { get; set; }
        [LocalizedDisplayName("Sepet_BaBs_Cari_Turu")]
        public string Cari_Turu { get; set; }
        /// <summary>
        /// The display key ends in Cari_Sayisi while the property is Hesap_Adedi; the two names are
        /// independent.
        /// </summary>
        [LocalizedDisplayName("Sepet_BaBs_Cari_Sayisi")]
        public int Hesap_Adedi { get; set; }
        [Browsable(false)]
        public int CariTuru_Id { get; set; }
    }
}
