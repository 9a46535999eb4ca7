/*
 * Pairs an int Id with a Name string as one selectable entry; nothing else is stored.
 */
namespace Welroria.Domain.Model
{
    public class QProductDetailSorumlulukMerkezi
    {
        #region Properties

        #region Property Id

        public int Id
        { get; set; }

        #endregion

        #region Property Name

        public string Name
        { get; set; }

        #endregion

        #endregion
    }
}
