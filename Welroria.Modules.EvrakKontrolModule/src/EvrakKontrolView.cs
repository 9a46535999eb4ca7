/*
 * Exports IEvrakKontrolView through MEF, so importers can open frmEvrakKontrol as a modal dialog.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;

namespace Welroria.Modules.EvrakKontrolModule
{
    [Export(typeof(IEvrakKontrolView))]
    public class EvrakKontrolView : IEvrakKontrolView
    {
        public void KontrolEkranGoster()
        {
            // ShowDialog blocks until the form closes; its result is discarded.
            new frmEvrakKontrol().ShowDialog();
        }
    }
}
