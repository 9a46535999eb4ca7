using Welroria.Localization;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// Payment types for fuel sales. Values follow the order of the members.
    /// </summary>
    public enum EAkaryakitOdemeTuru
    {
        /// <summary>
        /// Nakit
        /// </summary>
        Nakit,
        /// <summary>
        /// Veresiye
        /// </summary>
        Veresiye,
        /// <summary>
        /// Kredi Kartı
        /// </summary>
        Kredi,
        /// <summary>
        /// Kredi Kartı, the same as Kredi
        /// </summary>
        KrediKarti = Kredi,
        /// <summary>
        /// Cari hesaba, the same as Veresiye
        /// </summary>
        Cari = Veresiye
    }
}
