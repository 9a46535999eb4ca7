/*
 * Carries only the SafeId integer as its request value.
 */
namespace Welroria.Domain.Model
{
    public class QTaksitQuery
    {
        public int SafeId { get; set; }
    }
}
