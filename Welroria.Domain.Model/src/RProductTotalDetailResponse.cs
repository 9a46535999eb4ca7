/*
 * Returns a DataTable whose columns are fixed by whoever builds it, with success derived from
 * ErrorMessage.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class RProductTotalDetailResponse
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
                // False whenever ErrorMessage holds any value, including an empty string.
                return ErrorMessage == null;
            }
        }

        #endregion

        #region Property Table

        public DataTable Table
        { get; set; }
        #endregion

        #endregion
    }
}
