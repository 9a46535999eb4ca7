using System;

namespace Welroria.Infrastructure.Data
{
    /// <summary>
    /// Names the class a generated DTO maps to (Name) and the table it is kept in (TableName).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class MappedClassAttribute : Attribute
    {
        public string Name { get; set; }

        public string TableName { get; set; }
    }
}
