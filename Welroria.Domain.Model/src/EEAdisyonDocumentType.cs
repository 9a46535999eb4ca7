/*
 * Enum of three document types, EFATURA, EARSIV_FATURA and SATIS_FISI, numbered 0 to 2.
 */
namespace Welroria.Domain.Model
{
    public enum EEAdisyonDocumentType
    {
        EFATURA,
        EARSIV_FATURA,
        SATIS_FISI
    }
}
