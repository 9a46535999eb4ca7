/*
 * Holds a code and name pair with an active flag.
 */
namespace Welroria.Domain.Model
{
    public class QEFaturaIstisna
    {
        public string Kodu { get; set; }

        public string Adi { get; set; }

        public bool Aktif { get; set; }
    }
}
