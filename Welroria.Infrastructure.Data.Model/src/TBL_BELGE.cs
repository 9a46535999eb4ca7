using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Herhangi bir evrak çeşidine, cariye, irsaliyeye, faturaya vs. bir de belge ekleyebiliyor olmak
    /// </summary>
    [Table("BELGELER")]
    public class TBL_BELGE: IEntity
    {
        /// <summary>
        /// An attachment that can hang off a customer, a document or neither, since both keys are
        /// nullable.
        /// </summary>
        public int Id { get; set; }

        public int Belge_Turu { get; set; }

        /// <summary>
        /// BASE64 olarak dosya yanına kaydediliyor
        /// </summary>
        public string Belge { get; set; }

        [MaxLength(100)]
        public string BelgeAdi { get; set; }

        public int? Cari_Id { get; set; }

        public string BelgeDegerler { get; set; }

        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        /// <summary>
        /// Null means the attachment is not tied to a document.
        /// </summary>
        public int? Evrak_Id { get; set; } 
    }
}
