using System;

namespace Welroria.Domain.Model.Model.Print
{
    /// <summary>
    /// Receipt printer settings: Windows printer name, code page, port, model, line width, template
    /// and currency.
    /// </summary>
    public class QPrintTicketPrinterInfo
    {
        // Attributes
        /// <summary>
        /// Yazıcının adı (Windows Control Panel kısmındaki yazıcının ismi)
        /// </summary>
        public string Printer_Name { get; set; }

        /// <summary>
        /// Yazıcının windows için kod sayfada hangi seviyede? 0, 1, 2...
        /// Tüm yazıcıların kod seviyesi sıfır.
        /// </summary>
        public Int32 CodePage { get; set; }

        /// <summary>
        /// Yazıcının windows task manager port değeri
        /// </summary>
        public string Print_PortName { get; set; }

        /// <summary>
        /// Yazıcının modeli <see cref="EPrinterModels"/>
        /// </summary>
        public Int32 Printer_Type { get; set; }

        /// <summary>
        /// Yazıcının basabileceği harf sayısı
        /// </summary>
        public int Writable_Letters_Count { get; set; }

        /// <summary>
        /// Fatura basan yazıcı mı? Özel tipteki yazıcılarda firma ayarlara göre fatura basan yazıcı seçiliyor.
        /// Yazarkasa ve Sewoo yazıcı haricinde hiçbir yazıcı modelinde bu değer kullanılmıyor.
        /// Eğer modelleri yazarkasa ise, yazarkasalar için işlevi: Fatura basan yazarkasanın kesim komutu farklı ve hasta bu servis üzerinden basılmalı ki, daha düzgün şekilde basabilsin.
        /// </summary>
        public bool Invoice_Printer { get; set; }

        /// <summary>
        /// Yazıcı hangi template ile basım yapacak. Bu template ayarları SETUP_TEMPLATE tablosunda set edilir.
        /// </summary>
        public int? Template_Id { get; set; }

        /// <summary>
        /// Fiş yazıcıda kullanılan para birimi kodu
        /// </summary>
        public string Printer_Currency_Code { get; set; }
    }
}
