using System.Reflection;
using Welroria.Services.ControlService;

namespace Welroria.Tests
{
    /// <summary>
    /// The one set-up for tests behind the licence gate: puts a licence object into License's own
    /// static state, as a verified licence file would. No key, file or setting is made.
    /// </summary>
    public static class LicenseGate
    {
        static readonly FieldInfo State = typeof(License).GetField("_lic", BindingFlags.NonPublic | BindingFlags.Static);

        public static QLicense Open(QLicense licence)
        {
            State.SetValue(null, licence);
            return licence;
        }

        public static void Close()
        {
            State.SetValue(null, null);
        }
    }
}
