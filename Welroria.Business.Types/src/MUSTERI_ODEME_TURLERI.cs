/*
 * Two customer payment terms: Peşin is zero and the default, and Veresiye is one.
 */
namespace Welroria.Business.Types
{
    public enum MUSTERI_ODEME_TURLERI
    {
        Peşin = 0,
        Veresiye = 1,
    }
}
