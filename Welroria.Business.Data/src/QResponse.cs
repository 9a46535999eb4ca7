/*
 * Reports an operation's outcome as a success flag, error text and a document id.
 */
namespace Welroria.Business.Data
{
    public class QResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public int DocumentId { get; set; }
    }
}
