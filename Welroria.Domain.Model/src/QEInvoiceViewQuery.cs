/*
 * Holds a GidenFaturalar flag and a VKN string for an invoice listing.
 */
namespace Welroria.Domain.Model
{
    public class QEInvoiceViewQuery
    {
        public bool GidenFaturalar { get; set; }

        public string VKN { get; set; }
    }
}
