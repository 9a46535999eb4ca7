/*
 * TeknikServisFormu takes a QTeknikServisFormu; the navigation and status-form calls take nothing
 * and return results.
 */
using Welroria.Domain.Model.Model.Teknik_Servis;

namespace Welroria.Domain.Model
{
    public interface ITeknikServisView
    {
        RTeknikServisFormu TeknikServisFormu(QTeknikServisFormu teknikServisFormu);
        RTeknikServisNavigasyon TeknikServisNavigasyon();
        RTeknikServisDurumFormu TeknikServisDurumlar();
    }
}
