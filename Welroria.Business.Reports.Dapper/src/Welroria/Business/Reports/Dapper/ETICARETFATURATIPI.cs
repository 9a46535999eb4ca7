namespace Welroria.Business.Reports.Dapper
{
    /// <summary>
    /// Values of the document's Yazdir column. 4 marks a document saved for the cash register and
    /// still waiting for its fiscal print (PrintingStatus.TAX_POS; EVRAK.YazarkasaAskidaKalanEvrakSil).
    /// </summary>
    public enum ETICARETFATURATIPI
    {
        YAZARKASA_GECICI = 4
    }
}
