using System.Collections.Generic;

namespace Welroria.Domain.Model.Model.Report.ZReport
{
    /// <summary>
    /// Reply to a branch list request for the Z report.
    /// </summary>
    public class QZSubeResponse
    {
        /// <summary>
        /// Sube getirirken hata mesaji
        /// </summary>
        public string HataMesaj
        {
            get;
            set;
        }

        /// <summary>
        /// Subeler listeleniyor
        /// </summary>
        public List<QZSube> Subeler
        {
            get;
            set;
        }
    }
}
