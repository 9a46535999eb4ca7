/*
 * Exposes this module's product windows through the IProductView interface, exported for MEF
 * composition. NewProduct opens Urun for a code and reports whether it saved. The ProductList
 * overloads show UrunArama modally and return null, and Beden returns null.
 */
using System.ComponentModel.Composition;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using System.Windows;
using Welroria.Services.AddonService;

namespace Welroria.Modules.WPFSimpleProductModule
{
  [Export(typeof(IProductView))]
  public class ProductModule : IProductView
  {
    public string Beden(string ProductCode)
    {
      return null;
    }

    /// <summary>
    /// Written for this build (IProductView asks for it): the store changes nothing here, the
    /// answer is that of Beden(ProductCode).
    /// </summary>
    public string Beden(string ProductCode, int? Depo_Id)
    {
      return Beden(ProductCode);
    }

    public bool NewProduct(string stokKod)
    {
      Urun view = new Urun(new QNewProductQuery { ProductCode = stokKod});
      view.ShowDialog();
      // Urun sets Save to true only after a successful save, so closing the window any other way
      // yields false.
      return view.Save;
    }

    public RProductSearch ProductList(string search, QListType listType = QListType.Stock)
    {
      new UrunArama(false).ShowDialog();

      return null;
    }

    public RProductSearch ProductList(string search, QListType listType = QListType.Stock, int productCardType = -1)
    {
      new UrunArama(false).ShowDialog();
      return null;
    }

    public void UrunPromosyonEkran(QUrunPromosyonEkran promosyonEkran)
    {
    }
  }
}
