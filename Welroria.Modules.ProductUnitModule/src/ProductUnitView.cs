using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;

namespace Welroria.Modules.ProductUnitModule
{
    /// <summary>
    /// Opens the unit list; the chosen unit's name comes back in Birim. Closing the list without
    /// choosing returns an error message, so Successful is false.
    /// </summary>
    [Export(typeof(IProductUnitView))]
    public class ProductUnitView : IProductUnitView
    {
        public RProductUnitResponse OpenModule()
        {
            var response = new RProductUnitResponse();
            var view = new frmProductUnitList();
            if (view.ShowDialog() == DialogResult.OK && view.SeciliSatir != null)
            {
                response.Birim = view.SeciliSatir.BirimAdi;
            }
            else
            {
                response.ErrorMessage = Resources.ErrorMessage_SatirSeciniz;
            }
            return response;
        }
    }
}
