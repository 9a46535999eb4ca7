using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Welroria.Infrastructure.Data.SQL
{
    public static class DbContextExtensions
    {
        /// <summary>
        /// The ObjectContext under a DbContext. Reaching it sets the context up (the model is built
        /// and the database initializer runs), so the connection is used at that point.
        /// </summary>
        public static ObjectContext ObjContext(this DbContext context)
        {
            return ((IObjectContextAdapter)context).ObjectContext;
        }
    }
}
