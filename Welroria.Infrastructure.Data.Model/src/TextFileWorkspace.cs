/*
 * Maps entity objects to and from tables of one DataSet that is kept as XML with its schema. Each
 * table is named after the entity type's full name, and each column after a property name. The
 * Data property loads the set the first time it is used, so All, Add, DeleteAll and CommitChanges
 * all share one in-memory copy. Nothing reaches the file until CommitChanges writes the whole set
 * back. Add creates a missing table through Table, while All and DeleteAll treat a missing table
 * as empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Welroria.Infrastructure.Data.Text
{
    /// <summary>
    /// A workspace kept in one file (a backup file): the rows of each entity type as a table of
    /// their plain values (numbers, text, dates ...; navigation properties are not kept). The file
    /// is read when its rows are first used (a restore of statement files makes one and never reads
    /// it) and written by CommitChanges.
    /// </summary>
    public class TextFileWorkspace
    {
        private readonly string path;
        private readonly bool readOnly;
        /// <summary>
        /// Null until Data is first read; after that every call works on this same instance.
        /// </summary>
        private DataSet data;

        public TextFileWorkspace(string path, bool readOnly)
        {
            this.path = path;
            this.readOnly = readOnly;
        }

        private DataSet Data
        {
            get
            {
                if (data == null)
                {
                    data = new DataSet("Workspace");
                    // With no file yet the set starts empty, so a first Add followed by
                    // CommitChanges creates the file.
                    if (File.Exists(path))
                    {
                        // ReadSchema restores the column types that WriteSchema stored, so values
                        // come back as their typed values rather than as text.
                        data.ReadXml(path, XmlReadMode.ReadSchema);
                    }
                }
                return data;
            }
        }

        public List<T> All<T>() where T : class
        {
            var list = new List<T>();
            DataTable table = Data.Tables[typeof(T).FullName];
            if (table == null)
            {
                return list;
            }
            // Only properties with a matching column are set, so a property the file has no column
            // for keeps its constructor default.
            var properties = Properties(typeof(T)).Where(p => table.Columns.Contains(p.Name)).ToList();
            foreach (DataRow row in table.Rows)
            {
                // Requires a public parameterless constructor on T, otherwise this throws.
                T entity = Activator.CreateInstance<T>();
                foreach (var property in properties)
                {
                    object value = row[property.Name];
                    if (value == DBNull.Value)
                    {
                        continue;
                    }
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Enums are stored as their underlying integer, so a stored 2 becomes the
                    // member whose value is 2; for a nullable enum the underlying enum type is
                    // used.
                    property.SetValue(entity, type.IsEnum ? Enum.ToObject(type, value) : value);
                }
                list.Add(entity);
            }
            return list;
        }

        public void Add<T>(List<T> entities) where T : class
        {
            DataTable table = Table(typeof(T));
            var properties = Properties(typeof(T)).ToList();
            foreach (T entity in entities)
            {
                DataRow row = table.NewRow();
                foreach (var property in properties)
                {
                    object value = property.GetValue(entity);
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Null becomes DBNull, and an enum is converted to its underlying integer type
                    // to match the column type chosen in Table.
                    row[property.Name] = value == null ? DBNull.Value : type.IsEnum ? Convert.ChangeType(value, Enum.GetUnderlyingType(type)) : value;
                }
                // Rows have no key, so adding the same entity twice gives two rows.
                table.Rows.Add(row);
            }
        }

        public void DeleteAll<T>() where T : class
        {
            DataTable table = Data.Tables[typeof(T).FullName];
            if (table != null)
            {
                // The table and its columns stay; only the rows go, and the file changes only at
                // CommitChanges.
                table.Rows.Clear();
            }
        }

        public bool CommitChanges()
        {
            // In read-only mode, changes stay in memory and are never written.
            if (readOnly)
            {
                return false;
            }
            try
            {
                Data.WriteXml(path, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private DataTable Table(Type type)
        {
            DataTable table = Data.Tables[type.FullName];
            if (table == null)
            {
                table = Data.Tables.Add(type.FullName);
                foreach (var property in Properties(type))
                {
                    Type columnType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    // Enum columns use the underlying integer type, matching what Add writes and
                    // what All converts back.
                    table.Columns.Add(property.Name, columnType.IsEnum ? Enum.GetUnderlyingType(columnType) : columnType);
                }
            }
            return table;
        }

        /// <summary>
        /// The read-write properties that hold plain values.
        /// </summary>
        private static IEnumerable<PropertyInfo> Properties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .Where(p =>
                {
                    // A Nullable<T> counts as its T, so int? passes the same test as int.
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                        || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
                });
        }
    }
}
