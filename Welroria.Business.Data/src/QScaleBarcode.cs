/*
 * Pairs a Barcode string with a double Amount and has no behavior.
 */
namespace Welroria.Business.Data
{
    public class QScaleBarcode
    {
        public string Barcode { get; set; }
        public double Amount { get; set; }
    }
}
