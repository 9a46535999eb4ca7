namespace Welroria.Domain.Model
{
    /// <summary>
    /// Each member has an explicit value, so reordering members leaves their numbers unchanged.
    /// The names after EADISYON that take another member's value are that scenario under the
    /// names the e-invoice modules use.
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
        EFATURA_YERINE_EIRSALIYE = 9,
        ELIRSALIYE = 10,
        EFATURA = TEMELFATURA,
        EINVOICE = TEMELFATURA,
        EIRSALIYE = TEMELIRSALIYE,
        EIrsaliye = TEMELIRSALIYE,
        EARSIV = EARSIVFATURA,
        EARSIVEFATURA = EARSIVFATURA,
        SERBEST_MESLEK_MAKBUZU = EMUSTAHSIL,
        YOLCUBERABEREMUSTAHSILMAKBUZU = YOLCUBERABERFATURA,
    }

    /// <summary>
    /// Document direction: sale, return or shipment.
    /// </summary>
    public enum EEInvoiceType
    {
        SATIS = 0,
        IADE = 1,
        SEVK = 2,
        Iptal = 3,
        IHRAC_KAYITLI = 4,
        FATURA = SATIS,
        IADEFATURA = IADE,
        IRSALIYE = SEVK,
    }

    /// <summary>
    /// Print layout choice for invoices. The value is also the customer's and the document's
    /// e-invoice type: 1 goes through e-archive (HTML), 2 through e-invoice (XML). The names that
    /// take another member's value are those two paths under the names the modules use.
    /// </summary>
    public enum EInvoicePrintType
    {
        A4 = 0,
        EArsiv = 1,
        EFatura = 2,
        Kamu = 3,
        NoPrint = 4,
        EArchive = EArsiv,
        PaperInvoice = EArsiv,
        HTML = EArsiv,
        PDF = EArsiv,
        IHTAR_FATURASI = EArsiv,
        EInvoice = EFatura,
        PrintedEInvoice = EFatura,
        XML = EFatura,
        PDFResponse = EFatura,
        IADE_FATURASI = EFatura,
    }
}
