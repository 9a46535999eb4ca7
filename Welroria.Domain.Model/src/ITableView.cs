/*
 * GetTableId returns a TableResponse; OpenTicket takes nothing and returns nothing.
 */
using Welroria.Domain.Model.Model.Table;

namespace Welroria.Domain.Model
{
    public interface ITableView
    {
        TableResponse GetTableId();
        void OpenTicket();
    }
}
