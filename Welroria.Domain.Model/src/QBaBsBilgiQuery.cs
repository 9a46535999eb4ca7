/*
 * Wraps a single QBaBs row as a query; BaBs stays null until it is assigned.
 */
namespace Welroria.Domain.Model
{
    public class QBaBsBilgiQuery
    {
        public QBaBs BaBs { get; set; }
    }
}
