/*
 * Returns a list of QProductDetailSorumlulukMerkezi entries, with success read from whether an
 * error message was set rather than stored.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QProductDetailSorumlulukMerkeziResponse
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
                // True only while ErrorMessage is null; an empty string still counts as failure,
                // so clear an error by assigning null.
                return ErrorMessage == null;
            }
        }

        #endregion

        #region Property SorumlulukMerkezleri

        public List<QProductDetailSorumlulukMerkezi> SorumlulukMerkezleri
        { get; set; }

        #endregion

        #endregion
    }
}
