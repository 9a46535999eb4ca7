/*
 * Declares an empty type whose explicit constructor does nothing beyond what the default one
 * would.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;


namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class QTeknikServisDurumFormu
    {
        public QTeknikServisDurumFormu()
        {
        }
    }
}
