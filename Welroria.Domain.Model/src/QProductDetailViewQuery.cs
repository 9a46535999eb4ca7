/*
 * Carries filters for a product detail view: nullable product, customer and document type ids, a
 * nullable TotalLineLength, a product id list and a product code, where null leaves that filter
 * unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QProductDetailViewQuery
    {
        #region Properties

        #region Property ProductId
        public int? ProductId
        { get; set; }
        #endregion

        #region Property CustomerId
        public int? CustomerId
        { get; set; }
        #endregion

        #region Property TotalLineLength
        public Nullable<int> TotalLineLength
        { get; set; }
        #endregion

        #region Property ProductsId
        /// <summary>
        /// Independent of ProductId; this class enforces no choice between the two.
        /// </summary>
        public List<int> ProductsId
        { get; set; }
        #endregion

        #region Property DocumentType
        public Nullable<int> DocumentType
        {
            get;
            set;
        }
        #endregion

        #region Property ProductCode
        public string ProductCode
        { get; set; }
        #endregion

        #endregion
    }
}
