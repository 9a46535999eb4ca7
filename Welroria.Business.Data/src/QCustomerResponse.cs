/*
 * Result holder with a document id, a success flag and error text.
 */
namespace Welroria.Business.Data
{
    public class QCustomerResponse
    {
        public int Evrak_Id { get; set; }
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
    }
}
