using LanraRex.Extension;
using Newtonsoft.Json;

namespace LanraRex.Model
{
    /// <summary>
    /// Yazarkasada çalışan Yönetici Bilgisi
    /// </summary>
    public class Yonetici
    {
        /// <summary>
        /// Numeric code; the same value appears as YoneticiKodu in the login request.
        /// </summary>
        public int Kod { get; set; }

        public string Sifre { get; set; }
    }
}
