/*
 * Holds a plate, first name, surname, title and identity number.
 */
namespace Welroria.Domain.Model
{
    public class QEIrsaliyeBilgi
    {
        public string Plaka { get; set; }

        public string Adi { get; set; }

        public string Soyisim { get; set; }

        public string Unvan { get; set; }

        public string KimlikNo { get; set; }
    }
}
