/*
 * Gathers the inputs for a report. Each id, date and flag filter is nullable, so a query can leave
 * it unset. A WinForms Control and a QUser travel with the query.
 */
using System;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QDepoBazliSatisRaporu
    {
        public int? UserId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// A Control reference ties this model to System.Windows.Forms.
        /// </summary>
        public Control LoadControl { get; set; }
        public int? CustomerId { get; set; }
        public int? SorumlulukMerkeziId { get; set; }
        public int? StoreId { get; set; }
        public int? DocumentType { get; set; }
        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero value.
        /// </summary>
        public EProductDetailCardType ReportCardType { get; set; }
        public QUser User { get; set; }
        public bool? ResmiEvraklar { get; set; }
    }
}
