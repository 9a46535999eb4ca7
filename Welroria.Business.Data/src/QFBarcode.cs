/*
 * Pairs string F with a Successful flag and has no logic.
 */
namespace Welroria.Business.Data
{
    public class QFBarcode
    {
        public string F { get; set; }
        public bool Successful { get; set; }
    }
}
