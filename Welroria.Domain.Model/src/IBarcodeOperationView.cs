/*
 * View contract with a parameterless open call and a call that passes QCloudBarcodePrint data.
 */
using Welroria.Domain.Model.Model.Cloud.Barcode;

namespace Welroria.Domain.Model
{
    public interface IBarcodeOperationView
    {
        void OpenBarcodeView();

        void AddPrintProducts(QCloudBarcodePrint barcodePrinting);
    }
}
