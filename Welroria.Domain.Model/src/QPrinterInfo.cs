namespace Welroria.Domain.Model
{
    /// <summary>
    /// Printer and template a table is printed with: the connection point, the code page, the
    /// line width, the printer kind and the header, line and footer designs.
    /// </summary>
    public class QPrinterInfo
    {
        public string Yazici_Baglanti_Noktasi { get; set; }

        public int CodePage { get; set; }

        public int Toplam_Karakter_Sayisi { get; set; }

        public bool IsHtmlPrinter { get; set; }

        public bool IsPortPrinter { get; set; }

        public bool IsDemoPrinter { get; set; }

        public bool IsWindowsPrinter { get; set; }

        public bool IsSlipPrinter { get; set; }

        public bool IsRawPrinter { get; set; }

        public bool IsTextPrinter { get; set; }

        public string Baslik_Tasarim { get; set; }

        public string Satir_Tasarim { get; set; }

        public string Son_Tasarim { get; set; }
    }
}
