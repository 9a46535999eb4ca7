/*
 * Exported through MEF as IStoreModule, it opens StoreForm as a modal dialog for an optional
 * product code and copies the chosen and source stores into a StoreResponse when the user
 * confirms.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.StoreModule;

namespace Welroria.Modules.StoreModule
{
    [Export(typeof(IStoreModule))]
    public class StoreModule : IStoreModule
    {
        public StoreResponse OpenModule(string productCode = null)
        {
            var response = new StoreResponse();
            var storeModule = new StoreForm();
            storeModule.ProductCode = productCode;
            // Any other dialog result returns the response with its fields unset.
            if (storeModule.ShowDialog()==System.Windows.Forms.DialogResult.OK)
            {
                response.SelectStore = storeModule.DepoAd;
                response.SourceStore = storeModule.SourceStore;
                response.SelectStoreId = storeModule.DepoId;
                response.SourceStoreId = storeModule.SourceStoreId;
            }
            return response;
        }
    }
}
