/*
 * Ten login-context values attached to requests such as QAbonelikAnalizRaporu.GirisBilgileri. Nine
 * are strings, from SirketAdi to DataSocketKey, and the last is an integer ProgramId.
 */
using System;

namespace Welroria.Domain.Model.Model.Login
{
    public class QBulutGirisBilgileri
    {
        public string SirketAdi { get; set; }
        public string ServisAnahtar { get; set; }
        public string KullaniciSessionId { get; set; }
        public string SubeAdi { get; set; }
        public string TerminalKodu { get; set; }
        public string TerminalAdi { get; set; }
        public string SirketVeriYolu { get; set; }
        public string SirketVeritabani { get; set; }
        public string DataSocketKey { get; set; }
        public Int32 ProgramId { get; set; }
    }
}
