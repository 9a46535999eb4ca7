/*
 * Table-change result in which any non-null ErrorMessage, even an empty one, means failure.
 */
namespace Welroria.Business.Ticket
{
    public class RChangedTableResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }
    }
}
