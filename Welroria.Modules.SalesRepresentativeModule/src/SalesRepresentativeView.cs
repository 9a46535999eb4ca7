/*
 * Exposes the sales representative list through a MEF export of ISalesRepresentativeView. Show
 * opens the list modally and returns the chosen row's Id when the dialog ends with OK.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;
using System.Windows.Forms;

namespace Welroria.Modules.SalesRepresentativeModule
{
    [Export(typeof(ISalesRepresentativeView))]
    public class SalesRepresentativeView : ISalesRepresentativeView
    {
        public SalesRepresentativeResponse Show()
        {
            View view = new View();
            if(view.ShowDialog() == DialogResult.OK)
            {
                return new SalesRepresentativeResponse()
                {
                    SelectedId = view.SelectedRow.Id,
                    Update = false
                };
            }
            // Any other dialog result returns a response with no fields set here.
            return new SalesRepresentativeResponse();
        }
    }
}
