/*
 * Successful has no setter and is true only while ErrorMessage is null.
 */
namespace Welroria.Domain.Model
{
    public class RGrupFiyatListesiBazliIskontoKaydet
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get { return ErrorMessage == null; } }

    }
}
