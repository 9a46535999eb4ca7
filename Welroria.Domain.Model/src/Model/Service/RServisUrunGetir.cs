using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Service
{
    /// <summary>
    /// Reply carrying changed products and the service date for the next incremental stock query.
    /// </summary>
    public class RServisUrunGetir
    {
        /// <summary>
        /// Servisten değer dönerken bulut tarihini dönüyor. 
        /// Bir sonraki defa stok almak istediğimizde bu tarihi gönderiyoruz.
        /// Sadece o tarihten sonra hareketi olan ürünlerin stoğu geliyor
        /// aradaki süreçte hata olursa direk olarak bu tarihten stok almayı deniyoruz.
        /// Hep ileride kalan stok alma tarihimiz, sadece bir kez stok teslimatı olmuş oluyor.
        /// </summary>
        public DateTime Tarih { get; set; }

        public string HataMesaj { get; set; }

        /// <summary>
        /// Products included in this reply; read together with Tarih.
        /// </summary>
        public List<QProductView> UrunlerObj { get; set; }
    }
}
