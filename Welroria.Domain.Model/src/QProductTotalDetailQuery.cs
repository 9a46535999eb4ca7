/*
 * Carries filter and layout choices for a product total detail query: a nullable date range and
 * ids where null leaves that filter unset, two enum choices ReportDateType and ReportCardType, the
 * requesting QUser, a nullable ResmiEvraklar flag and a WinForms Control reference.
 */
using System;
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public class QProductTotalDetailQuery
    {
        #region Properties

        #region Property UserId

        public int? UserId
        { get; set; }
        #endregion

        #region Property StartDate
        public DateTime? StartDate
        { get; set; }
        #endregion

        #region Property EndDate
        public DateTime? EndDate
        { get; set; }
        #endregion

        #region Property ProductId

        public int? ProductId
        { get; set; }
        #endregion

        #region Property LoadControl

        public Control LoadControl
        { get; set; }
        #endregion

        #region Property CustomerId

        public int? CustomerId
        { get; set; }
        #endregion

        #region Property SorumlulukMerkeziId

        public int? SorumlulukMerkeziId
        { get; set; }
        #endregion

        #region Property StoreId

        public int? StoreId
        { get; set; }

        #endregion

        #region Property DocumentType

        public int? DocumentType
        { get; set; }

        #endregion

        #region Property ReportDateType
        /// <summary>
        /// Enum properties aren't nullable, so an unset ReportDateType or ReportCardType takes the
        /// enum's zero value.
        /// </summary>
        public EProductDetailDateType ReportDateType
        { get; set; }
        #endregion

        #region Property ReportCardType
        public EProductDetailCardType ReportCardType
        { get; set; }
        #endregion

        #region Property User
        public QUser User
        { get; set; }
        #endregion

        #region Property ResmiEvraklar
        /// <summary>
        /// Null applies no filter; true or false selects one value.
        /// </summary>
        public Nullable<bool> ResmiEvraklar
        { get; set; }
        #endregion
        #endregion
    }
}
