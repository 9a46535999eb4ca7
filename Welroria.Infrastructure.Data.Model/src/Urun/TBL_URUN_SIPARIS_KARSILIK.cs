using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Urun
{
    /// <summary>
    /// Hangi evrağın hangi sipariş ile karşılık geldiği karşılık geldiği miktar taslak menüsü
    /// </summary>
    [Table("URUN_SIPARIS_KARSILIKLARI")]
    public class TBL_URUN_SIPARIS_KARSILIK : IEntity
    {
        /// <summary>
        /// Records how much of an order a document fulfils for one product, keyed by Guid on both
        /// sides.
        /// </summary>
        public int Id { get; set; }

        public double Siparis_Karsilik_Miktar { get; set; }

        public Guid Siparis_UUID { get; set; }

        public int Urun_Id { get; set; }

        public Guid Evrak_UUID { get; set; }
    }
}
