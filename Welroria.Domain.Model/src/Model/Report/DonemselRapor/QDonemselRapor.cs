namespace Welroria.Domain.Model.Model.Report.DonemselRapor
{
    /// <summary>
    /// Period report request: the period type, the data query and the query that produces the date
    /// ranges.
    /// </summary>
    public class QDonemselRapor
    {
        /// <summary>
        /// Rapor döneminin türü. Gün, Hafta, Ay, Çeyrek gibi değerler alabilir.
        /// </summary>
        public EDonemTuru DonemTuru { get; set; }

        /// <summary>
        /// Veri Üretmek için çalıştırılacak SQL sorgusu
        /// SQl de :STR0, :END0, :STR1, :END1, :STR2, :END2, ... şeklinde parametreler
        /// tarih aralığı olarak gönderilir.
        /// </summary>
        public string VeriSQL { get; set; }

        /// <summary>
        /// Veri için kullanılacak olan tarih aralıklarını üretmek için çalıştırılacak SQL sorgusu
        /// Simple Date hesaplamaları içeren veri kümesi
        /// </summary>
        public string TarihSQL { get; set; }
    }
}
