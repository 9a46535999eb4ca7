/*
 * Groups a list of integer EvrakId values with one Cari_Kodu string and one nullable Vade_Tarih
 * date.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data.Model.Evrak
{
    public class QEvrakCariVadeDegistir
    {
        public List<int> EvrakId { get; set; }
        public string Cari_Kodu { get; set; }
        public DateTime? Vade_Tarih { get; set; }
    }
}
