namespace Welroria.Business.Types {
    /// <summary>
    /// Payment method; numbers are explicit and persisted, do not renumber.
    /// </summary>
    public enum PaymentType {
        Nakit = 0,
        Cari = 1,
        Kredi = 2,
        Çek = 3,
        Senet = 4,
        Banka = 5

    }
}
