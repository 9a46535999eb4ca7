/*
 * Mixes data with WinForms controls: alongside ids, a name, ordering and optional button sizes it
 * holds arrays of UserControl and Control, which ties this model to System.Windows.Forms. Urunler
 * and both arrays start null.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model.Model.Table
{
    public class QRestoranGrup
    {
        public string Grup_Isim { get; set; }

        public int? UstGrupId { get; set; }

        public int Id { get; set; }

        public bool Hizli_Tus_Sabit { get; set; }

        public int HizliTuslarSira { get; set; }

        public int? Restoran_Button_Genislik { get; set; }

        public int? Restoran_Button_Yukseklik { get; set; }

        public List<QRestoranUrun> Urunler { get; set; }

        public UserControl[] UrunControls { get; set; }

        public Control[] GrupControls { get; set; }
    }
}
