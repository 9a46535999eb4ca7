/*
 * OpenTicket takes an int TableId and returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface ITicketView
    {
        void OpenTicket(int TableId);
    }
}
