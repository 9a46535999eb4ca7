/*
 * Collects the filters for listing document details. StartDate and EndDate always hold a value
 * because DateTime is not nullable. Nullable members such as the store, lot, terminal and user ids
 * can stay null when no value is given. The plain bool flags default to false when they are not
 * set.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QDocumentDetailProperty
    {
        public string ProductCode { get; set; }

        public string SerialNumber { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// Ints, unlike the string CustomerCode above.
        /// </summary>
        public List<int> CustomerCodes { get; set; }

        public int? UserId { get; set; }

        public int? SafeId { get; set; }

        public List<string> DisplayColumnNames { get; set; }

        public int? DocumentType { get; set; }

        public int? SorumlulukMerkeziId { get; set; }

        public int? CekId { get; set; }

        /// <summary>
        /// Nullable, so no date type is chosen unless one is assigned.
        /// </summary>
        public QDateType? DateType { get; set; }

        public int? StoreId { get; set; }

        public int? LotId { get; set; }

        public bool? Iade { get; set; }

        /// <summary>
        /// A list of types, kept beside the single nullable DocumentType above.
        /// </summary>
        public List<int> DocumentTypes { get; set; }

        public bool EInvoiceDocument { get; set; }

        /// <summary>
        /// If left unset, both default to DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool ResmiEvraklar { get; set; }

        public int? Terminal_Id { get; set; }

        public int? CariSorumlu_Id { get; set; }

        public int? Vardiya_Id { get; set; }

        public bool OdemeKapali { get; set; }

        /// <summary>
        /// A nullable bool, so it has three states, while the plain flags around it have two.
        /// </summary>
        public bool? KilitliEvraklar { get; set; }

        public int? KaynakDepo_Id { get; set; }

        public int? HedefDepo_Id { get; set; }

        public int? Guncelleyen_Kullanici_Id { get; set; }

        public bool Fatura_UUID_Bos { get; set; }

        public bool Bakiyeli_Evraklar { get; set; }

        public int? HazirDegerler_SadeceGirisCikis { get; set; }

        public int? DocumentId { get; set; }

        public int? PlasiyerId { get; set; }

        public int? SubeId { get; set; }
    }
}
