/*
 * Reports only success or failure with no payload: Successful is true exactly when ErrorMessage is
 * null, so an empty string still counts as failure.
 */
namespace Welroria.Domain.Model
{
    public class QProductDetailUretimResponse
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
                return ErrorMessage == null;
            }
        }

        #endregion

        #endregion
    }
}
