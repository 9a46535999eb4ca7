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

        /// <summary>A licence with every module of QLicense on.</summary>
        public static QLicense Full()
        {
            var licence = new QLicense();
            foreach (var p in typeof(QLicense).GetProperties())
                if (p.PropertyType == typeof(bool) && p.CanWrite)
                    p.SetValue(licence, true);
            return Open(licence);
        }

        public static void Close()
        {
            State.SetValue(null, null);
        }
    }
}
