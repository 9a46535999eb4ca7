/*
 * Returns a list of QProductDetailStore entries, with success read from ErrorMessage rather than
 * stored.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QProductDetailStoreResponse
    {
        #region Properties

        #region Property ErrorMessage

        public string ErrorMessage
        { get; set; }

        #endregion

        #region Property Successful

        public bool Successful
        {
            get
            {
                // Any non-null ErrorMessage, even an empty one, makes this false.
                return ErrorMessage == null;
            }
        }

        #endregion

        #region Property Stores

        public List<QProductDetailStore> Stores
        { get; set; }

        #endregion

        #endregion
    }
}
