/*
 * Holds a document id together with its product count.
 */
namespace Welroria.Services.SYNCService
{
    public class QDocument
    {
        public int ProductsCount { get; set; }
        public int DocumentId { get; set; }
    }
}
