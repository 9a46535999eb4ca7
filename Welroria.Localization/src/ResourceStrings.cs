/*
 * Reads a resource string by name, returning "" instead of null when no resource has that name.
 */
using System.Text;
using Welroria.Localization.Properties;

namespace Welroria.Localization
{
    public class ResourceStrings
    {
        public static string GetString(string _resourceName)
        {
            return Resources.ResourceManager.GetString(_resourceName)??"";
        }
    }
}
