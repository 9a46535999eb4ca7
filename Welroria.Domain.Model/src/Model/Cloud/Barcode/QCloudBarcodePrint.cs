using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Cloud.Barcode
{
    /// <summary>
    /// Bulut üzerindeki ürünlerin barkodu print etmek istiyorum.
    /// </summary>
    public class QCloudBarcodePrint
    {
        /// <summary>
        /// Barkod basılacak ürünler
        /// </summary>
        public List<QCloudProductBarcode> Urunler { get; set; }

        /// <summary>
        /// Yazıcı adı
        /// </summary>
        public String YaziciAdi { get; set; }

        /// <summary>
        /// Dizayn Adı
        /// </summary>
        public String DizaynAdi { get; set; }
    }
}
