using System;

namespace Aldavel.Domain.Model
{
    /// <summary>
    /// DİKKAT : Bu sınıfta değişiklik sadece Client's ve Welroria.Socket ile birlikte yapılmalıdır.
    /// </summary>
    [Serializable]
    public class SocketData
    {
        /// <summary>
        /// The layout of this class is shared with the socket server and its clients, so a field
        /// added, renamed or retyped here must change on every side together.
        /// </summary>
        public Guid Mesaj_UUID { get; set; }
        /// <summary>
        /// The payload is typed as object, so whatever is placed here must itself be serializable
        /// or sending the message fails.
        /// </summary>
        public object Mesaj { get; set; }
        public string Baslik { get; set; }
        public Guid Key { get; set; }
        public string Mesaj_Alici_TerminalKodu { get; set; }
        public string Mesaj_Gonderici_TerminalKodu { get; set; }
    }
}
