/*
 * Entity classes mapped to four tables, with no navigation properties, so rows refer to each other
 * only through integer and string key values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System;
namespace Welroria.Infrastructure.Data.Model.Turnike {
    [Table("TURNIKELER")]
    public class TBL_TURNIKE : IEntity {
        public int Id { get; set; }
        public string Adi { get; set; }
        public string IP { get; set; }
        public int Calisma_Sekli { get; set; }
        public bool Aktif { get; set; }
        public string Gecis_StokKodu { get; set; }
        public int Maksimum_Gecis { get; set; }
    }

    [Table("TURNIKE_GRUP")]
    public class TBL_TURNIKE_GRUP : IEntity {
        public int Id { get; set; }
        public string Adi { get; set; }
        public string Gecis_StokKodu { get; set; }
        public int Gecis_Miktar { get; set; }
        /// <summary>
        /// Held as a string, unlike the int Turnike_Id on TBL_TURNIKE_HAREKET, so it needs
        /// converting before it can be compared with TBL_TURNIKE.Id.
        /// </summary>
        public string Gecis_TurnikeId { get; set; }
    }

    [Table("TURNIKE_HAREKETLERI")]
    public class TBL_TURNIKE_HAREKET : IEntity {
        public int Id { get; set; }
        public DateTime Tarih { get; set; }
        public string KartNo { get; set; }
        public int Cari_Id { get; set; }
        public int Turnike_Id { get; set; }
    }

    [Table("TURNIKE_KOSUL")]
    public class TBL_TURNIKE_KOSUL : IEntity {
        public int Id { get; set; }
        public int TurnikeGrup_Id { get; set; }
        /// <summary>
        /// Stored as full DateTime values, so the date part is kept along with the time.
        /// </summary>
        public DateTime BaslangicSaat { get; set; }
        public DateTime BitisSaat { get; set; }
        public string Gecis_StokKodu { get; set; }
        public int Gecis_Miktar { get; set; }
        public int Calisma_Sekli { get; set; }
    }
}
