/*
 * Reports an outcome; Successful is set apart from ErrorMessage.
 */
namespace Welroria.Domain.Model
{
    public class RCustomerPrice
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }
    }
}
