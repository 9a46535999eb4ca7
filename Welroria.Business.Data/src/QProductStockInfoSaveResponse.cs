/*
 * Save result whose Successful is true exactly when ErrorMessage is null.
 */
namespace Welroria.Business.Data
{
    public class QProductStockInfoSaveResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
