/*
 * Carries three values, an integer Id, a string Fatura_No and a DateTime Tarih, with no logic.
 */
using System;

namespace Welroria.Business.Data.Model.Evrak
{
    public class QDBEvrakBasitBilgi1
    {
        public int Id { get; set; }
        public string Fatura_No { get; set; }
        public DateTime Tarih { get; set; }
    }
}
