/*
 * Wraps one QGetEInvoice, so that invoice is the only input.
 */
namespace Welroria.Domain.Model
{
    public class QCariOlusturSorgu
    {
        public QGetEInvoice Invoice { get; set; }
    }
}
