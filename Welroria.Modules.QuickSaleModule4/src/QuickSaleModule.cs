/*
 * Provides the quick-sale screen to a host through a MEF export, and declares two plain data
 * holders. Parameterless OpenScreen shows a terminal form or the standard form modally, depending
 * on SmartDeviceEnabled.
 */
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.QuickSaleModule4
{
    public class QAlisverisDetay
    {
        public string Veri { get; set; }
        public string Detay { get; set; }

    }


    public class QKDVDetay
    {
        public int KDV { get; set; }
        public double Toplam { get; set; }
        public double Matrah { get; set; }
        public int Cesit { get; set; }
    }

    /// <summary>
    /// Exporting under the interface type lets any MEF import of IQuickSalesModule receive this
    /// class.
    /// </summary>
    [Export(typeof(Welroria.Domain.Model.IQuickSalesModule))]
    public class QuickSaleModule : Welroria.Domain.Model.IQuickSalesModule
    {
       public void OpenScreen()
        {
            if (Services.AppServices.SmartDeviceEnabled)
            {
                var screenTerminal = new SaleViewFormTerminal();
                screenTerminal.ShowDialog();
            }
            else
            {
                var screenTerminal = new SaleViewForm();
                screenTerminal.ShowDialog();
            }

        }

        public void OpenScreen(Domain.Model.Model.QuickSalesModule.QQuickSaleOpenScreen quickSaleOpenScreen)
        {
            var screen = new SaleViewForm();
            // The query is set before the blocking ShowDialog call; this overload always uses
            // SaleViewForm, even on smart devices.
            screen.QuickSaleQuery = quickSaleOpenScreen;
            screen.ShowDialog();

        }
    }
}
