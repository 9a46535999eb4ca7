/*
 * Wraps a list of QFiyatListesiZReport entries with an error message and a success flag that
 * callers set separately.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QFiyatListesiZReportResponse
    {
        public string ErrorMessage
        { get; set; }

        public bool Successful
        { get; set; }

        public List<QFiyatListesiZReport> FiyatListesi
        { get; set; }
    }
}
