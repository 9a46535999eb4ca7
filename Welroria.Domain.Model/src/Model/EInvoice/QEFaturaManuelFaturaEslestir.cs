/*
 * Query holding a GelenFatura flag, a Baslangic_Tarih to Bitis_Tarih date range and a public
 * MessageEvent delegate field.
 */
using System;

namespace Welroria.Domain.Model.Model.EInvoice
{
    public class QEFaturaManuelFaturaEslestir
    {
        public delegate void MessageHandler(String message);
        public MessageDelegate MessageEvent;

        public Boolean GelenFatura { get; set; }
        public DateTime Baslangic_Tarih { get; set; }
        public DateTime Bitis_Tarih { get; set; }
    }
}
