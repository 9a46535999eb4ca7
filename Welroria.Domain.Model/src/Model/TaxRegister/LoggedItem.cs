/*
 * Holds a user and pass string pair with no checks.
 */
namespace Welroria.Domain.Model.Model.TaxRegister
{
    public class LoggedItem
    {
        public string User { get; set; }
        public string Pass { get; set; }
    }
}
