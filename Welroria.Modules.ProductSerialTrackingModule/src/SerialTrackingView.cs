/*
 * Shows a serial-number tracking form modally for a query and returns the entered serial numbers
 * if the user confirms, otherwise an empty list; exported through MEF as ISerialTrackingView.
 */
using Welroria.Domain.Model;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.ProductSerialTrackingModule
{
    [Export(typeof(ISerialTrackingView))]
    public class SerialTrackingView : ISerialTrackingView
    {
        public List<string> OpenSerialModule(QSerialQuery serialQuery)
        {
            var frm = new SerialNumberTracking(serialQuery);

            if (frm.ShowDialog() == DialogResult.OK)
            {

                // Rows with null or empty serial numbers are dropped, so blank rows never reach
                // the caller.
                var selectedList = frm.serialTrackingList
                                        .Where(x => x.SerialNumber != null && x.SerialNumber.Length > 0).
                                          Select(x => x.SerialNumber).ToList();

                return selectedList;
            }
            else
            {
                // Any result other than OK gives an empty list, not null.
                return new List<string>();
            }
        }


    }
}
