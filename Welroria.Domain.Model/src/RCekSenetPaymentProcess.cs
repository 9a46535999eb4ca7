/*
 * Successful has no setter; any non-null ErrorMessage makes it false.
 */
namespace Welroria.Domain.Model
{
    public class RCekSenetPaymentProcess
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
