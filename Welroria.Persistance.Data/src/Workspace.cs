/*
 * Wraps one WelroriaContext as a unit of work. Add, Refresh and the Delete overloads only stage
 * changes in the change tracker, and nothing is written until CommitChanges calls SaveChanges. A
 * failed commit is undone in memory by AbortChanges, so the workspace stays usable. Refresh and
 * Delete first ask Tracked for an instance of the same row, because attaching a second object with
 * the same key would throw. ExecuteCommand and SqlQuery go straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.SQL;

namespace Welroria.Persistance.Data
{
    /// <summary>
    /// The unit of work over one WelroriaContext, made by WorkspaceFactory.
    /// </summary>
    public class Workspace : IWorkspace
    {
        private readonly WelroriaContext context;

        public Workspace(WelroriaContext context)
        {
            this.context = context;
        }

        public IQueryable<T> Query<T>(Expression<Func<T, bool>> filter = null, params Expression<Func<T, object>>[] includes) where T : class
        {
            IQueryable<T> query = context.Set<T>();
            // Includes are applied before the filter, and an explicit null array is skipped. The
            // query is returned unexecuted.
            if (includes != null)
            {
                foreach (var include in includes)
                {
                    query = query.Include(include);
                }
            }
            return filter == null ? query : query.Where(filter);
        }

        public int Count<T>(Expression<Func<T, bool>> filter = null) where T : class
        {
            return Query(filter).Count();
        }

        public void Add<T>(T entity) where T : class
        {
            context.Set<T>().Add(entity);
        }

        public void Add<T>(List<T> entities) where T : class
        {
            context.Set<T>().AddRange(entities);
        }

        public void Refresh<T>(T entity) where T : class
        {
            // If the row is not tracked, it is attached and marked Modified, so every column is
            // updated. If a different instance is tracked, that instance takes the values. If this
            // same instance is tracked, nothing is done.
            T tracked = Tracked(entity);
            if (tracked == null)
            {
                context.Set<T>().Attach(entity);
                context.Entry(entity).State = EntityState.Modified;
            }
            else if (!ReferenceEquals(tracked, entity))
            {
                // Another instance of the same row is already tracked here: its values are taken
                // from the one given.
                context.Entry(tracked).CurrentValues.SetValues(entity);
            }
        }

        public void Delete<T>(T entity) where T : class
        {
            T tracked = Tracked(entity);
            if (tracked == null)
            {
                // The row is deleted by its values alone: the object itself may already hang under
                // another document that is added after it (the carry-over moves its rows so).
                tracked = (T)Activator.CreateInstance(entity.GetType());
                // Only writable value-type and string properties are copied, so the new object
                // carries the key but no navigation properties. Activator needs the type to have a
                // parameterless constructor.
                foreach (var property in entity.GetType().GetProperties().Where(x => x.CanWrite && (x.PropertyType.IsValueType || x.PropertyType == typeof(string))))
                {
                    property.SetValue(tracked, property.GetValue(entity));
                }
                context.Set<T>().Attach(tracked);
            }
            context.Set<T>().Remove(tracked);
        }

        public void Delete<T>(Expression<Func<T, bool>> filter) where T : class
        {
            // The matching rows are loaded into memory before they are marked deleted. DeleteAll
            // does the same for the whole table.
            context.Set<T>().RemoveRange(context.Set<T>().Where(filter).ToList());
        }

        public void DeleteAll<T>() where T : class
        {
            context.Set<T>().RemoveRange(context.Set<T>().ToList());
        }

        public bool CommitChanges()
        {
            try
            {
                context.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                // Undoes the staged changes so that the next commit does not retry the same
                // failing save.
                AbortChanges();
                return false;
            }
        }

        public void AbortChanges()
        {
            // ToList copies the entries first, because setting an entry to Detached changes the
            // tracker during the loop. Unchanged and Detached entries are left alone.
            foreach (var entry in context.ChangeTracker.Entries().ToList())
            {
                switch (entry.State)
                {
                    case EntityState.Added:
                        entry.State = EntityState.Detached;
                        break;
                    case EntityState.Modified:
                        entry.CurrentValues.SetValues(entry.OriginalValues);
                        entry.State = EntityState.Unchanged;
                        break;
                    case EntityState.Deleted:
                        entry.State = EntityState.Unchanged;
                        break;
                }
            }
        }

        public bool ExecuteCommand(string sql, params object[] parameters)
        {
            try
            {
                // Runs at once, outside SaveChanges, so AbortChanges cannot undo it.
                context.Database.ExecuteSqlCommand(sql, parameters);
                return true;
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Raw SQL read through this workspace's connection (used by Dao).
        /// </summary>
        public List<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            // Unlike ExecuteCommand, this method catches no errors.
            return context.Database.SqlQuery<TElement>(sql, parameters).ToList();
        }

        public void Dispose()
        {
            context.Dispose();
        }

        /// <summary>
        /// The instance of the entity's row that this workspace already tracks, or null.
        /// </summary>
        private T Tracked<T>(T entity) where T : class
        {
            // An instance that is already attached is its own tracked entry. Otherwise a key is
            // built from the entity's key values and looked up in the state manager, so a detached
            // copy of row 5 finds the row 5 instance that was loaded earlier.
            if (context.Entry(entity).State != EntityState.Detached)
            {
                return entity;
            }
            ObjectContext objectContext = context.ObjContext();
            EntitySet set = objectContext.CreateObjectSet<T>().EntitySet;
            EntityKey key = objectContext.CreateEntityKey(set.EntityContainer.Name + "." + set.Name, entity);
            ObjectStateEntry stateEntry;
            if (objectContext.ObjectStateManager.TryGetObjectStateEntry(key, out stateEntry))
            {
                return stateEntry.Entity as T;
            }
            return null;
        }
    }
}
