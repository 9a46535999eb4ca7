using Welroria.Localization;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Which code a product is looked up by. The order sets each member's numeric value, so append
    /// new members at the end.
    /// </summary>
    public enum EProductDetectingCodeType
    {
        /// <summary>
        /// Kod üzerinden ürün bulma tipi
        /// </summary>
        Code,
        /// <summary>
        /// Barkod Numarasından ürün bulma
        /// </summary>
        BarCode,
        /// <summary>
        /// Seri numarasında ürün bulma
        /// </summary>
        SerialCode,
        /// <summary>
        /// Parti numarasından ürün buma
        /// </summary>
        LotPartiCode,
    }
}
