/*
 * Represents one product line of a document as settable properties, most labelled through
 * LocalizedDisplayName keys. The only logic is KalanMiktar, which is derived on each read from
 * three quantity fields. Serials links each line to its QProductSerial entries.
 */
using Welroria.Business.Reports;
using Welroria.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;

public class ProductDetail
{
    [LocalizedDisplayName("Sepet_ProductDetail_Stokkod")]
    public string StokKod { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Barkod")]
    public string Barkod { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Aciklama")]
    public string Aciklama { get; set; }
    /// <summary>
    /// AnaMiktar with AnaBirim and EvrakMiktar with EvrakBirim are stored side by side, and nothing
    /// here converts one pair into the other.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_Miktar")]
    public double AnaMiktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Birim")]
    public string AnaBirim { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_EvrakMiktar")]
    public double EvrakMiktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_EvrakBirim")]
    public string EvrakBirim { get; set; }
    /// <summary>
    /// Fiyat, Tutar, VergiliFiyat, VergiliTutar, IndirimTutar and KdvTutar are independent doubles.
    /// No code here derives one from another or rounds them, so whoever fills the object must keep
    /// them consistent.
    /// </summary>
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
    /// <summary>
    /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_Tarih")]
    public DateTime AkaryakitTarih { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_MuhasebeKodu")]
    public string MuhasebeKodu { get; set; }

    /// <summary>
    /// Hidden through Browsable(false) and without an initializer, so it stays null until assigned.
    /// </summary>
    [Browsable(false)]
    public List<QProductSerial> Serials { get; set; }

    [LocalizedDisplayName("Sepet_ProductDetail_KarsilananMiktar")]
    public double Karsilanan_Miktar { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_KarsilanacakMiktar")]
    public double Karsilanacak_Miktar { get; set; }
    /// <summary>
    /// Not clamped: AnaMiktar 100, Karsilanan_Miktar 40 and Karsilanacak_Miktar 25 give 35, while
    /// met and pending quantities above AnaMiktar give a negative value.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_KalanMiktar")]
    public double KalanMiktar
    {
        get
        {
            return AnaMiktar - Karsilanan_Miktar - Karsilanacak_Miktar;
        }
    }
}
