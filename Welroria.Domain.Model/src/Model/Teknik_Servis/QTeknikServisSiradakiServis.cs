/*
 * Another type with no members; its explicit parameterless constructor adds nothing to the
 * default.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;

namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class QTeknikServisSiradakiServis
    {
        public QTeknikServisSiradakiServis()
        {
        }
    }
}
