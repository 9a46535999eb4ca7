/*
 * Maps a SUBELER row describing one branch. It holds the branch's contact, tax and registry
 * details, its integration codes, and optional keys for a price type, a responsibility center and
 * a depot. Its collection properties let code move from a branch to the customers, documents,
 * account entries, depots, products, users, cash boxes, parameters, product movements and
 * plasiyers that belong to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Sistem 1 den fazla şubeyi kapsıyor olabilir, O şubelerin bilgilerini tutuyoruz
    /// </summary>
    [Table("SUBELER")]
    public class TBL_SUBE: IEntity
    {
        public int Id { get; set; }

        /// <summary>
        /// Required, so a branch cannot be saved without a name.
        /// </summary>
        [Required]
        public string Sube_Adi { get; set; }

        [MaxLength(40)]
        public string Telefon { get; set; }

        [MaxLength(40)]
        public string Faks { get; set; }

        public string Unvan { get; set; }

        public string Adres { get; set; }

        [MaxLength(40)]
        public string TicaretSicilNo { get; set; }

        [MaxLength(100)]
        public string EPosta { get; set; }

        [MaxLength(100)]
        public string KEPAdresi { get; set; }

        /// <summary>
        /// Nothing in this class stops several branches from setting Merkez at the same time.
        /// </summary>
        public bool Merkez { get; set; }

        public int EntegrasyonSubeKodu { get; set; }

        public string EntegrasyonEvrakSeri { get; set; }

        public string VergiDairesi { get; set; }

        public string VergiNumarasi { get; set; }

        public string Il { get; set; }
        public string Ilce { get; set; }
        public string WebAdresi { get; set; }

        public string MersisNumarasi { get; set; }

        /// <summary>
        /// This key and Depo_Id have no navigation property here, so loading the related row takes
        /// a separate lookup.
        /// </summary>
        public int? SorumlulukMerkezi_Id { get; set; }

        public int? Fiyat_Tipi_Id { get; set; }

        public int? Depo_Id { get; set; }

        #region Tablolar Arası İlişki
        public virtual Cari.TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
        #endregion

        /// <summary>
        /// None of these collections is initialized in the class, so each one is null until it is
        /// loaded or assigned.
        /// </summary>
        public virtual IList<Cari.TBL_CARI> Musteriler { get; set; }

        public virtual IList<Hareket.TBL_EVRAK> Evraklar { get; set; }

        public virtual IList<Hareket.TBL_CARI_HESAP_HAREKET> Hesap_Kayitlari { get; set; }

        public virtual IList<Urun.TBL_DEPO> Depo_Kayitlari { get; set; }

        public virtual IList<Urun.TBL_URUN> Urunler { get; set; }

        public virtual IList<Kullanıcı.TBL_KULLANICI> Kullanicilar { get; set; }

        public virtual IList<Finans.TBL_KASA> Kasalar { get; set; }

        public virtual IList<Ayar.TBL_PARAMETRE> Parametreler { get; set; }

        public virtual IList<Hareket.TBL_URUN_HAREKET> Urun_Hareketler { get; set; }

        /// <summary>
        /// Inverse side of TBL_PLASIYER.Sube, which is keyed by TBL_PLASIYER.Sube_Id.
        /// </summary>
        public virtual IList<Plasiyer.TBL_PLASIYER> Plasiyerler { get; set; }

    }
}
