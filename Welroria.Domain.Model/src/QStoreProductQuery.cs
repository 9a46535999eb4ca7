/*
 * Carries a list of product codes, a list of AktifDepoIndex integers and the requesting QUser for
 * a store product lookup.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QStoreProductQuery
    {
        #region Properties

        #region Property ProductsCode

        public List<string> ProductsCode
        { get; set; }
        #endregion

        #region Property AktifDepoIndex
        public List<int> AktifDepoIndex
        { get; set; }
        #endregion

        #region Property User

        public QUser User
        { get; set; }

        #endregion

        #endregion
    }
}
