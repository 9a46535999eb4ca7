/*
 * Carries two fingerprint byte arrays, FingerprintFirst and FingerprintSecond, as plain
 * properties.
 */
namespace Welroria.Domain.Model.Model.Fingerprint
{
    public class QFingerprintMatch
    {
        public byte[] FingerprintFirst { get; set; }

        public byte[] FingerprintSecond { get; set; }
    }
}
