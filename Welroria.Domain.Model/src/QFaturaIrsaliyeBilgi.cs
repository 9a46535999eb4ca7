/*
 * Holds an irsaliye number with its date, which is not nullable.
 */
using System;
using Welroria.Localization;

namespace Welroria.Domain.Model
{
    public class QFaturaIrsaliyeBilgi
    {
        public string Irsaliye_Numarasi { get; set; }

        public DateTime Irsaliye_Tarih { get; set; }
    }
}
