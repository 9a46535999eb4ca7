/*
 * Carries a single integer TableId, which reads 0 when never set.
 */
namespace Welroria.Domain.Model.Model.Table
{
    public class TableResponse
    {
        public int TableId { get; set; }
    }
}
