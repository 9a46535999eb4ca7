/*
 * Pairs an int UserId with a UserName string as one user entry.
 */
namespace Welroria.Domain.Model
{
    public class QProductDetailUser
    {
        #region Properties

        #region Property UserId
        public int UserId
        { get; set; }


        #endregion

        #region Property UserName

        public string UserName
        { get; set; }

        #endregion

        #endregion
    }
}
