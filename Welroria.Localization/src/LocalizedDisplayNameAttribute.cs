/*
 * Supplies a property's display name, read from the resources on each access under the thread's
 * current UI culture.
 */
using System;
using Welroria.Infrastructure;
using System.ComponentModel;
using Welroria.Localization.Properties;

namespace Welroria.Localization
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string _resourceName;
        public string ResourceName
        {
            get
            {
                return _resourceName;
            }
        }

        /// <summary>
        /// Attribute instances are created when code reads them by reflection, so
        /// LocalSettings.UpdateThreadLanguage runs then, once per instance. The parameterless
        /// constructor below skips that call.
        /// </summary>
        public LocalizedDisplayNameAttribute(string resourceName)
        {
            _resourceName = resourceName;

            LocalSettings.UpdateThreadLanguage();
        }

        public LocalizedDisplayNameAttribute()
        {
            Type type = GetType();

            _resourceName = type.Name;
        }

        /// <summary>
        /// A missing resource yields null here, unlike ResourceStrings.GetString, which substitutes
        /// an empty string.
        /// </summary>
        public override string DisplayName { get { return Resources.ResourceManager.GetString(_resourceName); } }
    }
}
