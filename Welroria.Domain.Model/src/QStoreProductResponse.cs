/*
 * Returns results as a DataTable, so the columns are set by whoever fills it rather than by a
 * typed class.
 */
using System.Data;

namespace Welroria.Domain.Model
{
    public class QStoreProductResponse
    {
        #region Properties

        #region Property Successful

        public bool Successful
        {
            get
            {
                // True only when ErrorMessage is null.
                return ErrorMessage == null;
            }
        }

        #endregion

        #region Property ErrorMessage

        public string ErrorMessage
        { get; set; }

        #endregion

        #region Property Report

        public DataTable Report
        { get; set; }

        #endregion

        #endregion
    }
}
