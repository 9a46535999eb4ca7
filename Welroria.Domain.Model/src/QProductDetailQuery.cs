/*
 * Carries filter values for a product detail query: nullable ids, dates and a nullable flag where
 * null leaves that filter unset, a list of product ids, a product code, a display column list and
 * a WinForms Control reference.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QProductDetailQuery
    {
        #region Properties

        #region Property UserId

        public int? UserId
        { get; set; }
        #endregion

        #region Property StartDate
        public DateTime? StartDate
        { get; set; }
        #endregion

        #region Property EndDate
        public DateTime? EndDate
        { get; set; }
        #endregion

        #region Property DocumentType

        public int? DocumentType
        { get; set; }

        #endregion

        #region Property ProductId

        public int? ProductId
        { get; set; }
        #endregion

        #region Property LoadControl

        public Control LoadControl
        { get; set; }
        #endregion

        #region Property DisplayColumnNames
        public List<string> DisplayColumnNames
        { get; set; }
        #endregion

        #region Property CustomerId
        public int? CustomerId
        { get; set; }
        #endregion

        #region Property TotalLineLength
        /// <summary>
        /// Nullable, so no length value stays distinct from 0.
        /// </summary>
        public Nullable<int> TotalLineLength
        { get; set; }
        #endregion

        #region Property SorumlulukMerkeziId
        public int? SorumlulukMerkeziId
        { get; set; }
        #endregion

        #region Property StoreId
        public int? StoreId
        { get; set; }

        #endregion

        #region Property ProductsId

        /// <summary>
        /// Can be set alongside the single ProductId; nothing in this class picks one over the
        /// other.
        /// </summary>
        public List<int> ProductsId
        { get; set; }
        #endregion

        #region Property ResmiEvrak
        /// <summary>
        /// Three states: null applies no filter, while true or false selects one side.
        /// </summary>
        public Nullable<bool> ResmiEvrak
        { get; set; }
        #endregion

        #region Property CompanyId
        public int? CompanyId
        { get; set; }
        #endregion

        #region Property ProductCode
        public string ProductCode
        { get; set; }
        #endregion

        #endregion
    }
}
