/*
 * Defines the shape of a product line on a document, plus a small serial-number type. That type
 * sits inside the Welroria.Business.Reports.Dapper namespace, while ProductDetail is in the global
 * namespace and names it fully qualified. Quantities, prices, discounts, tax and the descriptive
 * fields are plain settable values. Three read-only properties derive the remaining quantity and
 * rate-multiplied net figures from them on each read.
 */
using Welroria.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Welroria.Business.Reports.Dapper
{

    /// <summary>
    /// Pairs a serial's id with its text; ProductDetail.Serials holds a list of these for one line.
    /// </summary>
    public class QProductSerial
    {
        [LocalizedDisplayName("Sepet_ProductSerials_Id")]
        public int Id { get; set; }
        [LocalizedDisplayName("Sepet_ProductSerials_Serial")]
        public string Serial { get; set; }
    }
}

/// <summary>
/// Declared outside the namespace block, so it lives in the global namespace and callers reach it
/// without importing Welroria.Business.Reports.Dapper.
/// </summary>
public class ProductDetail
{
    [LocalizedDisplayName("Sepet_ProductDetail_Stokkod")]
    public string StokKod { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Barkod")]
    public string Barkod { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Aciklama")]
    public string Aciklama { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Miktar")]
    public double AnaMiktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Birim")]
    public string AnaBirim { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_EvrakMiktar")]
    public double EvrakMiktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_EvrakBirim")]
    public string EvrakBirim { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Fiyat")]
    public double Fiyat { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Tutar")]
    public double Tutar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_VergiliFiyat")]
    public double VergiliFiyat { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_VergiliTutar")]
    public double VergiliTutar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_ProductCurrencyName")]
    public string DovizCinsi { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_IndirimOran")]
    public double IndirimOran { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_IndirimTutar")]
    public double IndirimTutar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_KdvOran")]
    public double KdvOran { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_KdvTutar")]
    public double KdvTutar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_LotNumarasi")]
    public string LotNumarasi { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Depo")]
    public string Depo { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Description")]
    public string SatirAciklama { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_SorumlulukMerkezi")]
    public string SorumlulukMerkezi { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Plasiyer")]
    public string Plasiyer { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_ProductCurrencyRate")]
    public double Kur { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Beden")]
    public string Beden { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_IndirimOranNot")]
    public string IndirimOranNot { get; set; }
    [LocalizedDisplayName("Sepet_IstisnaKodu")]
    public string IstisnaKodu { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Plaka")]
    public string Plaka { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_FiloUnvan")]
    public string FiloUnvan { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_FiloKodu")]
    public string FiloKodu { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Tarih")]
    public DateTime AkaryakitTarih { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_MuhasebeKodu")]
    public string MuhasebeKodu { get; set; }

    /// <summary>
    /// Serials is hidden from property browsers and is null unless assigned, since nothing here
    /// creates the list.
    /// </summary>
    [Browsable(false)]
    public List<Welroria.Business.Reports.Dapper.QProductSerial> Serials { get; set; }
    [Browsable(false)]
    public bool SeriTakip { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_KarsilananMiktar")]
    public double Karsilanan_Miktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_KarsilanacakMiktar")]
    public double Karsilanacak_Miktar { get; set; }
    /// <summary>
    /// Subtracts both the already-met and the still-to-be-met quantities from AnaMiktar, e.g. 100 -
    /// 40 - 25 = 35. It goes negative when those two together exceed AnaMiktar.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_KalanMiktar")]
    public double KalanMiktar { get { return AnaMiktar - Karsilanan_Miktar - Karsilanacak_Miktar; } }
    [LocalizedDisplayName("Sepet_ProductDetail_Renk")]
    public string Renk { get; set; }
    [Browsable(false)]
    public int Urun_Hareket_Id { get; set; }
    [Browsable(false)]
    public int Kart_Turu { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_NetFiyat")]
    public double NetFiyat { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_NetTutar")]
    public double NetTutar { get; set; }
    /// <summary>
    /// Multiplies NetFiyat by Kur on each read; NetFiyat 10 with Kur 32.5 gives 325. If Kur keeps
    /// its default 0, the result is 0.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_NetFiyatAna")]
    public double NetFiyatTL { get { return NetFiyat * Kur; } }
    /// <summary>
    /// Applies the same Kur multiplication to NetTutar, so it also reads 0 while Kur is unset.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_NetTutarAna")]
    public double NetTutarTL { get { return NetTutar * Kur; } }
    [LocalizedDisplayName("Sepet_ProductDetail_TevkifatOran")]
    public string TevkifatOran { get; set; }
    [Browsable(false)]
    public int IskontoKdvDahil { get; set; }
}
