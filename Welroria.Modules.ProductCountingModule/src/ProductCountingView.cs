/*
 * Exports the counting view through MEF and opens one of two modal counting forms, depending on
 * whether a smart device is enabled.
 */
using Welroria.Domain.Model;
using Welroria.Services;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.ProductCountingModule
{
  [Export(typeof(IProductCountingView))]
  public class ProductCountingView : IProductCountingView
  {
    public void OpenModule()
    {
      // ShowDialog blocks the caller until the chosen form closes.
      if (AppServices.SmartDeviceEnabled)
        new CountingTerminalForm().ShowDialog();
      else
        new CountingForm().ShowDialog();
    }
  }
}
