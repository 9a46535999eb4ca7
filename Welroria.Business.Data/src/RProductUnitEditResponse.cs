/*
 * Result whose Successful is true exactly when ErrorMessage is null.
 */
namespace Welroria.Business.Data
{
    public class RProductUnitEditResponse
    {
        public bool Successful { get { return ErrorMessage == null; } }

        public string ErrorMessage { get; set; }
    }
}
