/*
 * Collects sorting, paging, since-id, status, payment-status and date-range values; the start and
 * end dates stay plain strings, so their format is not checked here.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QIdeaSoftQuery
    {
        public string sort { get; set; }

        /// <summary>
        /// limit, page and sinceId all default to 0 when left unset.
        /// </summary>
        public int limit { get; set; }

        public int page { get; set; }

        public int sinceId { get; set; }

        public string status { get; set; }

        public string paymentStatus { get; set; }

        public string startDate { get; set; }

        public string endDate { get; set; }
    }
}
