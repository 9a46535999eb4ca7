/*
 * Reports an operation's outcome as a success flag, error text and remaining-document count.
 */
namespace Welroria.SYNC.Domain.Model
{
    public class SYNCResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public int RemainingDocumentsCount { get; set; }
    }
}
