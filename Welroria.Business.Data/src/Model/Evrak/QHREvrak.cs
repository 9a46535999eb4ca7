/*
 * Three plain classes nest into one record. QHREvrak holds header values and two lists: Urunler of
 * QHRUrun rows (Barkod, Miktar, Tutar) and Odeme of QHROdeme rows (Tutar and a Nakit flag). No
 * code ties Toplam to the row or payment amounts, so whoever fills the object keeps them
 * consistent.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Business.Data.Model.Evrak
{
    public class QHREvrak
    {
        public int FisNo { get; set; }
        public DateTime Tarih { get; set; }
        public double Toplam { get; set; }
        public int TerminalNo { get; set; }
        public int Kullanici_Id { get; set; }
        public List<QHRUrun> Urunler { get; set; }
        public List<QHROdeme> Odeme { get; set; }
    }

    public class QHROdeme
    {
        public double Tutar { get; set; }
        public bool Nakit { get; set; }
    }

    public class QHRUrun
    {
        public string Barkod { get; set; }
        public double Miktar { get; set; }
        public double Tutar { get; set; }
    }
}
