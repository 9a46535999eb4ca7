/*
 * Bundles QMinimumStock rows with a WinForms Control reference into one request object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QMinimumStockOrderQuery
    {
        public List<QMinimumStock> Reports { get; set; }
        public Control LoadControl { get; set; }
    }
}
