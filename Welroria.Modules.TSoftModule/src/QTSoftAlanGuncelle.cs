/*
 * Pairs a product code with an Additional3 text value in a plain settable data object with no
 * behaviour of its own.
 */
using Welroria.Business.Data;
using Newtonsoft.Json;
using Welroria.Business.Convert;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using Welroria.Services.IniService;
using System.ComponentModel.Composition;
using Welroria.Business.Workflows;

namespace Welroria.Modules.TSoftModule
{
    public class QTSoftAlanGuncelle
    {
        public string ProductCode { get; set; }
        /// <summary>
        /// Neither property is validated or given a default, so both stay null until a caller
        /// assigns them.
        /// </summary>
        public string Additional3 { get; set; }
    }
}
