/*
 * Email request with an Email_Adresi, a Konu and a Mesaj string.
 */
namespace Welroria.Domain.Model.Model.Email
{
    public class QEmailGonder
    {
        public string Email_Adresi { get; set; }

        public string Konu { get; set; }

        public string Mesaj { get; set; }
    }
}
