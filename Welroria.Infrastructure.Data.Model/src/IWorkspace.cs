using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Infrastructure.Data
{
    /// <summary>
    /// Reads entities from the company database. Query filters and includes are LINQ expressions
    /// over the entity classes, so they run in the database.
    /// </summary>
    public interface IReadOnlyWorkspace : IDisposable
    {
        /// <summary>
        /// The rows of T that match filter (all rows when it is null), with the navigation
        /// properties named by includes loaded with them.
        /// </summary>
        IQueryable<T> Query<T>(Expression<Func<T, bool>> filter = null, params Expression<Func<T, object>>[] includes) where T : class;

        int Count<T>(Expression<Func<T, bool>> filter = null) where T : class;
    }

    /// <summary>
    /// A unit of work over the company database: Add, Refresh (update) and Delete mark changes,
    /// CommitChanges saves them all at once and AbortChanges drops them.
    /// </summary>
    public interface IWorkspace : IReadOnlyWorkspace
    {
        void Add<T>(T entity) where T : class;

        void Add<T>(List<T> entities) where T : class;

        /// <summary>
        /// Marks an entity as changed, also one read elsewhere (for example through Dao), so that
        /// CommitChanges writes its values.
        /// </summary>
        void Refresh<T>(T entity) where T : class;

        void Delete<T>(T entity) where T : class;

        void Delete<T>(Expression<Func<T, bool>> filter) where T : class;

        void DeleteAll<T>() where T : class;

        /// <summary>
        /// Saves every marked change; false when the database refused them (they are then dropped,
        /// as AbortChanges drops them, so the next commit does not meet them again).
        /// </summary>
        bool CommitChanges();

        /// <summary>
        /// Drops every change marked since the last commit.
        /// </summary>
        void AbortChanges();

        /// <summary>
        /// Runs a SQL command at once, outside the unit of work; false when it failed.
        /// </summary>
        bool ExecuteCommand(string sql, params object[] parameters);
    }
}
