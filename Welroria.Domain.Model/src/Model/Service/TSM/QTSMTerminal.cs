/*
 * Terminal record with a FirmaAdi and a list of Yazarkasa_Seriler strings.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Service.TSM
{
    public class QTSMTerminal
    {
        public string FirmaAdi { get; set; }
        public List<string> Yazarkasa_Seriler { get; set; }
    }
}
