using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Table;

namespace Welroria.Modules.TableModule
{
    /// <summary>
    /// MEF exports this class under ITableView. OpenTicket shows the table map, whose table
    /// buttons open the tickets; GetTableId shows it in picker mode and returns the table clicked,
    /// or 0 when the map is closed without a choice.
    /// </summary>
    [Export(typeof(ITableView))]
    public class TableView : ITableView
    {
        public TableResponse GetTableId()
        {
            using (var frm = new frmTableView(true))
            {
                var response = new TableResponse();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    response.TableId = frm.SelectedTableId;
                }
                return response;
            }
        }

        public void OpenTicket()
        {
            using (var frm = new frmTableView(false))
            {
                frm.ShowDialog();
            }
        }
    }
}
