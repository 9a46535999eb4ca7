/*
 * Bundles a success flag, an error message and VIEW_CARI rows into one result.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;

namespace Welroria.Business.Data.Dapper
{
    public class RCariGetir
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<VIEW_CARI> Source { get; set; }
    }
}
