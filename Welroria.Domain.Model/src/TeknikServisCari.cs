/*
 * Account id plus a title and three contact strings, none of them checked.
 */
namespace Welroria.Domain.Model
{
    public class TeknikServisCari
    {
		public int Id { get; set; }
		public string Unvan { get; set; }
        public string Telefon { get; set; }
        public string GSM { get; set; }
        public string Email { get; set; }
    }
}
