/*
 * Cash box entity for the KASALAR table, linked to one currency and one branch through the
 * Para_Birimi_Id and Sube_Id foreign key values. Bakiye, Borc and Alacak have no setter. Each one
 * computes its value on every read by summing the Orj_Alacak and Orj_Borc fields of Kasa_Odemeler.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;

namespace Welroria.Infrastructure.Data.Model.Finans
{
    [Table("KASALAR")]
    public class TBL_KASA : IEntity, ISube
    {
        #region Nesneler
        public int Id { get; set; }
        public string KasaAdi { get; set; }

        public int Kasa_Cinsi { get; set; }
        public virtual TBL_PARA_BIRIMI Para_Birimi { get; set; }
        public int Para_Birimi_Id { get; set; }
        public virtual TBL_SUBE Sube { get; set; }
        public int Sube_Id { get; set; }
        /// <summary>
        /// Sums Orj_Alacak minus Orj_Borc over all movements. For example, movements (100, 0) and
        /// (0, 30) give 70. An empty list sums to 0, and a null list also returns 0.
        /// </summary>
        public double Bakiye
        {
            get
            {
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Alacak - x.Orj_Borc);
                return 0.0;
            }
        }
        /// <summary>
        /// Borc and Alacak use the same null guard and sum one side each. In the example above,
        /// Borc is 30 and Alacak is 100.
        /// </summary>
        public double Borc
        {
            get
            {
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Borc);
                return 0.0;
            }
        }
        public double Alacak
        {
            get
            {
                if (Kasa_Odemeler != null)
                    return Kasa_Odemeler.Sum(x => x.Orj_Alacak);
                return 0.0;
            }
        }
        public bool Giris { get; set; }
        public bool Cikis { get; set; }
        public string EntegrasyonKasaKod { get; set; }
        public int? OdemeModulId { get; set; }
        public int? YazarkasaKrediSira { get; set; }

        /// <summary>
        /// Declared as List, while Kullanıcılar is an IList.
        /// </summary>
        public virtual List<TBL_CARI_HESAP_HAREKET> Kasa_Odemeler { get; set; }
        public virtual IList<TBL_KULLANICI> Kullanıcılar { get; set; }
        #endregion
    }
}
