/*
 * Carries filter values for a report query: an optional date range and several optional ids, where
 * null leaves that filter unset, plus a display column list, a product code, a ProductGroup flag
 * and a WinForms Control reference.
 */
using System;
using System.Collections.Generic;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QCustomerZQuery
    {
        #region Properties
        public Nullable<DateTime> StartDate
        { get; set; }
        public Nullable<DateTime> EndDate
        { get; set; }

        public Nullable<int> UserId
        { get; set; }

        #region Property LoadControl

        public System.Windows.Forms.Control LoadControl
        { get; set; }
        #endregion

        #region Property DisplayColumnNames
        public List<string> DisplayColumnNames
        { get; set; }
        #endregion

        #region Property SalesRepresentativeId
        public Nullable<int> SalesRepresentativeId
        { get; set; }
        #endregion

        #region Property SorumlulukMerkezi_Id
        public Nullable<int> SorumlulukMerkezi_Id
        { get; set; }
        #endregion

        #region Property CustomerId
        public Nullable<int> CustomerId
        { get; set; }
        #endregion

        public Nullable<int> StoreId
        { get; set; }

        public Nullable<int> CariSorumluId
        { get; set; }

        /// <summary>
        /// Unlike the nullable dates above, this is a plain DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SonSatisTarih { get; set; }

        public string ProductCode { get; set; }

        #region Property CariTuru_Id
        public Nullable<int> CariTuru_Id
        { get; set; }
        #endregion

        public bool ProductGroup
        { get; set; }
        #endregion
    }
}
