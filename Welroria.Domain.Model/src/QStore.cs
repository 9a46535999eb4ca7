/*
 * Holds a company name together with its integer CompanyId.
 */
namespace Welroria.Domain.Model
{
    public class QStore
    {
        public string CompanyName { get; set; }

        public int CompanyId { get; set; }
    }
}
