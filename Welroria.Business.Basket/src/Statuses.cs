namespace Welroria.Business.Types
{
    /// <summary>
    /// Value of QDocument.Printing (TBL_EVRAK.Yazdir) that the basket sets before the fiscal
    /// register prints: 4 marks a document still waiting for the register (EVRAK
    /// YazarkasaAskidaKalanEvrakSil cancels those left over); StatusTaxPrinting sets 1 once printed.
    /// </summary>
    public enum PrintingStatus
    {
        TAX_POS = 4
    }

    /// <summary>
    /// File kinds of Basket.DocumentTempSaveChanges(type): 0 is the basket's own power-cut file
    /// (1 is the sale-view file).
    /// </summary>
    public static class TempDocumentStatus
    {
        public const int Temp = 0;
    }
}
