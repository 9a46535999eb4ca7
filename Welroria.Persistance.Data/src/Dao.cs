using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;

namespace Welroria.Persistance.Data
{
    /// <summary>
    /// One-call reads of the company database. Each call uses a workspace of its own and returns
    /// plain objects already read (navigation properties only where included), which a caller may
    /// change and hand to a workspace (Refresh, Delete) to save.
    /// </summary>
    public static class Dao
    {
        private static readonly ConcurrentDictionary<string, object> cache = new ConcurrentDictionary<string, object>();

        public static List<T> Query<T>(Expression<Func<T, bool>> filter = null, params Expression<Func<T, object>>[] includes) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter, includes).ToList();
            }
        }

        public static List<T> Query<T>(params Expression<Func<T, object>>[] includes) where T : class
        {
            return Query(null, includes);
        }

        public static List<TResult> Query<T, TResult>(Expression<Func<T, bool>> filter, Expression<Func<T, TResult>> selector) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter).Select(selector).ToList();
            }
        }

        public static List<TResult> Select<T, TResult>(Expression<Func<T, TResult>> selector, Expression<Func<T, bool>> filter) where T : class
        {
            return Query(filter, selector);
        }

        public static T Single<T>(Expression<Func<T, bool>> filter, params Expression<Func<T, object>>[] includes) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter, includes).FirstOrDefault();
            }
        }

        /// <summary>
        /// Single, remembered while LocalSettings.DataIsCache is on (for example during a product
        /// sync) until ResetCache; the key holds the filter with the values it captured.
        /// </summary>
        public static T SingleWithCache<T>(Expression<Func<T, bool>> filter, params Expression<Func<T, object>>[] includes) where T : class
        {
            if (!LocalSettings.DataIsCache)
            {
                return Single(filter, includes);
            }
            var key = new StringBuilder(typeof(T).FullName);
            foreach (Expression expression in new Expression[] { filter }.Concat(includes ?? new Expression<Func<T, object>>[0]))
            {
                key.Append('|').Append(CacheKeyWriter.Write(expression));
            }
            return (T)cache.GetOrAdd(key.ToString(), k => Single(filter, includes));
        }

        public static void ResetCache()
        {
            cache.Clear();
        }

        public static TResult Scalar<T, TResult>(Expression<Func<T, TResult>> selector, Expression<Func<T, bool>> filter) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter).Select(selector).FirstOrDefault();
            }
        }

        public static int Count<T>(Expression<Func<T, bool>> filter) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Count(filter);
            }
        }

        /// <summary>
        /// The sum of selector over the rows that match filter; 0 when none match.
        /// </summary>
        public static double Sum<T>(Expression<Func<T, double>> selector, Expression<Func<T, bool>> filter) where T : class
        {
            var nullable = Expression.Lambda<Func<T, double?>>(Expression.Convert(selector.Body, typeof(double?)), selector.Parameters);
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter).Sum(nullable) ?? 0;
            }
        }

        public static List<int> Distinct<T>(Expression<Func<T, bool>> filter, Expression<Func<T, int>> selector) where T : class
        {
            return Distinct<T, int>(filter, selector);
        }

        public static List<string> Distinct<T>(Expression<Func<T, bool>> filter, Expression<Func<T, string>> selector) where T : class
        {
            return Distinct<T, string>(filter, selector);
        }

        private static List<TResult> Distinct<T, TResult>(Expression<Func<T, bool>> filter, Expression<Func<T, TResult>> selector) where T : class
        {
            using (var workspace = WorkspaceFactory.CreateReadOnly())
            {
                return workspace.Query(filter).Select(selector).Distinct().ToList();
            }
        }

        /// <summary>
        /// Raw SQL read; values go in parameters ({0}, {1} ... or named DbParameters).
        /// </summary>
        public static List<TElement> SqlQuery<TElement>(string sql, params object[] parameters)
        {
            using (var workspace = (Workspace)WorkspaceFactory.CreateReadOnly())
            {
                return workspace.SqlQuery<TElement>(sql, parameters);
            }
        }

        /// <summary>
        /// The database server's current date and time.
        /// </summary>
        public static DateTime GetDate()
        {
            using (var workspace = (Workspace)WorkspaceFactory.CreateReadOnly())
            {
                return workspace.SqlQuery<DateTime>(LocalSettings.EnabledCompany != null && LocalSettings.EnabledCompany.DBType == DatabaseType.SQL
                    ? "SELECT GETDATE()"
                    : "SELECT NOW()").First();
            }
        }

        /// <summary>
        /// A date as SQL text, in the form both database types read.
        /// </summary>
        public static string SQLFormatTarih(this DateTime tarih)
        {
            return tarih.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The branch rule: in the first office (head office) every row; in another branch the
        /// rows of that branch and those of the first office. subeId defaults to the enabled
        /// branch.
        /// </summary>
        public static Expression<Func<T, bool>> AddToSube<T>(int? subeId = null) where T : class, ISube
        {
            int sube = subeId ?? LocalSettings.EnabledSubeId;
            var x = Expression.Parameter(typeof(T), "x");
            if (sube == LocalSettings.FirstOfficeId)
            {
                return Expression.Lambda<Func<T, bool>>(Expression.Constant(true), x);
            }
            var subeIdProperty = Expression.Property(x, typeof(T).GetProperty("Sube_Id"));
            return Expression.Lambda<Func<T, bool>>(
                Expression.OrElse(
                    Expression.Equal(subeIdProperty, Expression.Constant(sube)),
                    Expression.Equal(subeIdProperty, Expression.Constant(LocalSettings.FirstOfficeId))),
                x);
        }

        /// <summary>
        /// The branch rule of AddToSube as a SQL condition on the column Sube_Id.
        /// </summary>
        public static string AddToSubeSQL<T>(int firstOfficeId, int subeId) where T : class, ISube
        {
            if (subeId == firstOfficeId)
            {
                return "1=1";
            }
            return string.Format(CultureInfo.InvariantCulture, "Sube_Id={0} OR Sube_Id={1}", subeId, firstOfficeId);
        }

        /// <summary>
        /// Gives a lambda its expression type, for building filters with And and Or.
        /// </summary>
        public static Expression<Func<T, bool>> Ex<T>(Expression<Func<T, bool>> expression)
        {
            return expression;
        }

        /// <summary>
        /// Both conditions; a null one is left out.
        /// </summary>
        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Combine(left, right, Expression.AndAlso);
        }

        /// <summary>
        /// Either condition; a null one is left out.
        /// </summary>
        public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> left, Expression<Func<T, bool>> right)
        {
            return Combine(left, right, Expression.OrElse);
        }

        private static Expression<Func<T, bool>> Combine<T>(Expression<Func<T, bool>> left, Expression<Func<T, bool>> right, Func<Expression, Expression, BinaryExpression> join)
        {
            if (left == null)
            {
                return right;
            }
            if (right == null)
            {
                return left;
            }
            var rightBody = new ParameterReplacer(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
            return Expression.Lambda<Func<T, bool>>(join(left.Body, rightBody), left.Parameters);
        }

        /// <summary>
        /// Posts json to the web service at url and reads its JSON answer as T; default(T) when
        /// the service cannot be reached or its answer cannot be read.
        /// </summary>
        public static T VeriGetir<T>(string url, string json)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return JsonConvert.DeserializeObject<T>(client.UploadString(url, json ?? ""));
                }
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        private class ParameterReplacer : ExpressionVisitor
        {
            private readonly ParameterExpression from;
            private readonly ParameterExpression to;

            public ParameterReplacer(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : base.VisitParameter(node);
            }
        }

        /// <summary>
        /// Writes an expression as text with the values of the variables it captured in place of
        /// their names, so two filters with other values get other cache keys.
        /// </summary>
        private class CacheKeyWriter : ExpressionVisitor
        {
            public static string Write(Expression expression)
            {
                return new CacheKeyWriter().Visit(expression).ToString();
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                if (!(node.Expression is ParameterExpression) && IsConstant(node))
                {
                    object value = Expression.Lambda(node).Compile().DynamicInvoke();
                    return Expression.Constant(JsonConvert.SerializeObject(value, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                }
                return base.VisitMember(node);
            }

            private static bool IsConstant(Expression expression)
            {
                while (expression is MemberExpression)
                {
                    expression = ((MemberExpression)expression).Expression;
                }
                return expression == null || expression is ConstantExpression;
            }
        }
    }
}
