using System;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// One cost line of a repair, tied to its order by Evrak_Guid; Parca_Adi is a name copied
    /// alongside Parca_Id.
    /// </summary>
    public class TeknikServisOnarimMaliyeti
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }

        public int Parca_Id { get; set; }

        public Guid Evrak_Guid { get; set; }

        public double Miktar { get; set; }

        public string Aciklama { get; set; }
       
        public string Parca_Adi { get; set; }

        public DateTime Kayit_Tarih { get; set; }
        public int Kayit_Kullanici_Id { get; set; }

        public double Fiyat { get; set; }

        /// <summary>
        /// Discount is stored as a rate, not an amount; the unit is not fixed here.
        /// </summary>
        public double IskontoOran { get; set; }
    }
}
