/*
 * Describes one product line of a promotion. It holds the product by Urun_Id and StokKodu, a
 * quantity, an optional discount rate or price, a group name and further stock codes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Welroria.Domain.Model
{
    public class QPromosyonUrun
    {
        public int Urun_Id { get; set; }
        public string StokKodu { get; set; }
        public double Miktar { get; set; }
        /// <summary>
        /// Iskonto_Oran and Fiyat are both nullable, so a line can carry either, both or neither.
        /// </summary>
        public double? Iskonto_Oran { get; set; }
        public double? Fiyat { get; set; }
        public string Promosyon_Grup { get; set; }
        public List<string> StokKodlar { get; set; }
        /// <summary>
        /// Hidden from property-based views.
        /// </summary>
        [Browsable(false)]
        public int Promosyon_Id { get; set; }
    }
}
