/*
 * Payment contract exposing the read-only OdemeModulId and Hazir properties plus two
 * request/response calls.
 */
using Welroria.Domain.Model.Model.Payment;

namespace Welroria.Domain.Model
{
    public interface IPaymentModule
    {
        int OdemeModulId { get; }
        ROdemeEkrani OdemeEkrani(QOdemeEkrani odemeEkrani);

        ROdemeSatisOnay OdemeSatisOnay(QOdemeSatisOnay satisOnay);

        bool Hazir { get; }
    }
}
