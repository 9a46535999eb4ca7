/*
 * Plain settable data holder for a product button, with no logic or validation.
 */
namespace Welroria.Controls.ShortcutsControl
{
    public class ProductButtonProperty
    {
        public string StokKod { get; set; }
        public string BackgroundImage { get; set; }
        public int Urun_Id { get; set; }
        public string Grup_Adi { get; set; }
    }
}
