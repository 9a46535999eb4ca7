/*
 * Filter for the Abonelik analysis report. It holds an optional Cari_Id, Grup_Id, Urun_Id list,
 * Marka, date range and AbonelikNumarasi, plus the QBulutGirisBilgileri sent with the request.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Abonelik
{
    public class QAbonelikAnalizRaporu
    {
        public Int32? Cari_Id { get; set; }

        public Int32? Grup_Id { get; set; }

        public List<Int32> Urun_Id { get; set; }

        public string Marka { get; set; }

        public DateTime? Baslangic_Tarih { get; set; }

        public DateTime? Bitis_Tarih { get; set; }

        public string AbonelikNumarasi { get; set; }

        public Welroria.Domain.Model.Model.Login.QBulutGirisBilgileri GirisBilgileri { get; set; }
    }
}
