using System;

namespace Welroria.Domain.Model.Model.Cloud.Barcode
{
    /// <summary>
    /// QCloudBarcodePrint sınıfı izin verilecek ürün adeti ve ürün barkodu üzerinden
    /// here Ürün Id alınıyor
    /// </summary>
    public class QCloudProductBarcode
    {
        /// <summary>
        /// Ürünün barkod numarası
        /// </summary>
        public string ProductBarcode { get; set; }

        /// <summary>
        /// Barkod Numarasının basılacağı adet
        /// </summary>
        public Int32 ProductQuantity { get; set; }
    }
}
