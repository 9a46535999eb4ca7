namespace Welroria.Domain.Model
{
    /// <summary>
    /// Each member has an explicit value, so reordering members leaves their numbers unchanged.
    /// </summary>
    public enum EEInvoiceSenaryoType
    {
        TEMELFATURA = 0,
        TICARIFATURA = 1,
        YOLCUBERABERFATURA = 2,
        TEMELIRSALIYE = 3,
        EARSIVFATURA = 4,
        EMUSTAHSIL = 5,
        IHRACAT = 6,
        KAMU = 7,
        EADISYON = 8,
    }

    /// <summary>
    /// Document direction: sale, return or shipment.
    /// </summary>
    public enum EEInvoiceType
    {
        SATIS = 0,
        IADE = 1,
        SEVK = 2,
    }

    /// <summary>
    /// Print layout choice for invoices.
    /// </summary>
    public enum EInvoicePrintType
    {
        A4 = 0,
        EArsiv = 1,
        EFatura = 2,
        Kamu = 3,
    }
}
