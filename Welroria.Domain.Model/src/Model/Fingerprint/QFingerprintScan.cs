/*
 * Empty request type with no members, so it carries no data.
 */
namespace Welroria.Domain.Model.Model.Fingerprint
{
    public class QFingerprintScan
    {
    }
}
