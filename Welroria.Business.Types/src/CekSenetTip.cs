/*
 * Two kinds: Cek is zero and the default, and Senet is one.
 */
namespace Welroria.Business.Types
{
    public enum CekSenetTip
    {
        Cek = 0,
        Senet = 1
    }
}
