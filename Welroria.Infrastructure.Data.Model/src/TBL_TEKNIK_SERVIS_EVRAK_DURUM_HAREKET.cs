using System;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Infrastructure.Data.Model
{
    /// <summary>
    /// Teknik servis evrağının durum hareketleri
    /// </summary>
    [Table("TEKNIK_SERVIS_EVRAK_DURUM_HAREKETLERI")]
    public class TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET : IEntityGuid, IEntity
    {
        /// <summary>
        /// Serviste takip etmek için yuvarlak aşkı uuid davranış bozacağı için 
        /// Manuel üretip gönderiyoruz
        /// </summary>
        public Guid Guid { get; set; }

        public int Id { get; set; }
        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }
        public int Durum_Id { get; set; }
        public string Durum { get; set; }
        public string Mesaj { get; set; }
        public Guid TeknikServis_Guid { get; set; }
    }
}
