/*
 * Carries a single ProductId, which is 0 unless it is set.
 */
namespace Welroria.Domain.Model
{
    public class QUrunPromosyonEkran
    {
        public int ProductId { get; set; }
    }
}
