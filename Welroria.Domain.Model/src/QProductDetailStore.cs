/*
 * Pairs a Name string with an int Id as one store entry.
 */
namespace Welroria.Domain.Model
{
    public class QProductDetailStore
    {
        #region Properties

        #region Property Name

        public string Name
        { get; set; }

        #endregion

        #region Property Id

        public int Id
        { get; set; }

        #endregion

        #endregion
    }
}
