/*
 * Carries one product as a flat row of settable values, plus four getters that derive stock value,
 * stock cost and tax-inclusive net price from those values on every read. Nothing is cached, so a
 * computed column reflects whatever the setters hold at that moment, and the price and stock
 * fields it uses must be filled before it is read. Column captions come from localization keys
 * through LocalizedDisplayName, while Browsable(false) hides ids and navigation objects from bound
 * grids. No member here keeps two stored fields in step, so related pairs such as a name and its
 * id are filled independently.
 */
using System;
using Welroria.Infrastructure.Data.Model.Urun;
using System.ComponentModel;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Flat product row shown in grids and reports. Properties marked Browsable(false) stay hidden
    /// from property-bound grids, and LocalizedDisplayName keys supply the column captions.
    /// </summary>
    public class QProductView
    {
        /// <summary>
        /// Id has neither LocalizedDisplayName nor Browsable(false), so it stays visible to bound
        /// grids without a localized caption.
        /// </summary>
        public int Id { get; set; }
        [LocalizedDisplayName("Sepet_Urun_StokKod")]
        public string StokKod { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Barkod")]
        public string Barkod { get; set; }
        /// <summary>
        /// Barkodlar and Barkod are independent strings; setting one never changes the other.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_Barkodlar")]
        public string Barkodlar { get; set; }
        [LocalizedDisplayName("Sepet_Urun_UrunAdi")]
        public string UrunAdi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_AlternatifUrunAdi")]
        public string AlternatifUrunAdi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_BirimAdi")]
        public string BirimAdi { get; set; }
        /// <summary>
        /// Hidden navigation object; the visible text for the unit is carried separately in
        /// BirimAdi.
        /// </summary>
        [Browsable(false)]
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        /// <summary>
        /// NetAlisFiyat feeds both StokMaliyet, which uses it only when it is above zero, and
        /// VergilerDahilNetFiyat, which uses it always. For example, net 0 with Alis_KDV 18 gives 0
        /// × 1.18 = 0 for the tax-inclusive net price.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_NetFiyat")]
        public double NetAlisFiyat { get; set; }
        /// <summary>
        /// Alis_Fiyat enters no getter except as the StokMaliyet fallback. For example, net −1,
        /// purchase 8 and total 10 gives 8 × 10 = 80.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_AlisFiyat")]
        public double Alis_Fiyat { get; set; }
        [LocalizedDisplayName("Sepet_Urun_AlisFiyatKdvli")]
        public double Alis_Fiyat_Kdvli { get; set; }
        [LocalizedDisplayName("Sepet_Urun_SatisFiyat")]
        public double Satis_Fiyat { get; set; }
        /// <summary>
        /// Hidden from grids, but StokDegeri and ToplamStokDegeri still multiply by it, so it must
        /// be filled even when not shown.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_SatisFiyatKdvLi")]
        [Browsable(false)]
        public double Satis_Fiyat_Kdvli { get; set; }
        /// <summary>
        /// Stok is a double, so fractional quantities such as 2.5 pass straight into StokDegeri.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_Stok")]
        public double Stok { get; set; }

        /// <summary>
        /// Stock value at the tax-inclusive sales price for the current stock. For example, 12.5 ×
        /// 4 = 50.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_StokDegeri")]
        public double StokDegeri
        {
            // The product is recomputed on every read. With Satis_Fiyat_Kdvli left at 0 it reads 0
            // whatever the stock, and a negative stock gives a negative value, for example 12.5 ×
            // −2 = −25.
            get
            {
                if (Stok == double.NaN)
                    return 0;
                return this.Satis_Fiyat_Kdvli * this.Stok;
            }
        }

        /// <summary>
        /// Cost uses NetAlisFiyat only when it is above zero and falls back to Alis_Fiyat
        /// otherwise. It multiplies by ToplamStok, not Stok. For example, with net 0, purchase 8
        /// and total 10, the cost is 80.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_ToplamStokMaliyeti")]
        public double StokMaliyet
        {
            get
            {
                if (Stok == double.NaN)
                    return 0;
                // The strict greater-than makes a net price below the purchase price still win.
                // For example, net 6, purchase 8 and total 10 gives 60, not 80.
                return (NetAlisFiyat > 0 ? NetAlisFiyat : Alis_Fiyat) * ToplamStok;
            }
        }

        /// <summary>
        /// ToplamStok is separate from Stok and drives both StokMaliyet and ToplamStokDegeri, while
        /// StokDegeri follows Stok alone.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_ToplamStok")]
        public double ToplamStok { get; set; }

        /// <summary>
        /// Same price basis as StokDegeri, applied to the total stock. For example, 12.5 × 10 =
        /// 125.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_ToplamStokDegeri")]
        public double ToplamStokDegeri
        {
            get
            {
                if (ToplamStok == double.NaN)
                    return 0;
                // This getter and StokMaliyet price the same ToplamStok on two bases: the sales
                // price with tax here, and the purchase price there. With the documented examples
                // the gap on one row is 125 − 80 = 45.
                return this.Satis_Fiyat_Kdvli * this.ToplamStok;
            }
        }

        /// <summary>
        /// Whole-number percentage, such as 18 for 18 percent.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_AlisVergi")]
        public int Alis_KDV { get; set; }
        /// <summary>
        /// Satis_KDV is a whole-number percentage like Alis_KDV, but VergilerDahilNetFiyat applies
        /// only Alis_KDV.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_Vergi")]
        public int Satis_KDV { get; set; }
        /// <summary>
        /// These ids are hidden from bound grids, while text columns such as BirimAdi and Grup are
        /// shown. Nothing here derives the text from the ids.
        /// </summary>
        [Browsable(false)]
        public int Birim_Id { get; set; }
        [Browsable(false)]
        public int Grup_Id { get; set; }
        [Browsable(false)]
        public int Ana_Grup_Id { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Grup")]
        public string Grup { get; set; }
        [LocalizedDisplayName("Sepet_Urun_AltGrup")]
        public string AltGrup { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Aktif")]
        public bool Aktif { get; set; }
        [LocalizedDisplayName("Sepet_Urun_SeriNoTakip")]
        public bool SeriNoTakip { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Alan1")]
        public string Alan1 { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Alan2")]
        public string Alan2 { get; set; }
        [LocalizedDisplayName("Sepet_Urun_ParaBirimi")]
        public string Para_Birimi_Adi { get; set; }
        /// <summary>
        /// Hidden navigation object; the visible currency text is Para_Birimi_Adi, which is set
        /// independently of it.
        /// </summary>
        [Browsable(false)]
        public virtual QPriceCurrency Para_Birimi { get; set; }
        /// <summary>
        /// MinimumStok and Maximum_Stok are ints while Stok is a double, and this class never
        /// compares stock against them.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_MinimumStok")]
        public int MinimumStok { get; set; }
        [LocalizedDisplayName("Sepet_Urun_MaximumStok")]
        public int Maximum_Stok { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Alan3")]
        public string Alan3 { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Alan4")]
        public string Alan4 { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Renk")]
        public string Renk { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Beden")]
        public string Beden { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Sube")]
        public string Sube { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Uretici")]
        public string Uretici { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Marka")]
        public string Marka { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Model")]
        public string Model { get; set; }
        [LocalizedDisplayName("Sepet_Urun_RafNo")]
        public string RafNo { get; set; }
        [LocalizedDisplayName("Sepet_Urun_RafOmru")]
        public string Raf_Omru { get; set; }
        [LocalizedDisplayName("Sepet_Urun_PluNo")]
        public string PLU_No { get; set; }
        [LocalizedDisplayName("Sepet_Urun_PuanOran")]
        public double Puan_Oran { get; set; }
        [LocalizedDisplayName("Sepet_Urun_IndirimOran")]
        public double Indirim_Oran { get; set; }
        /// <summary>
        /// IndirimliFiyat is stored, not derived from Indirim_Oran or Satis_Fiyat, so the three
        /// values can differ unless the filler keeps them consistent.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_IndirimliFiyat")]
        public double IndirimliFiyat { get; set; }
        [LocalizedDisplayName("Sepet_Urun_LotTakip")]
        public bool LotTakip { get; set; }
        [LocalizedDisplayName("Sepet_Urun_LotNumarasi")]
        public string LotNumarasi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_AlisIndirimOran")]
        public double AlisIndirimOran { get; set; }
        [LocalizedDisplayName("Sepet_Urun_MuhasebeKodu")]
        public string MuhasebeKodu { get; set; }
        /// <summary>
        /// En, Boy, Yukseklik, Hacim and Agirlik are strings, so nothing here parses them as
        /// numbers, and Hacim is not computed from the other three.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_En")]
        public string En { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Boy")]
        public string Boy { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Yukseklik")]
        public string Yukseklik { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Hacim")]
        public string Hacim { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Agirlik")]
        public string Agirlik { get; set; }
        [LocalizedDisplayName("Sepet_Urun_EskiKod")]
        public string EskiKod { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KartTipi")]
        public string KartTipi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_SeriNumarasi")]
        public string SeriNumarasi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_OtomatikIndirim")]
        public bool OtomatikIndirimAktif { get; set; }
        /// <summary>
        /// These dates are nullable, so an unset value reads as null.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_GuncellemeTarih")]
        public DateTime? GuncellemeTarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KayitTarih")]
        public DateTime? KayitTarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_ResimYolu")]
        public string ResimYolu { get; set; }
        [LocalizedDisplayName("Sepet_Urun_GrupSorumlusu")]
        public string GrupSorumlusu { get; set; }
        [LocalizedDisplayName("Sepet_Urun_Mensei")]
        public string Mensei { get; set; }
        [LocalizedDisplayName("Sepet_Urun_BarkodBirimi")]
        public string BarkodBirimi { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KarOrani")]
        public double KarOrani { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KDVMuafiyetKodu")]
        public string KDVMuafiyetKodu { get; set; }
        [LocalizedDisplayName("Sepet_Urun_FaturalastirilmisBakiye")]
        public double FaturalastirilmisBakiye { get; set; }
        /// <summary>
        /// The 100d literal forces floating division. Integer division would turn 18/100 into 0 and
        /// drop the tax. For example, 50 × (1 + 0.18) = 59.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_NetFiyatVergilerDahil")]
        public double VergilerDahilNetFiyat
        {
            get
            {
                // Only NetAlisFiyat is taxed here, with no fallback to Alis_Fiyat as in
                // StokMaliyet. For example, net 0, purchase 8 and Alis_KDV 18 gives 0, not 8 ×
                // 1.18 = 9.44.
                return (this.NetAlisFiyat * (1 + (this.Alis_KDV / 100d)));
            }
        }

        [LocalizedDisplayName("Sepet_Urun_Fiyat_Guncelleme_Tarih")]
        public DateTime? Fiyat_Guncelleme_Tarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_FiyatGuncellemeKullanici")]
        public string Fiyat_Guncelleme_Kullanici { get; set; }
        [LocalizedDisplayName("Sepet_Urun_BarkodGuncellemeTarih")]
        public DateTime? Barkod_Guncelleme_Tarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_BarkodGuncellemeKullanici")]
        public string Barkod_Guncelleme_Kullanici { get; set; }
        [LocalizedDisplayName("Sepet_Urun_MaliyetGuncellemeTarih")]
        public DateTime? Maliyet_Guncelleme_Tarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_MaliyetGuncellemeKullanici")]
        public string Maliyet_Guncelleme_Kullanici { get; set; }

        /// <summary>
        /// Null means no price is waiting for approval.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_OnayBekleyenFiyat")]
        public double? Onay_Bekleyen_Fiyat { get; set; }
        /// <summary>
        /// Nullable, so a missing limit stays distinct from a limit of 0.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_MaksimumSatirMiktar")]
        public int? Maksimum_Satir_Miktar { get; set; }
        [LocalizedDisplayName("Sepet_Urun_GuncelleyenKullanici")]
        public string Guncelleyen_Kullanici { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KayitKullaníci")]
        public string Kayit_Kullaníci { get; set; }
        [LocalizedDisplayName("Sepet_Urun_SonKullanmaTarih")]
        public DateTime? SonKullanmaTarih { get; set; }
        [LocalizedDisplayName("Sepet_Urun_KontrolAktif")]
        public bool EvrakKontrolAktif { get; set; }
        /// <summary>
        /// SatisFiyatTL is stored next to Satis_Fiyat and Para_Birimi; this class does no currency
        /// conversion between them.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_SatisFiyatTL")]
        public double SatisFiyatTL { get; set; }
        [LocalizedDisplayName("Sepet_Urun_LotAciklama")]
        public string LotAciklama { get; set; }
        /// <summary>
        /// EskiFiyat and EskiFiyatTarih are plain stored values; nothing here updates them when
        /// Satis_Fiyat changes.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_EskiFiyat")]
        public double EskiFiyat { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_EskiFiyatTarih")]
        public DateTime EskiFiyatTarih { get; set; }

        //Promosyon Bilgileri
        [LocalizedDisplayName("Sepet_Urun_PromosyonGrubu")]
        public string PromosyonGrubu { get; set; }
        /// <summary>
        /// Nullable, so a missing coefficient reads as null rather than 0, and no getter in this
        /// class multiplies by it.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_ReceteKatsayi")]
        public double? ReceteKatsayi { get; set; }
        /// <summary>
        /// Nullable, so "not set" stays distinct from false.
        /// </summary>
        [LocalizedDisplayName("Sepet_Urun_PromosyonAktif")]
        public bool? PromosyonAktif { get; set; }
    }
}
