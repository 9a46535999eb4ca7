/*
 * Returns a description string with a success flag and error text.
 */
namespace Welroria.Domain.Model
{
    public class RDescription
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public string Description { get; set; }
    }
}
