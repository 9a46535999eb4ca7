/*
 * Sale record tying a SiparisNo to its list of QTSMSatisOdeme entries.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Service.TSM
{
    public class QTSMSatisBilgi
    {
        public string SiparisNo { get; set; }
        public List<QTSMSatisOdeme> Odemeler { get; set; }
    }
}
