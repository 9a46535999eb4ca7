using System.Collections;
using System.Reflection;
using MySql.Data.MySqlClient;

namespace Welroria.Infrastructure
{
    /// <summary>
    /// Written for this build: MariaDB 10.6 and later name the three-byte UTF-8 character set
    /// "utf8mb3" (the system catalog, SHOW DATABASES/TABLES), a name that the MySQL connector the
    /// program is built with (6.9.5) does not know, so every such read fails. The name is added to
    /// the connector's character-set table as the "utf8" it stands for. Run once, before the first
    /// connection (from LocalSettings, which every connection string comes from).
    /// </summary>
    internal static class MySqlCharSetAlias
    {
        internal static void Register()
        {
            var map = typeof(MySqlConnection).Assembly.GetType("MySql.Data.MySqlClient.CharSetMap");
            var field = map == null ? null : map.GetField("mapping", BindingFlags.Static | BindingFlags.NonPublic);
            if (field == null)
                return;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(map.TypeHandle);
            var mapping = field.GetValue(null) as IDictionary;
            if (mapping != null && !mapping.Contains("utf8mb3") && mapping.Contains("utf8"))
                mapping["utf8mb3"] = mapping["utf8"];
        }
    }
}
