/*
 * Holds one row of a stock count: counted quantity, difference, price differences and values, with
 * each labeled property keyed to a LocalizedDisplayName resource. SayimStok is the only derived
 * value; every other property is a plain settable field.
 */
using Welroria.Localization;

public class CountingDetail
{
    [LocalizedDisplayName("Sepet_CountingDetail_StokKodu")]
    public string StokKodu { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_Aciklama")]
    public string UrunAdi { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_Birim")]
    public string Birim { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_SayimMiktar")]
    public double SayimMiktar { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_Fark")]
    public double Fark { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_SatisFiyatFarki")]
    public double SatisFiyatFarki { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_AlisFiyatFarki")]
    public double AlisFiyatFarki { get; set; }
    [LocalizedDisplayName("Sepet_CountingDetail_Group")]
    public string Grup { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_Depo")]
    public string Depo { get; set; }
    /// <summary>
    /// Lot and Beden have no LocalizedDisplayName, unlike the properties around them.
    /// </summary>
    public string Lot { get; set; }
    public string Beden { get; set; }
    /// <summary>
    /// Recomputed on every read as SayimMiktar minus Fark, so it has no setter; for example, a
    /// count of 12 with a difference of 3 reads as 9.
    /// </summary>
    [LocalizedDisplayName("Sepet_ProductDetail_SayimStok")]
    public double SayimStok { get { return SayimMiktar - Fark; } }
    [LocalizedDisplayName("Sepet_ProductDetail_SatisFiyatDeger")]
    public double SatisFiyatDeger { get; set; }
    [LocalizedDisplayName("Sepet_ProductDetail_AlisFiyatDeger")]
    public double AlisFiyatDeger { get; set; }
}
