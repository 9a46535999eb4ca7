/*
 * Returns a list of QManufacturer entries together with an error message and a success flag.
 */
using System.Collections.Generic;


namespace Welroria.Domain.Model
{
    public class QManufacturerResponse
    {
        #region Properties

        #region Property ErrorMessage

        public string ErrorMessage
        { get; set; }

        #endregion

        #region Property Successful

        /// <summary>
        /// Stored separately from ErrorMessage rather than derived from it, so whoever fills the
        /// response sets both.
        /// </summary>
        public bool Successful
        { get; set; }

        #endregion

        #region Property Manufacturers

        public List<QManufacturer> Manufacturers
        { get; set; }

        #endregion

        #endregion
    }
}
