/*
 * Shows a modal MultiplePayForm built from the query and turns how the dialog closed into a
 * PayResponse, exported through MEF as IMultiplePay.
 */
using Welroria.Domain.Model;
using System.ComponentModel.Composition;

namespace Welroria.Controls.MultiplePaymentControl
{
    [Export(typeof(IMultiplePay))]
    public class MultiplePay : IMultiplePay
    {
        public PayResponse Pay(MultiplePayQuery multiplePayQuery)
        {
            PayResponse toReturn = new PayResponse();
            MultiplePayForm frmMultiplePay = new MultiplePayForm(multiplePayQuery);
            // Only an OK result counts as success, and the form's Payments are returned.
            if (frmMultiplePay.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                toReturn.Successful = true;
                toReturn.Payments = frmMultiplePay.Payments;
            }
            else
            {
                toReturn.Successful = false;
                // On any other result, Payments are still returned unless ParaUstu is set, and the
                // form's ErrorMessage is always passed back.
                if (!frmMultiplePay.ParaUstu)

                    toReturn.Payments = frmMultiplePay.Payments;
                toReturn.ErrorMessage = frmMultiplePay.ErrorMessage;
            }

            return toReturn;
        }
    }
}
