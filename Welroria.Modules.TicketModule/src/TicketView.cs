/*
 * Registers, through MEF export, a ticket view that opens a modal ticket form for a table id.
 */
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Domain.Model;

namespace Welroria.Modules.TicketModule
{
    [Export(typeof(ITicketView))]
    public class TicketView : ITicketView
    {
        public void OpenTicket(int TableId)
        {
            // ShowDialog blocks the caller until the form is closed.
            new frmTicketView(TableId).ShowDialog();
        }
    }
}
