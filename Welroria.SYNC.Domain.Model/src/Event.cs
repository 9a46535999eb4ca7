/*
 * Nests the single-string delegate type that the service's log events use.
 */
namespace Welroria.SYNC.Domain.Model
{
    public class Event
    {
        public Event()
        {

        }
        public delegate void LogHandler(string Message);         
    }
}
