/*
 * Maps a TERMINALLER row that holds per-device settings. These include name and machine code, the
 * series values for eFatura, eArsiv, eMustahsil and eAdisyon numbering, printer and
 * fiscal-register options, licence and last-activity data, basket limits and an optional price
 * type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Hangi cihazın bilgiliri terminal olalrak(yada bilgisayar verrya baska bir cihaz) 
    /// </summary>
    [Table("TERMINALLER")]
    public class TBL_TERMINAL : IEntity
    {
        public int Id { get; set; }
        public string TerminalAdi { get; set; }
        public string TerminalMakineKodu { get; set; }
        public string TerminalEntegrasyonSeri { get; set; }
        public string eFaturaSeriSira { get; set; }
        public string eArsivFaturaSeriSira { get; set; }
        /// <summary>
        /// Nullable flags, so null is distinct from false and readers must decide how an unset
        /// value behaves.
        /// </summary>
        public bool? eFaturaAktif { get; set; }
        public bool? OtomatikYazdir { get; set; }
        public string AktifYazicilar { get; set; }
        public string eMustahsilSeriSira { get; set; }
        public int? Fiyat_Tipi_Id { get; set; }

        [MaxLength(50)]
        public string Yazarkasa_Seri { get; set; }

        /// <summary>
        /// The licence key is capped at 50 characters.
        /// </summary>
        [MaxLength(50)]
        public string Lisans_Key { get; set; }

        public DateTime? Son_Aktif_Tarih { get; set; }

        public string Satis_Aktarim_Yolu { get; set; }

        /// <summary>
        /// Unlike the nullable flags above, these two always hold true or false.
        /// </summary>
        public bool Yonetici { get; set; }

        public bool Giris_Onay { get; set; }

        [MaxLength(100)]
        public string Yazarkasa_Baglanti_Yolu { get; set; }
        
        [MaxLength(50)]
        public string eAdisyon_SeriSira { get; set; }

        /// <summary>
        /// Uuid gidip geliyorsa seirlere karıştırmalarda oluyor ona çözüm olarak
        /// Satış Ekranındaki socket baglantısını buraya kaydediyoruz evraka guid diye
        /// Kayıt aşamasında karşılatırıyor
        /// </summary>
        public Guid? Socket_Baglanti_Guid { get; set; }

        public string Musteri_Ekrani_DizaynAdi { get; set; }

        /// <summary>
        /// Both basket limits are nullable, and null means no limit value is configured for this
        /// terminal.
        /// </summary>
        public int? Maksimum_Sepet_Cesit_Sayisi { get; set; }

        public int? Maksimum_Sepet_Miktar { get; set; }

        /// <summary>
        /// Fiyat_Tipi_Id holds this key; TBL_SUBE and TBL_SORUMLULUK_MERKEZI carry the same
        /// optional price-type link.
        /// </summary>
        public virtual Cari.TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
    }
}
