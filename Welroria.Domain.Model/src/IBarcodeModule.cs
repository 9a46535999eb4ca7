/*
 * Single-call contract: a QBarcodePrinting template goes in and a Result comes out.
 */
namespace Welroria.Domain.Model
{
    public interface IBarcodeModule
    {
        Result BarcodePrinting(QBarcodePrinting printTemplate);
    }
}
