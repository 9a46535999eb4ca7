/*
 * Carries ManufacturerName and BrandName text filters, an optional StoreId, the requesting QUser
 * and an optional EndDate, where a null value leaves that filter unset.
 */
using System;

namespace Welroria.Domain.Model
{
    public class QTotalValuesQuery
    {
        #region Properties

        #region Property ManufacturerName
        public string ManufacturerName
        { get; set; }
        #endregion

        #region Property StoreId
        public Nullable<int> StoreId
        { get; set; }
        #endregion

        #region Property Brand
        public string BrandName
        { get; set; }

        #region Property User
        public QUser User
        { get; set; }
        #endregion

        #region Property EndDate

        public DateTime? EndDate
        { get; set; }
        #endregion

        #endregion

        #endregion
    }
}
