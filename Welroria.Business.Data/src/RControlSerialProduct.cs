/*
 * Result whose Successful is true exactly when ErrorMessage is null.
 */
namespace Welroria.Business.Data
{
    public class RControlSerialProduct
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
