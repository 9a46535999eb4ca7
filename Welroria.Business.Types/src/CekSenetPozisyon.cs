/*
 * Names four positions numbered 0 to 3; Portfoy, being zero, is the default of an unset value.
 */
namespace Welroria.Business.Types
{
    public enum CekSenetPozisyon
    {
        Portfoy = 0,

        Ciro = 1,
        Iade = 2,

        Odendi = 3,
    }
}
