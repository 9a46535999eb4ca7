// Written for this build from its callers (no such part was in the first commit): lists of objects
// turned into DataTables for exports, print templates and labels, and small reflection helpers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Welroria.Business.Convert
{
    public static class Converting
    {
        /// <summary>
        /// One column per readable public property of T, named by its display name (the grid
        /// caption, e.g. a LocalizedDisplayName) or, without one, by the property name, with the
        /// property name in its Namespace; one row per
        /// item, null values as DBNull. Given column names (the captions or property names a grid
        /// shows) limit the table to those columns, in the order given.
        /// </summary>
        public static DataTable LINQToDataTable<T>(this IEnumerable<T> list, IEnumerable<string> columnNames = null)
        {
            DataTable table = new DataTable();
            List<PropertyInfo> properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            if (columnNames != null)
            {
                List<PropertyInfo> chosen = new List<PropertyInfo>();
                foreach (string name in columnNames)
                {
                    PropertyInfo property = properties.FirstOrDefault(p => GetDisplayName(p) == name)
                        ?? properties.FirstOrDefault(p => p.Name == name);
                    if (property != null && !chosen.Contains(property))
                    {
                        chosen.Add(property);
                    }
                }
                properties = chosen;
            }

            List<KeyValuePair<PropertyInfo, DataColumn>> columns = new List<KeyValuePair<PropertyInfo, DataColumn>>();
            foreach (PropertyInfo property in properties)
            {
                string name = GetDisplayName(property);
                // Two properties with one caption: the second keeps its property name.
                if (table.Columns.Contains(name))
                {
                    name = property.Name;
                }
                if (table.Columns.Contains(name))
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // The property name, which the print layouts name as a grid column's field, is kept
                // in Namespace, as the screens' own print tables keep it (055).
                DataColumn dataColumn = table.Columns.Add(name, type);
                dataColumn.Namespace = property.Name;
                columns.Add(new KeyValuePair<PropertyInfo, DataColumn>(property, dataColumn));
            }

            if (list != null)
            {
                foreach (T item in list)
                {
                    DataRow row = table.NewRow();
                    foreach (KeyValuePair<PropertyInfo, DataColumn> column in columns)
                    {
                        row[column.Value] = (item == null ? null : column.Key.GetValue(item, null)) ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// The property's display name (DisplayName or LocalizedDisplayName), or its name when it
        /// has none.
        /// </summary>
        public static string GetDisplayName(PropertyInfo property)
        {
            DisplayNameAttribute attribute = (DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(DisplayNameAttribute), true);
            string name = attribute == null ? null : attribute.DisplayName;
            return string.IsNullOrEmpty(name) ? property.Name : name;
        }

        /// <summary>
        /// The value of the object's public property with that name (in any letter case), or null
        /// when the object or the property is missing.
        /// </summary>
        public static object GetValuePropertyObj(object obj, string propertyName)
        {
            if (obj == null || string.IsNullOrEmpty(propertyName))
            {
                return null;
            }
            PropertyInfo property = obj.GetType().GetProperty(propertyName.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null || !property.CanRead || property.GetIndexParameters().Length > 0)
            {
                return null;
            }
            return property.GetValue(obj, null);
        }

        public static string ByteArrayToBase64(byte[] bytes)
        {
            return System.Convert.ToBase64String(bytes);
        }
    }
}
