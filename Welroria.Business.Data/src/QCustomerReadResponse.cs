/*
 * Carries the VIEW_CARI rows of a read together with a success flag and error text.
 */
using System.Collections.Generic;
using Welroria.Infrastructure.Data.Model.Cari;

namespace Welroria.Business.Data
{
    public class QCustomerReadResponse
    {
        public string ErrorMessage { get; set; }
        public bool Successful { get; set; }
        public List<VIEW_CARI> Source { get; set; }
    }
}
