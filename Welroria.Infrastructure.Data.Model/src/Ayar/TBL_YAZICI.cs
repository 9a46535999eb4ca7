/*
 * Entity mapped to YAZICILAR that describes one printer: its connection point, code page,
 * character count, order, active template and display filters. The integer Yazici_Turu selects its
 * kind, and the Is*Printer getters turn it into one flag each.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welroria.Infrastructure.Data.Model.Ayar
{
    [Table(name: "YAZICILAR")]
    public class TBL_YAZICI : IEntity
    {
        public int Id { get; set; }
        public int CodePage { get; set; }
        public string Aciklama { get; set; }
        public string Yazici_Baglanti_Noktasi { get; set; }
        /// <summary>
        /// Kind code read by the getters below. Each value from 0 through 7 sets exactly one flag,
        /// and any other value leaves all eight false.
        /// </summary>
        public int Yazici_Turu { get; set; }
        public int Toplam_Karakter_Sayisi { get; set; }
        public int Sira { get; set; }
        public bool Fatura_Yazicisi { get; set; }
        public int Aktif_Sablon_Id { get; set; }
        /// <summary>
        /// These getters have no setter and store nothing of their own, so a change to Yazici_Turu
        /// changes their results at once.
        /// </summary>
        public bool IsEthernetPrinter { get { return Yazici_Turu == 0; } }
        public bool IsHtmlPrinter { get { return Yazici_Turu == 1; } }
        public bool IsPortPrinter { get { return Yazici_Turu == 2; } }
        public bool IsDemoPrinter { get { return Yazici_Turu == 3; } }
        public bool IsWindowsPrinter { get { return Yazici_Turu == 4; } }
        public bool IsSlipPrinter { get { return Yazici_Turu == 5; } }
        public bool IsRawPrinter { get { return Yazici_Turu == 6; } }
        public bool IsTextPrinter { get { return Yazici_Turu == 7; } }
        /// <summary>
        /// Nullable, so a row can leave this unset, which is distinct from false.
        /// </summary>
        public bool? Surekli_Baglanti { get; set; }
        public bool Fatura_Dizayn { get; set; }
        [MaxLength(25)]
        public string Yazici_Doviz_Cinsi { get; set; }
        public virtual TBL_YAZICI_SABLON Aktif_Sablon { get; set; }
        public string FormAdi { get; set; }
        public string TabloAdi { get; set; }
        public string GosterilecekEvrakTurleri { get; set; }

    }
}
