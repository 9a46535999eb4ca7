using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Kargo
{
    /// <summary>
    /// Carrier companies. Shipment statuses point here by Kargo_Guid, not by Id.
    /// </summary>
    [Table("KARGOLAR")]
    public class TBL_KARGO : IEntityGuid
    {
        public System.Guid Guid
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo Şirketi Açıklaması
        /// </summary>
        public string Kargo_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo Şirketi Müşteri Numarası
        /// </summary>
        public string Musteri_Numarasi
        {
            get;
            set;
        }
        /// <summary>
        /// Bu kargo firması aktif mi?
        /// </summary>
        public bool Aktif
        {
            get;
            set;
        }
        /// <summary>
        /// Kargo firmasının kısa ismi
        /// </summary>
        public string Kargo_Kisa_Adi
        {
            get;
            set;
        }
    }
}
