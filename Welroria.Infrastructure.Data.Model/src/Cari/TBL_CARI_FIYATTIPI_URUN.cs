/*
 * Entity for CARI_FIYATTIPI_URUNLER that gives one TBL_URUN an Ozel_Fiyat under one
 * TBL_CARI_FIYATTIPI and one TBL_SUBE. The nullable Cari_Id can narrow the row to a single
 * TBL_CARI.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Urun;
namespace Welroria.Infrastructure.Data.Model.Cari
{
    [Table(name: "CARI_FIYATTIPI_URUNLER")]
    public class TBL_CARI_FIYATTIPI_URUN : IEntity, ISube
    {
        public int Id { get; set; }

        public virtual TBL_URUN Urun { get; set; }
        public int Urun_Id { get; set; }

        public virtual TBL_CARI_FIYATTIPI Fiyat_Tipi { get; set; }
        public int Fiyat_Tipi_Id { get; set; }

        public double Ozel_Fiyat { get; set; }

        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }

        /// <summary>
        /// Null leaves the row unbound to any single TBL_CARI.
        /// </summary>
        public int? Cari_Id { get; set; }

        public virtual TBL_CARI Cari { get; set; }

        public bool Otomatik { get; set; }
        /// <summary>
        /// Nullable, so an unset Iskonto_Oran is distinct from 0.
        /// </summary>
        public double? Iskonto_Oran { get; set; }
    }
}
