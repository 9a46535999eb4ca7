/*
 * Entity classes that the Table attribute maps to tables, with TBL_URUN at the center.
 * TBL_URUN_BARKOD, TBL_URUN_BIRIM_KAYITLARI, TBL_URUN_HIZLITUS, TBL_URUN_RECETE and TBL_URUN_SERI
 * point at TBL_URUN through integer keys paired with virtual navigation properties, and TBL_URUN
 * holds collections back to several of them. Stok is the only computed value: it is summed in
 * memory from loaded TBL_URUN_HAREKET_OZET rows. TBL_URUN, TBL_URUN_GRUP_INDIRIM and TBL_URUN_SERI
 * implement ISube, and each carries a Sube_Id with its Sube navigation. TBL_URUN_HIZLITUS keeps
 * its two colors as nullable ARGB integers behind get and set methods.
 */
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    [Table("URUNLER")]
    public class TBL_URUN : IEntity, ISube
    {
        public int Id { get; set; }
        /// <summary>
        /// Required plus MaxLength(50), so validation rejects a null, empty or whitespace-only
        /// StokKod and any value longer than 50 characters.
        /// </summary>
        [MaxLength(50)]
        [Required]
        public string StokKod { get; set; }
        [MaxLength(50)]
        public string Barkod { get; set; }
        /// <summary>
        /// Must be present and 3 to 80 characters long, so a two-character value such as "AB" fails
        /// MinLength.
        /// </summary>
        [MaxLength(80)]
        [MinLength(3)]
        [Required]
        public string UrunAdi { get; set; }
        [MaxLength(400)]
        public string AlternatifUrunAdi { get; set; }
        /// <summary>
        /// Navigation paired with Birim_Id below; Grup, Para_Birimi and Sube follow the same
        /// pattern, each declared next to its integer key.
        /// </summary>
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public int Birim_Id { get; set; }
        public double Alis_Fiyat { get; set; }
        public double Satis_Fiyat { get; set; }
        public int Alis_KDV { get; set; }
        public int Satis_KDV { get; set; }
        public virtual TBL_URUN_GRUP Grup { get; set; }
        public int Grup_Id { get; set; }
        public bool Aktif { get; set; }
        public bool SeriNoTakip { get; set; }
        [MaxLength(30)]
        public string Alan1 { get; set; }
        [MaxLength(30)]
        public string Alan2 { get; set; }
        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; }
        public int Para_Birimi_Id { get; set; }
        public int MinimumStok { get; set; }
        [MaxLength(30)]
        public string Alan3 { get; set; }
        [MaxLength(30)]
        public string Alan4 { get; set; }
        [MaxLength(20)]
        public string Renk { get; set; }
        [MaxLength(20)]
        public string Beden { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Computed and has no setter: it adds up Ana_Giris minus Ana_Cikis over
        /// Urun_Hareketleri_Ozet. For two rows of (10 in, 3 out) and (5 in, 4 out) it returns 7 + 1
        /// = 8.
        /// </summary>
        public double Stok
        {
            get
            {
                // If the summary collection was never loaded and is null, Stok returns 0 instead
                // of throwing. An empty list also sums to 0, so a result of 0 alone cannot tell
                // the two cases apart.
                if (Urun_Hareketleri_Ozet != null)
                {
                    return Urun_Hareketleri_Ozet.Sum(x => x.Ana_Giris - x.Ana_Cikis);
                }
                return 0;
            }
        }
        [MaxLength(30)]
        public string Uretici { get; set; }
        [MaxLength(30)]
        public string Marka { get; set; }
        [MaxLength(240)]
        public string Model { get; set; }
        [MaxLength(15)]
        public string RafNo { get; set; }
        /// <summary>
        /// Raf_Omru and PLU_No are strings capped at 4 characters, so longer values fail
        /// validation.
        /// </summary>
        [MaxLength(4)]
        public string Raf_Omru { get; set; }
        [MaxLength(4)]
        public string PLU_No { get; set; }
        public int Maximum_Stok { get; set; }
        public double Puan_Oran { get; set; }
        public double Indirim_Oran { get; set; }
        public bool LotTakip { get; set; }
        public double NetAlisFiyat { get; set; }
        public double AlisIndirimOran { get; set; }
        [MaxLength(100)]
        public string MuhasebeKodu { get; set; }
        [MaxLength(100)]
        public string En { get; set; }
        [MaxLength(100)]
        public string Boy { get; set; }
        [MaxLength(100)]
        public string Yukseklik { get; set; }
        [MaxLength(100)]
        public string Hacim { get; set; }
        [MaxLength(100)]
        public string Agirlik { get; set; }

        public int Kart_Turu { get; set; }
        /// <summary>
        /// Nullable bool, so null is a third state separate from false, and checks have to handle
        /// it explicitly.
        /// </summary>
        public bool? OtomatikIndirimAktif { get; set; }
        public DateTime? KayitTarih { get; set; }
        public int? KayitKullaniciId { get; set; }
        public DateTime? GuncellemeTarih { get; set; }
        public int? GuncellemeKullaniciId { get; set; }
        public string EskiKodu { get; set; }
        public string ResimYolu { get; set; }
        public string Mensei { get; set; }
        [MaxLength(20)]
        public string KDV_Muafiyet_Kodu { get; set; }
        public int Minimum_Kar_Orani { get; set; }
        public int Maximum_Kar_Orani { get; set; }
        public int Kar_Orani { get; set; }
        public DateTime? Fiyat_GuncellemeTarih { get; set; }
        public int? Fiyat_GuncellemeKullaniciId { get; set; }
        public DateTime? Barkod_Yazdirma_Tarih { get; set; }
        public int? Barkod_Yazdirma_Kullanici_Id { get; set; }
        public DateTime? Maliyet_Guncelleme_Tarih { get; set; }
        public int? Maliyet_Guncelleme_Kullanici_Id { get; set; }
        /// <summary>
        /// Nullable, so null means no value is stored, which is different from a stored 0.
        /// </summary>
        public double? Onay_Bekleyen_Fiyat { get; set; }
        public int? Maksimum_Satir_Miktar { get; set; }
        public int? Maksimum_Satis_Miktar { get; set; }
        public bool Evrak_Kontrol_Aktif { get; set; }
        [MaxLength(50)]
        public string Promosyon_Grup { get; set; }
        public double? Recete_Katsayi { get; set; }
        public bool? Promosyon_Aktif { get; set; }
        
        // Dependencies
        public virtual List<TBL_URUN_BARKOD> Urun_Barkodlar { get; set; }
        /// <summary>
        /// Stok reads only Urun_Hareketleri_Ozet, never Urun_Hareketleri, so loading only the
        /// latter leaves Stok at 0.
        /// </summary>
        public virtual List<TBL_URUN_SERIHAREKET> Urun_Seri_Hareketler { get; set; }
        public virtual List<TBL_URUN_HAREKET> Urun_Hareketleri { get; set; }
        public virtual List<TBL_URUN_HAREKET_OZET> Urun_Hareketleri_Ozet { get; set; }
        /// <summary>
        /// TBL_URUN_RECETE refers to TBL_URUN twice, through Ana_Urun_Id and Ara_Urun_Id, so a
        /// product can appear in recipe rows from either side and has one list for each.
        /// </summary>
        public virtual List<TBL_URUN_RECETE> Ana_Mamul_Receteler { get; set; }
        public virtual List<TBL_URUN_RECETE> Ara_Mamul_Receteler { get; set; }
    }

    [Table("URUN_BARKODLAR")]
    public class TBL_URUN_BARKOD : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public int Birim_Id { get; set; }

        /// <summary>
        /// Must be present and 2 to 50 characters long, so a one-character code fails MinLength.
        /// </summary>
        [Required]
        [MinLength(2)]
        [MaxLength(50)]
        public string Barkod { get; set; }

        public string Beden { get; set; }
        public string Renk { get; set; }
        /// <summary>
        /// Beden and Renk are free text, while Beden_Id links to TBL_URUN_BEDEN through Urun_Beden
        /// and may be null.
        /// </summary>
        public int? Beden_Id { get; set; }


        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_URUN_BIRIM Urun_Birim { get; set; }
        public virtual TBL_URUN_BEDEN Urun_Beden { get; set; }
    }

    [Table("URUN_BIRIMLER")]
    public class TBL_URUN_BIRIM : IEntity
    {
        public int Id { get; set; }
        /// <summary>
        /// Required and at most 15 characters.
        /// </summary>
        [Required]
        [MaxLength(15)]
        public string BirimAdi { get; set; }
        public bool MiktarSor { get; set; }
        public bool? Fiyat_Sor { get; set; }
        public string EFatura_BirimAdi { get; set; }
        [MaxLength(50)]
        public string Son_Barkod { get; set; }
        /// <summary>
        /// Both nullable, so a TBL_URUN_BIRIM row may leave either one unset.
        /// </summary>
        public int? Yuvarlama_Dakika { get; set; }
        public int? Ondalik_Hane { get; set; }

        public virtual IList<TBL_URUN_BARKOD> Birim_Barkodlar { get; set; }
        public virtual IList<TBL_URUN_HAREKET_OZET> Orj_Birim_Hareketler { get; set; }
        public virtual IList<TBL_URUN_HAREKET_OZET> Ana_Birim_Hareketler { get; set; }
        public virtual IList<TBL_URUN_RECETE> Receteler { get; set; }
    }

    [Table("URUN_BIRIM_KAYITLARI")]
    public class TBL_URUN_BIRIM_KAYITLARI : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        /// <summary>
        /// Refers to two TBL_URUN_BIRIM rows: Birim1_Id sits beside the Birim navigation and
        /// Birim2_Id beside Birim2. FiyatTipi_Id is nullable, so a row may have no FiyatTipi.
        /// </summary>
        public int Birim1_Id { get; set; }
        public int Birim2_Id { get; set; }
        /// <summary>
        /// Pay and Payda are doubles, so any ratio built from them needs a nonzero Payda, or the
        /// result is infinity or NaN.
        /// </summary>
        public double Pay { get; set; }
        public double Payda { get; set; }
        public int? FiyatTipi_Id { get; set; }

        public virtual TBL_CARI_FIYATTIPI FiyatTipi { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public virtual TBL_URUN_BIRIM Birim2 { get; set; }
        public virtual TBL_URUN_BIRIM Birim { get; set; }
    }

    [Table("URUN_GRUPLAR")]
    public class TBL_URUN_GRUP : IEntity
    {
        public int Id { get; set; }
        [Required]
        public string Grup_isim { get; set; }
        public int YazarkasaDepartmanId { get; set; }
        public bool Hizli_Tuslar_Sabit { get; set; }
        public int? Yazici_Id { get; set; }
        /// <summary>
        /// Nullable and with no navigation property, so it is read as a plain optional key.
        /// </summary>
        public int? Ust_Grup_Id { get; set; }
        public int? Restoran_Button_Genislik { get; set; }
        public int? Restoran_Button_Yukseklik { get; set; }
        [MaxLength(40)]
        public string ERP_Entegrasyon_Kodu { get; set; }
        [MaxLength(40)]
        public string Grup_Sorumlusu { get; set; }
        public int HizliTusSira { get; set; }
        public double Puan_Oran { get; set; }
        [MaxLength(100)]
        public string Kart_Isim_Format { get; set; }

        /// <summary>
        /// Written with the full type name because TBL_YAZICI lives in the Ayar namespace, which
        /// this file does not import.
        /// </summary>
        public virtual Welroria.Infrastructure.Data.Model.Ayar.TBL_YAZICI Yazici { get; set; }
        public virtual List<TBL_URUN> Urunler { get; set; }
    }

    [Table("URUN_GRUP_INDIRIM")]
    public class TBL_URUN_GRUP_INDIRIM : IEntity, ISube
    {
        public int Id { get; set; }
        public virtual TBL_URUN_GRUP Grup { get; set; }
        public int Grup_Id { get; set; }
        public virtual TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
        public int Fiyat_Tipi_Id { get; set; }
        /// <summary>
        /// An int here, unlike the double Indirim_Oran on TBL_URUN, so a stored value carries no
        /// fractional part.
        /// </summary>
        public int Indirim_Oran { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
    }

    [Table("URUN_HIZLITUSLAR")]
    public class TBL_URUN_HIZLITUS : IEntity
    {
        public int Id { get; set; }
        public int Urun_Id { get; set; }
        public int Child_Index { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string BackgroundImage { get; set; }
        /// <summary>
        /// Stored as a nullable ARGB integer; null means no color and reads back as Color.Empty.
        /// </summary>
        public int? backColor { get; set; }
        /// <summary>
        /// Rebuilds the color with Color.FromArgb, so the named-color identity is lost: a stored
        /// Color.Red comes back with the same ARGB value but does not compare equal to the named
        /// Color.Red.
        /// </summary>
        public System.Drawing.Color GetBackColor()
        {
            if (!backColor.HasValue)
                return System.Drawing.Color.Empty;
            else
                return System.Drawing.Color.FromArgb(backColor.Value);
        }
        /// <summary>
        /// Stores value.ToArgb(). Opaque colors become negative integers because alpha fills the
        /// top byte; for example, Color.Red gives -65536. Passing Color.Empty stores 0, not null,
        /// so a later GetBackColor returns transparent black instead of Color.Empty.
        /// </summary>
        public void SetBackColor(System.Drawing.Color value)
        {
            backColor = value.ToArgb();
        }
        public int? foreColor { get; set; }
        /// <summary>
        /// Uses the same nullable ARGB scheme as GetBackColor, with the same behavior for null and
        /// for named colors.
        /// </summary>
        public System.Drawing.Color GetForeColor()
        {
            if (!foreColor.HasValue)
                return System.Drawing.Color.Empty;
            else
                return System.Drawing.Color.FromArgb(foreColor.Value);
        }
        /// <summary>
        /// Like SetBackColor, passing Color.Empty stores 0 here rather than null.
        /// </summary>
        public void SetForeColor(System.Drawing.Color value)
        {
            foreColor = value.ToArgb();
        }
        public bool Default_Group { get; set; }
        public string Grup_Adi { get; set; }

        public virtual TBL_URUN Urun { get; set; }
    }


    [Table("URUN_RECETELER")]
    public class TBL_URUN_RECETE : IEntity
    {
        public int Id { get; set; }
        /// <summary>
        /// Ana_Urun_Id and Ara_Urun_Id both point at TBL_URUN, through Ana_Urun and Ara_Urun.
        /// </summary>
        public int Ana_Urun_Id { get; set; }
        public int Ara_Urun_Id { get; set; }
        /// <summary>
        /// Paired with the Recete navigation to TBL_URUN_RECETE_LISTE.
        /// </summary>
        public int ReceteId { get; set; }
        public int Birim_Id { get; set; }
        public int Depo_Id { get; set; }
        /// <summary>
        /// Lot_Id, Beden_Id and Evrak_Miktar are nullable, while the other keys and amounts must
        /// always hold a value.
        /// </summary>
        public int? Lot_Id { get; set; }
        public double Miktar { get; set; }
        public double Maliyet { get; set; }
        public int? Beden_Id { get; set; }
        public double FireOran { get; set; }
        public double KDVOran { get; set; }
        public string Satir_Aciklama { get; set; }
        public double? Evrak_Miktar { get; set; }

        /// <summary>
        /// Urun.TBL_URUN_BEDEN resolves through the enclosing Welroria.Infrastructure.Data.Model
        /// namespace to the Urun namespace.
        /// </summary>
        public virtual Urun.TBL_URUN_BEDEN Urun_Beden { get; set; }
        public virtual TBL_URUN_LOTPARTI Lot { get; set; }
        public virtual TBL_DEPO Depo { get; set; }
        public virtual TBL_URUN_BIRIM Birim { get; set; }
        public virtual TBL_URUN_RECETE_LISTE Recete { get; set; }
        public virtual TBL_URUN Ana_Urun { get; set; }
        public virtual TBL_URUN Ara_Urun { get; set; }
    }


    [Table("URUN_SERILER")]
    public class TBL_URUN_SERI : IEntity, ISube
    {
        public int Id { get; set; }
        public virtual TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }
        /// <summary>
        /// No attribute limits the length of SeriNo or requires it, so validation accepts null or
        /// empty serial numbers.
        /// </summary>
        public string SeriNo { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }            

        public virtual IList<TBL_URUN_SERIHAREKET> Seri_Hareketler { get; set; }
    }
}
