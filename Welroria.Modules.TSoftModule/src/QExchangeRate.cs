/*
 * Pairs a currency code with a numeric rate in a plain mutable data object that has no behaviour
 * of its own.
 */
using Welroria.Business.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using Welroria.Business.Convert;
using Welroria.Services.IniService;
using System.ComponentModel.Composition;

namespace Welroria.Modules.TSoftModule
{
    public class QExchangeRate
    {
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Stored as a double, so rates carry binary floating-point rounding rather than exact
        /// decimal values.
        /// </summary>
        public double Rate { get; set; }
    }
}
