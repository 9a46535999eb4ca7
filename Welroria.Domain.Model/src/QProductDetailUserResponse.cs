/*
 * Returns a list of QProductDetailUser entries with an error message and a success flag.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QProductDetailUserResponse
    {
        #region Properties

        #region Property ErrorMessage

        public string ErrorMessage
        { get; set; }

        #endregion

        #region Property Successful

        /// <summary>
        /// A stored flag rather than a check on ErrorMessage, so both must be set together.
        /// </summary>
        public bool Successful
        { get; set; }


        #endregion

        #region Property Users

        public List<QProductDetailUser> Users
        { get; set; }

        #endregion

        #endregion
    }
}
