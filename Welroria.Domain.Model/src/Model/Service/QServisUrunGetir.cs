using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Service
{
    /// <summary>
    /// Request for product data from the service, with the requested field names, store, stock date
    /// and login details.
    /// </summary>
    public class QServisUrunGetir
    {
        public string Temp { get; set; }

        /// <summary>
        /// İstenen alanlar;
        /// Urun_Id,
        /// Barkod,
        /// Urun_Adi,
        /// Stok_Miktar,
        /// Birim,
        /// Muh_Depo_Stok_Id,
        /// Depo_Adi,
        /// Fiyatlar -> Urun_Fiyat_Id;
        ///          -> Birim_Carpan;
        ///          -> Odeme_Vadesi;
        ///          -> Fiyat;
        ///          -> Birim,
        /// ResimGuid -> Resim_Guid
        /// </summary>
        public List<string> Alanlar { get; set; }

        /// <summary>
        /// Kartlarda hesaplanacak stoklar için
        /// </summary>
        public int StoreId { get; set; }

        /// <summary>
        /// Güncelleme tarihi gönderilirse o tarihe göre stok bilgisi gelecek
        /// </summary>
        public DateTime? StokTarih { get; set; }

        /// <summary>
        /// Giriş bilgileri
        /// </summary>
        public QServisGirisBilgileri GirisBilgileri { get; set; }

        /// <summary>
        /// Ürün Kart Türü
        /// </summary>
        public int UrunKartTuru { get; set; }

        /// <summary>
        /// Son yapılan işlem tarihi. 
        /// Barkod ürün özelliğine bakılarak fiyat bilgisi dahi döner
        /// </summary>
        public DateTime? GuncellemeTarih { get; set; }
    }
}
