/*
 * Gathers one QProductView, barcode strings, unit lists and QUrunBeden groups into a single
 * payload. Each QUrunBeden pairs a Beden string with its own list of barcodes.
 */
using Welroria.Domain.Model;
using System.Collections.Generic;

namespace Welroria.Business.Data.Model.Urunler
{
    public class QProductSYNC
    {
        public QProductView ProductView { get; set; }
        public List<string> BarcodeList { get; set; }
        public List<QProductBarcodeUnit> BarcodeUnit { get; set; }
        public List<QProductUnit> ProductUnit { get; set; }
        public List<QUrunBeden> UrunBeden { get; set; }
    }

    public class QUrunBeden
    {
        public string Beden { get; set; }
        public List<string> Barkodlar { get; set; }
    }
}
