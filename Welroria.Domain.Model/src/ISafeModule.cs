/*
 * Contract plus two enums; both enums give Nakit the value 0, but their value 1 has different
 * names, Banka and Kredi.
 */
namespace Welroria.Domain.Model
{
    public interface ISafeModule
    {
        void OpenModule();

        SafeView SelectSafe();

        void OpenTransferModule(QTransferModule transferModule);
    }

    public enum SafePaymentType
    {
        Nakit = 0,
        Banka = 1
    }

    public enum TaxPaymentType
    {
        Nakit = 0,
        Kredi = 1
    }
}
