/*
 * Scan needs no input; Match takes a QFingerprintMatch and returns an RFingerprintMatch.
 */
using Welroria.Domain.Model.Model.Fingerprint;

namespace Welroria.Domain.Model
{
    public interface IFingerprintModule
    {
        RFingerprintScan Scan();
        RFingerprintMatch Match(QFingerprintMatch match);
    }
}
