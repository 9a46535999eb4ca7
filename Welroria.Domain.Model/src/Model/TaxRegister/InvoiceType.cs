namespace Welroria.Domain.Model.Model.TaxRegister
{
    /// <summary>
    /// Invoice kind sent to the fiscal register. The names that take another member's value are
    /// the same kinds under the names the baskets and fiscal modules use.
    /// </summary>
    public enum InvoiceType
    {
        Fatura = 0,
        
        EFatura = 1,
       
        EArsiv = 2,

        PerakendeSatisMakbuzu = 3,

        ETICKET = 4,

        Export = 5,

        EInvoiceSellingList = 6,

        FATURA = Fatura,
        KagitFatura = Fatura,
        ReceiptInfo = Fatura,
        None = Fatura,
        EInvoice = EFatura,
        EBilletInfo = EFatura,
        EArchive = EArsiv,
        EArsivFatura = EArsiv,
        EInvoiceInfo = EArsiv,
        PERAKENDE = PerakendeSatisMakbuzu,
    }
}
