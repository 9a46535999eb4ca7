using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kargo
{
    /// <summary>
    /// Shipment types per carrier. Each row holds the request code and the credentials used for
    /// that carrier's integration.
    /// </summary>
    [Table("KARGO_GONDERIM_DURUMLARI")]
    /// <summary>
    /// Kargo firmalarına ait gönderim tipleri için kargo gönderim durumları tanımlanır.
    /// </summary>
    public class TBL_KARGO_GONDERIM_DURUM : IEntityGuid
    {
        #region Constant Properties
        /// <summary>
        /// Durum Guid Uniq Identity
        /// </summary>
        public System.Guid Guid
        {
            get;
            set;
        }
        /// <summary>
        /// Durum Id
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Gönderim durumunun hangi kargo firmasına bağlı olduğunu gösterir
        /// </summary>
        public System.Guid Kargo_Guid
        {
            get;
            set;
        }
        /// <summary>
        /// Örnek Kurye ile Ara örneğin
        /// </summary>
        public string Gonderim_Durum_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Bu alan kargo firmaları ile yapılan entegrasyonlarda yapılan istek parametreleridir
        /// </summary>
        public string Gonderim_API_Durum_Kodu
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo Firması ile bağlantı kurmak için gerekli kullanıcı adı
        /// </summary>
        public string Kullanici_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo Firması ile bağlantı kurmak için gerekli şifre
        /// </summary>
        public string Sifre
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo ücretinin satışa yansıtılma oranı
        /// </summary>
        public double Satis_Oran
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo ücreti satışında kullanılan stok kodu
        /// </summary>
        public string Satis_StokKodu
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo türü aktif mi?
        /// </summary>
        public bool Aktif
        {
            get;
            set;
        }
        /// <summary>
        /// Acil Gönderinin Entegrasyon tarafındaki bilgisi
        /// </summary>
        public bool AcilGonderi
        {
            get;
            set;
        }
        /// <summary>
        /// Enteragsyon veya süreçte göndericiye ait Müşteri numarası
        /// </summary>
        [MaxLength(100)]
        public string MusteriNo
        {
            get;
            set;
        }
        #endregion
    }
}
