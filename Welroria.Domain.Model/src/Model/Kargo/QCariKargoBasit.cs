/*
 * Seven Alici_ string properties, from Alici_Adi to Alici_VergiNumarasi, all plain settable values
 * with no validation or defaults.
 */
namespace Welroria.Domain.Model.Model.Kargo
{
    public class QCariKargoBasit
    {
        public string Alici_Adi { get; set; }
        public string Alici_Adres { get; set; }
        public string Alici_Telefon { get; set; }
        public string Alici_Il { get; set; }
        public string Alici_Ilce { get; set; }
        public string Alici_VergiDairesi { get; set; }
        public string Alici_VergiNumarasi { get; set; }
    }
}
