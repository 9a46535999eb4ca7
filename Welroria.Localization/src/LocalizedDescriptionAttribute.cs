/*
 * Supplies a description read from the resources each time Description is accessed.
 */
using System;
using System.ComponentModel;
using Welroria.Localization.Properties;

namespace Welroria.Localization
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly String _resourceName;
        public LocalizedDescriptionAttribute(string resourceName)
        {
            _resourceName = resourceName;
        }

        /// <summary>
        /// Without an argument, the resource name is the runtime type name, so a subclass uses its
        /// own class name. A missing resource leaves Description null.
        /// </summary>
        public LocalizedDescriptionAttribute()
        {
            Type type = GetType();
            _resourceName = type.Name;
        }
        public override string Description { get { return Resources.ResourceManager.GetString(_resourceName); } }
    }
}
