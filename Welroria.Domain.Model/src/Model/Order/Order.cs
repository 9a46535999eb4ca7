/*
 * Order summary with Tarih, Cari, Tutar, Kullanici, Id, Aciklama and Durum plus its Product lines.
 * Tutar is stored, not summed from Urunler.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Order
{
    public class Order
    {
        public DateTime Tarih { get; set; }
        public string Cari { get; set; }
        public double Tutar { get; set; }
        public string Kullanici { get; set; }
        public int Id { get; set; }
        public string Aciklama { get; set; }
        public string Durum { get; set; }
        public List<Product> Urunler { get; set; }
    }
}
