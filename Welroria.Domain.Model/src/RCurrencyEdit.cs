/*
 * Reports an edit outcome; Successful is set apart from ErrorMessage.
 */
namespace Welroria.Domain.Model
{
    public class RCurrencyEdit
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get; set; }
    }
}
