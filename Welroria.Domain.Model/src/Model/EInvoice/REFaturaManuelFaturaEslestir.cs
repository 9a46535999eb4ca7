/*
 * Result type carrying only a HataMesaj string and nothing else.
 */
namespace Welroria.Domain.Model.Model.EInvoice
{
    public class REFaturaManuelFaturaEslestir
    {
        public string HataMesaj { get; set; }
    }
}
