/*
 * Lists the Kasa and Sube ids linked to the local terminal, whose id comes from
 * LocalSettings.Terminal.TerminalId. It reads them through Dao from TBL_TERMINAL_KASA and
 * TBL_TERMINAL_SUBE.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public class TERMINALLER
    {
        public static List<int> TerminalKasaId()
        {
            return Dao.Select<TBL_TERMINAL_KASA, int>(x => x.Kasa_Id, x => x.Terminal_Id == LocalSettings.Terminal.TerminalId).ToList();
        }

        /// <summary>
        /// SUBELER.ReadSubeAdi reads an empty result here as no terminal restriction.
        /// </summary>
        public static List<int> TerminalSubeId()
        {
            return Dao.Select<TBL_TERMINAL_SUBE, int>(x => x.Sube_Id, x => x.Terminal_Id == LocalSettings.Terminal.TerminalId).ToList();
        }

    }
}
