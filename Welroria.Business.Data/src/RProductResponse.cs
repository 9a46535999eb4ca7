/*
 * Carries the found QProductView with its EProductDetectingCodeType, UnitInfo and FirstProduct
 * flag. Successful is computed only from ErrorMessage being null.
 */
namespace Welroria.Business.Data
{
    using Welroria.Domain.Model;

    public class RProductResponse
    {
        public QProductView Product { get; set; }

        public EProductDetectingCodeType ProductDetectingCodeType { get; set; }

        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public QProductUnitInfo UnitInfo { get; set; }

        public bool FirstProduct { get; set; }
    }
}
