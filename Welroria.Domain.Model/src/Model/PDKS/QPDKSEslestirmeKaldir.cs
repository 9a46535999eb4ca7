/*
 * Request with an integer Kullanici_Id and a Baslangic_Tarih DateTime.
 */
using System;

namespace Welroria.Domain.Model.Model.PDKS
{
    public class QPDKSEslestirmeKaldir
    {
        public int Kullanici_Id { get; set; }

        public DateTime Baslangic_Tarih { get; set; }
    }
}
