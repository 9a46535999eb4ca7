/*
 * Supplies a designer category read from the resources under a fixed name.
 */
using System.ComponentModel;
using Welroria.Localization.Properties;

namespace Welroria.Localization
{
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        private readonly string _resourceName;

        public LocalizedCategoryAttribute(string resourceName) { _resourceName = resourceName; }

        /// <summary>
        /// The incoming value is ignored. CategoryAttribute calls this once, caches the result, and
        /// keeps its own text if null comes back.
        /// </summary>
        protected override string GetLocalizedString(string value) { return Resources.ResourceManager.GetString(_resourceName); }
    }
}
