/*
 * Carries four nullable values that DocumentSYNC receives as its only argument.
 */
using System;

namespace Welroria.SYNC.Domain.Model
{
    public class QDocumentSYNC
    {
        public DateTime? BaslangicTarih { get; set; }
        public DateTime? BitisTarih { get; set; }
        public int? Evrak_Tipi { get; set; }
        public int? Evrak_Id { get; set; }
    }
}
