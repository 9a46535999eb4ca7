/*
 * Shows a modal dialog for the query's StokKod, using ReceteSmartView when
 * AppServices.SmartDeviceEnabled is set and otherwise ReceteView, which also receives
 * UretimMiktar.
 */
using Welroria.Services;
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services.AddonService;

namespace Welroria.Modules.ReceteModule
{
    /// <summary>
    /// MEF composition supplies this class wherever an IReceteModule import is requested.
    /// </summary>
    [Export(typeof(IReceteModule))]
    public class ReceteModule : IReceteModule
    {
        public void OpenModule(QReceteQuery receteQuery)
        {
            // A null query returns silently and opens no dialog.
            if (receteQuery == null)
                return;

            if (AppServices.SmartDeviceEnabled)
            {
                new ReceteSmartView(receteQuery.StokKod).ShowDialog();
                return;
            }
            new ReceteView(receteQuery.StokKod, receteQuery.UretimMiktar).ShowDialog();
        }
    }
}
