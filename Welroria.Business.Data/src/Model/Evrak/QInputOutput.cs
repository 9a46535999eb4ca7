/*
 * Pairs two double values, Input and Output, with no logic of its own.
 */
namespace Welroria.Business.Data.Model.Evrak
{
    public class QInputOutput
    {
        public double Input { get; set; }
        public double Output { get; set; }
    }
}
