/*
 * Holds an operation's success flag and an error message text.
 */
namespace Welroria.Business.Ticket.Model
{
    public class GroupMethodResult
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }
}
