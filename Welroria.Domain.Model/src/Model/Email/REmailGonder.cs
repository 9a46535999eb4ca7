/*
 * Result type holding only a HataMesaj string and no other data.
 */
namespace Welroria.Domain.Model.Model.Email
{
    public class REmailGonder
    {
        public string HataMesaj { get; set; }
    }
}
