/*
 * Collects the values for a query. The nullable ids and Filtre_Guncelleme_Tarih can be left null.
 * BasTarihi, BitTarihi, Teknisyen_Kullanici_Id and TakipNo are not nullable, so they always hold
 * their type's default when unset. SeriNo and Son_Durumlar may be null.
 */
using System;
using System.Collections.Generic;
namespace Welroria.Domain.Model
{
    public class QTeknikServisEvrakGetir
    {
        public int? Cari_Id { get; set; }

        public DateTime BasTarihi { get; set; }

        public DateTime BitTarihi { get; set; }

        public int Teknisyen_Kullanici_Id { get; set; }

        public int? Son_Durum_Id { get; set; }

        public int? Durum_Id { get; set; }

        public Guid TakipNo { get; set; }

        public DateTime? Filtre_Guncelleme_Tarih { get; set; }

        public int? Urun_Id { get; set; }

        public string SeriNo { get; set; }
   
        public List<string> Son_Durumlar { get; set; } 
    }
}
