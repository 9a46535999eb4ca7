/*
 * Carries a person's name, mobile phone, tax details, address text, location, sub-location and
 * invoice type as settable properties, with no validation or logic.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QIdeaSoftAdres
    {
        /// <summary>
        /// Defaults to 0 when never assigned.
        /// </summary>
        public int id { get; set; }
        public string firstname { get; set; }
        public string surname { get; set; }
        public string mobilePhoneNumber { get; set; }
        public string taxNo { get; set; }
        public string taxOffice { get; set; }
        public string address { get; set; }
        public string location { get; set; }
        public string subLocation { get; set; }
        public string invoiceType { get; set; }
    }
}
