namespace Welroria.Services
{
    /// <summary>
    /// Kinds of till stored in TBL_KASA.Kasa_Cinsi (same numbers as PaymentType: 2 is the
    /// credit card / POS till).
    /// </summary>
    public enum KasaCinsi
    {
        Pos = 2
    }
}
