/*
 * Holds one document row of a report as a flat set of public properties. Most properties carry a
 * LocalizedDisplayName key for their caption, and a few are hidden with Browsable(false). Only
 * TotalKDVSIZ and DocumentId2 are computed: they are read-only views over Total, TaxTotal and
 * DocumentId, so they change whenever those values are set. Every other value is stored exactly as
 * given. No property validates or updates another, so totals, per-rate tax fields and balances
 * agree only if whoever fills the object keeps them in agreement. The two list properties hold
 * nested rows and start out null.
 */
using Welroria.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Welroria.Business.Reports.Dapper
{
    public class DocumentDetail
    {

        /// <summary>
        /// Date is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null, unlike SendDate, UpdateDate and the other DateTime? fields further down.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_Date")]
        public DateTime Date { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_InsertDate")]
        public DateTime Insert_Date { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_Cari")]
        public string Cari { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_EvrakTipi")]
        public string DocumentType { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_Tutar")]
        public double Total { get; set; }

        /// <summary>
        /// Recomputed on every read as Total minus TaxTotal and has no setter, so it cannot be
        /// filled directly. For Total 118 and TaxTotal 18 it returns 100, and a TaxTotal of zero
        /// makes it equal Total.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_TutarKDVSIZ")]
        public double TotalKDVSIZ { get => Total - TaxTotal; }

        /// <summary>
        /// TaxTotal is stored on its own; nothing in this class sums the per-rate fields Tax0
        /// through Tax20, or their Total counterparts, into it.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_TaxTotal")]
        public double TaxTotal { get; set; }

        /// <summary>
        /// Each rate has two unrelated stored fields, TaxN here and TaxNTotal further down, and
        /// Tax10 and Tax20 follow the same pattern; none is derived from another.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_Tax8")]
        public double Tax8 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax18")]
        public double Tax18 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax1")]
        public double Tax1 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax0")]
        public double Tax0 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_TotalDiscount")]
        public double Total_Discount { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Discount")]
        public double Discount { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_OrjinalTutar")]
        public double OrjinalTutar { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_Kur")]
        public double Kur { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Kar")]
        public double Gain { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_KarOran")]
        public double GainRate { get; set; }

        /// <summary>
        /// String form of the hidden DocumentId, built on each read, so lists show the number while
        /// the int stays hidden. DocumentId 1042 displays as "1042", and an unset id displays as
        /// "0".
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_EvrakNo")]
        public string DocumentId2 { get => DocumentId.ToString(); }

        [Browsable(false)]
        public int DocumentId { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_FaturaNumarasi")]
        public string InvoiceNumber { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_KullaniciAdi")]
        public string UserName { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description")]
        public string Description { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description2")]
        public string Description2 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description3")]
        public string Description3 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description4")]
        public string Description4 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description5")]
        public string Description5 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description6")]
        public string Description6 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description7")]
        public string Description7 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description8")]
        public string Description8 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description9")]
        public string Description9 { get; set; }

        [LocalizedDisplayName("Sube")]
        public string Sube { get; set; }

        /// <summary>
        /// Debt, Credit and Balance are three independent stored values: Balance is not computed
        /// from the other two, and the same holds for DebtMain, CreditMain and BalanceMain below.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_Debt")]
        public double Debt { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Credit")]
        public double Credit { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Balance")]
        public double Balance { get; set; }

        /// <summary>
        /// SendDate and the other DateTime? fields use null to mean no value, so code that formats
        /// or compares them must check HasValue first.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_SendDate")]
        public DateTime? SendDate { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_UpdateUserName")]
        public string UpdateUserName { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_UpdateDate")]
        public DateTime? UpdateDate { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CheckDate")]
        public DateTime? CheckDate { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CheckUserName")]
        public string CheckUserName { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_SorumlulukMerkezi")]
        public string SorumlulukMerkezi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_TerminalAdi")]
        public string TerminalAdi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_VadeTarih")]
        public DateTime? ExpiryDate { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_OdemeTipi")]
        public string PaymentType { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_eFaturaGuid")]
        public string EFatura_Guid { get; set; }
        /// <summary>
        /// The visible EFatura_Turu2 text and the hidden numeric EFatura_Turu below are separate
        /// properties; setting one leaves the other unchanged.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_eFaturaTuru")]
        public string EFatura_Turu2 { get; set; }

        [Browsable(false)]
        public int? EFatura_Turu { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_eFaturaNumarasi")]
        public string EFatura_Numarasi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_eFaturaGonderimTarih")]
        public DateTime? EFatura_GonderimTarih { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_eFaturaGonderenKullanici")]
        public string EFatura_GonderenKullanici { get; set; }


        /// <summary>
        /// These three payment totals are stored as given and are not checked against Total or
        /// against each other.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_Nakit")]
        public double ToplamNakit { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_Kredi")]
        public double ToplamKredi { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_ToplamCari")]
        public double ToplamCari { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Masa")]
        public string Masa { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CariVergiNumarasi")]
        public string CariVergiNumarasi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CariVergiDairesi")]
        public string CariVergiDairesi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_KarsiHesapAdi")]
        public string KarsiHesapAdi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax8Total")]
        public double Tax8Total { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_Tax18Total")]
        public double Tax18Total { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_Tax1Total")]
        public double Tax1Total { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_Tax0Total")]
        public double Tax0Total { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CariKodu")]
        public string CariKodu { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_VergiKontrol")]
        public string VergiKontrol { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_DebtMain")]
        public double DebtMain { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CreditMain")]
        public double CreditMain { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_BalanceMain")]
        public double BalanceMain { get; set; }
        [LocalizedDisplayName("Sepet_DocumentDetail_Description10")]
        public string Description10 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Description11")]
        public string Description11 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Maliyet")]
        public double Maliyet { get; set; }

        /// <summary>
        /// Neither list has an initializer, so both stay null until assigned, and code that
        /// iterates them must handle null.
        /// </summary>
        public List<ProductDetail> DocumentProductDetail { get; set; }
        public List<CountingDetail> DocumentCountingDetails { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_TeslimKullanici")]
        public string TeslimKullanici { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_TeslimTarih")]
        public DateTime? TeslimTarih { get; set; }


        /// <summary>
        /// Evrak_Guid is a non-nullable Guid and always holds some value, whereas Adisyon_UUID and
        /// Fatura_UUID further down are Guid? and can be null.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_EvrakGuid")]
        public Guid Evrak_Guid { get; set; }




        /// <summary>
        /// Hidden numeric counterpart of the visible DocumentType text; the two are set
        /// independently and nothing keeps them in agreement.
        /// </summary>
        [Browsable(false)]
        public int DocumentTypeId { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_CariMuhasebeKodu")]
        public string CariMuhasebeKodu { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Kargo")]
        public string Kargo { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_KargoTakipNumarasi")]
        public string KargoTakipNumarasi { get; set; }
        /// <summary>
        /// VadeGun is a plain int that defaults to 0, while OdemeVadeGun and GecikmisVadeGun below
        /// are int? and can be null.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_VadeGun")]
        public int VadeGun { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_KalanOdemeTutar")]
        public double KalanOdemeTutar { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_OdemeVadeGun")]
        public int? OdemeVadeGun { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_GecikmisVadeGun")]
        public int? GecikmisVadeGun { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_Kargo_Takip_URL")]
        public string Kargo_Takip_URL { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Kargo_Durum")]
        public string Kargo_Durum { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Desi")]
        public double? Desi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Paket_Desi")]
        public double? Ambalaj_Desi { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_IrsaliyeFaturaNumarasi")]
        public string UstEvrakNumaralari { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Ambalaj_Detay")]
        public string Ambalaj_Detay { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_TeslimCariAdi")]
        public string Teslimat_Cari { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_KargoGonderiDurumu")]
        public string KargoGonderiDurumu { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_AltEvrakNumaralari")]
        public string AltEvrakNumaralari { get; set; }

        /// <summary>
        /// TevkifatTutar and TevkifatNetTutar are both stored values; neither is derived from the
        /// other or from Total here.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_TevkifatTutar")]
        public double TevkifatTutar { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_EvrakTEvkifatNetTutar")]
        public double TevkifatNetTutar { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax10")]
        public double Tax10 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax20")]
        public double Tax20 { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax10Total")]
        public double Tax10Total { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_Tax20Total")]
        public double Tax20Total { get; set; }


        [LocalizedDisplayName("Sepet_DocumentDetail_AdisyonBelgeNumarasi")]
        public string Adisyon_Belge_Numarasi { get; set; }

        /// <summary>
        /// Non-nullable like Date, so an unset value reads as DateTime.MinValue even when
        /// Adisyon_UUID next to it is null.
        /// </summary>
        [LocalizedDisplayName("Sepet_DocumentDetail_AdisyonOnayTarih")]
        public DateTime Adisyon_Onay_Tarih { get; set; }

        [LocalizedDisplayName("Sepet_DocumentDetail_AdisyonUUID")]
        public Guid? Adisyon_UUID { get; set; }


        /// <summary>
        /// This and every remaining property are hidden from browsable listings but stay public and
        /// settable. Teslimat_Cari_Id has no computed link to the visible Teslimat_Cari text.
        /// </summary>
        [Browsable(false)]
        public int Yazdir { get; set; }

        [Browsable(false)]
        public Guid? Fatura_UUID { get; set; }

        [Browsable(false)]
        public int Iade { get; set; }

        [Browsable(false)]
        public int Kullanici_Id { get; set; }

        [Browsable(false)]
        public bool BedelsizVar { get; set; }

        [Browsable(false)]
        public int Teslimat_Cari_Id { get; set; }

        [Browsable(false)]
        public bool Aktif { get; set; }

    }
}
