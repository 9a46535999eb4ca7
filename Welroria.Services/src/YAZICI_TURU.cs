namespace Welroria.Services
{
    /// <summary>
    /// Printer kinds stored in TBL_YAZICI.Yazici_Turu. The numbers follow the Is* properties of
    /// TBL_YAZICI (1 HTML, 2 port, 3 the file printer that the e-invoice module uses for its
    /// e-Fatura notes, 5 slip/receipt).
    /// </summary>
    public enum YAZICI_TURU
    {
        HTML = 1,
        SERIAL = 2,
        FATURA = 3,
        SERIAL_WITH_FIXED_COMPORT = 5
    }
}
