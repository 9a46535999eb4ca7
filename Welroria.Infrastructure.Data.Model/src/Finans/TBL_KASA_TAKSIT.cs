using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Welroria.Infrastructure.Data.Model;

namespace Welroria.Infrastructure.Data.Model.Finans
{
    /// <summary>
    /// Card installment plans per cash register and branch.
    /// </summary>
    [Table("KASA_TAKSITLER")]
    /// <summary>
    /// Tabloda kayıtlı olan taksit planları
    /// </summary>
    public class TBL_KASA_TAKSIT : IEntity, ISube
    {
        #region Constant Properties
        /// <summary>
        /// Taksit id
        /// </summary>
        public int Id
        {
            get;
            set;
        }
        /// <summary>
        /// Taksitlerde kullanılan kasa
        /// </summary>
        public int Kasa_Id
        {
            get;
            set;
        }
        /// <summary>
        /// Taksit sayısı
        /// </summary>
        public int Taksit
        {
            get;
            set;
        }
        /// <summary>
        /// Komisyon giderini tutar
        /// </summary>
        public double Komisyon_Gider
        {
            get;
            set;
        }
        /// <summary>
        /// Komisyon gelirini tutar
        /// </summary>
        public double Komisyon_Gelir
        {
            get;
            set;
        }
        /// <summary>
        /// Taksit adına verilecek isim
        /// </summary>
        [Required]
        public string Taksit_Adi
        {
            get;
            set;
        }
        /// <summary>
        /// Taksit için minimum tutar
        /// </summary>
        public double Minimum_Tutar
        {
            get;
            set;
        }
        /// <summary>
        /// Taksit aktif mi?
        /// </summary>
        public bool Aktif
        {
            get;
            set;
        }
        /// <summary>
        /// Taksitin bağlı olduğu şube
        /// </summary>
        public int Sube_Id
        {
            get;
            set;
        }
        #endregion
        #region Reference Properties
        public virtual TBL_KASA Kasa
        {
            get;
            set;
        }
        public virtual TBL_SUBE Sube
        {
            get;
            set;
        }
        #endregion
    }
}
