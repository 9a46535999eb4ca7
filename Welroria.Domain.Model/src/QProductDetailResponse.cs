/*
 * Returns a list of QProductDetail rows with an error message and a success flag.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QProductDetailResponse
    {
        #region Properties

        #region Property ErrorMessage

        public string ErrorMessage
        { get; set; }

        #endregion

        #region Property Successful

        /// <summary>
        /// Settable rather than derived from ErrorMessage, so whoever fills the response must keep
        /// the two consistent.
        /// </summary>
        public bool Successful
        { get; set; }


        #endregion

        #region Property ProductDetails

        public List<QProductDetail> ProductDetails
        { get; set; }

        #endregion

        #endregion
    }
}
