/*
 * Collects the entity types a DbContext exposes: each public property typed IDbSet<> or
 * implementing it yields its type argument, in reflection's property order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
namespace Welroria.Modules.BackupModule
{
    public class TP
    {
        public List<Type> GetDbSetProperties(DbContext context)
        {
            List<Type> dbSetTypes = new List<Type>();

            foreach (var property in context.GetType().GetProperties())
            {
                var setType = property.PropertyType;

                // The first test matches IDbSet<T> itself, and GetInterface matches DbSet<T> and
                // other implementers.
                var isDbSet = setType.IsGenericType && (typeof(IDbSet<>)
                    .IsAssignableFrom(setType.GetGenericTypeDefinition()) || setType.GetInterface(typeof(IDbSet<>).FullName) != null);

                if (isDbSet)
                {
                    dbSetTypes.Add(setType.GetGenericArguments()[0].UnderlyingSystemType);
                }
            }

            return dbSetTypes;
        }
    }
}
