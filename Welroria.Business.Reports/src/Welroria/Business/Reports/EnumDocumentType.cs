using Welroria.Business.Types;

namespace Welroria.Business.Reports
{
    /// <summary>
    /// Document kinds that ProductDetailReport leaves out, as stored in Evrak_Tipi.
    /// </summary>
    public enum EnumDocumentType
    {
        DepoTransfers = EVRAK_TURLERI.DepoTransfer,

        /// <summary>
        /// Distribution documents. No document kind of this program (EVRAK_TURLERI) is one, so
        /// this value matches no stored document and leaves every document in the report.
        /// </summary>
        Dağıtım = -2
    }
}
