/*
 * Returns a single ProductCode and Price pair, with success read from ErrorMessage rather than
 * stored.
 */
namespace Welroria.Domain.Model
{
    public class RProductDetailView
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
                // Price stays 0 when unset, so check this before using it; any non-null
                // ErrorMessage makes it false.
                return ErrorMessage == null;
            }
        }


        #endregion

        #region Property ProductCode

        public string ProductCode
        { get; set; }
        #endregion

        #region Property Price

        public double Price
        { get; set; }

        #endregion

        #endregion
    }
}
