/*
 * Request carrying a SiparisNo string and a QWSGuvenlik Guvenlik object, both plain settable
 * properties.
 */
using Welroria.Domain.Model.Model.Kargo.WS;

namespace Welroria.Domain.Model.Model.Kargo.WS
{
    public class QWSGonderiDurumu
    {
        public string SiparisNo
        {
            get;
            set;
        }

        public QWSGuvenlik Guvenlik
        {
            get;
            set;
        }
    }
}
