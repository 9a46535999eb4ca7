using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Infrastructure.Data.Model.Plasiyer
{
    /// <summary>
    /// Sisteme elemaan işi yapan satıcı ismi. Burada tutulur
    /// Bu tablo sadece Plasiyerleri tutar
    /// </summary>
    [Table("PLASIYERLER")]
    public class TBL_PLASIYER : IEntity, ISube
    {
        /// <summary>
        /// Operasyoein Bilgileri
        /// </summary>
        public int Id { get; set; }

        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Adres { get; set; }
        public string KimlikNo { get; set; }
        public string EntegrasyonKod { get; set; }
        /// <summary>
        /// Every salesperson belongs to exactly one branch through ISube.
        /// </summary>
        public int Sube_Id { get; set; }

        #region Tablolar Arası

        public virtual TBL_SUBE Sube { get; set; }

        /// <summary>
        /// Ürün hareketleri plasiyere göre belirliyor
        /// </summary>
        public virtual IList<TBL_URUN_HAREKET> Urun_Hareketler { get; set; }

        #endregion
    }
}
