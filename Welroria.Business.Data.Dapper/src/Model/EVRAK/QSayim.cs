/*
 * Plain data models for stock counting. One class carries a product's stock and counted quantities
 * with warehouse, unit and branch ids. The other reports re-finalisation errors and derives
 * success from them.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data.Dapper.Model.EVRAK
{
    public class QSayimUrunDetay
    {
        public int Urun_Id { get; set; }
        public int Urun_Hareket_Id { get; set; }
        public double Stok_Miktar { get; set; }
        public DateTime Stok_Tarih { get; set; }
        public double Sayim_Miktar { get; set; }
        public int Depo_Id { get; set; }
        public int Ana_Birim_Id { get; set; }
        public int Sube_Id { get; set; }
    }

    public class RSayimTekrarKesinlestir
    {
        public List<string> HataMesaj { get; set; }
        /// <summary>
        /// True when the message list is null or empty, so an empty list counts as success.
        /// </summary>
        public bool Basarili { get { return HataMesaj == null || HataMesaj.Count == 0; } }
    }
}
