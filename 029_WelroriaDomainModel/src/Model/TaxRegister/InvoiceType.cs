namespace Welroria.Domain.Model.Model.TaxRegister
{
    /// <summary>
    /// Invoice kind sent to the fiscal register.
    /// </summary>
    public enum InvoiceType
    {
        Fatura = 0,
        
        EFatura = 1,
       
        EArsiv = 2,
    }
}
