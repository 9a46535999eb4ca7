using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Cloud.Barcode
{
    /// <summary>
    /// Barkod yazıcı bilgileri localde çalışan ve terminale girişine bağlı yazıcı bilgileri
    /// Cloud Barcode Print sınıfı lokal yazıcı isminden önce gerekli servisi belirliyor.
    /// </summary>
    public class QCloudBarcodeInfo
    {
        /// <summary>
        /// Names of local printers and label templates available for cloud barcode printing.
        /// </summary>
        public List<String> Yazicilar { get; set; }

        public List<String> Sablonlar { get; set; }
    }
}
