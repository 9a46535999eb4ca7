using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Mailboxes found for a tax number: AliasCodes for e-invoices, EIrsaliyeAlias for dispatch
    /// notes. Successful holds only while ErrorMessage is null.
    /// </summary>
    public class RTaxAliasCodeResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public List<string> AliasCodes { get; set; }

        public List<string> EIrsaliyeAlias { get; set; }

        public string Unvan { get; set; }

        /// <summary>
        /// Kind of taxpayer, for example "KAMU" for the public sector.
        /// </summary>
        public string CariTuru { get; set; }
    }
}
