/*
 * Export takes a MessageDelegate, which is declared beside IWPFMessageView and takes one string,
 * and returns a QProductResult.
 */
namespace Welroria.Domain.Model
{
    public interface IInterPOSProductExportModule
    {
        QProductResult Export(MessageDelegate messageClient);
    }
}
