/*
 * RProductSearch carries one product, with its id, name, code and a single lot. It also carries
 * lists of selected codes, ids, serial numbers and lot entries. QProductLotSearch is one such lot
 * entry with stock, a Depo_Id and an expiry date.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RProductSearch
    {
        public string ProductCode { get; set; }
        public string LotNumber { get; set; }
        public string LotAciklama { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LotSonKullanmaTarih { get; set; }
        public List<string> ProductCodes { get; set; }//Seçilen Stok kodları
        /// <summary>
        /// Each list is null until assigned, so readers must check before iterating.
        /// </summary>
        public List<int> ProductsId { get; set; }
        public List<string> SeciliSeriNumarasi { get; set; }//Seçileni Seri No Listesi
        public List<QProductLotSearch> SecilenLotDetay { get; set; }//Lot takipli ürünlerin Stok kodu ve Lot bilgisi
        
        public int ProductId { get; set; }
        public string ProductName { get; set; }
    }

    public class QProductLotSearch
    {
        public string StokKodu { get; set; }
        public string LotNumarasi { get; set; }
        public double Stok { get; set; }
        public int Depo_Id { get; set; }
        /// <summary>
        /// Also non-nullable, so it defaults to DateTime.MinValue when not assigned.
        /// </summary>
        public DateTime SonKullanmaTarihi { get; set; }
    }
}
