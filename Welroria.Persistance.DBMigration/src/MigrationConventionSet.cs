using System.Linq;
using FluentMigrator.Expressions;
using FluentMigrator.Runner;
using FluentMigrator.Runner.Conventions;

namespace Welroria.Persistance.DBMigration
{
    /// <summary>
    /// Conventions of these migrations under FluentMigrator 7. The runner takes this set when it
    /// scans this assembly for one (ScanIn(...).For.ConventionSet(), or For.All()).
    /// </summary>
    public class MigrationConventionSet : DefaultConventionSet
    {
        public MigrationConventionSet()
        {
            IndexConventions.Insert(0, new UniqueIndexNameConvention());
        }
    }

    /// <summary>
    /// The migrations call Unique() and Indexed() on the same column (mostly Id). FluentMigrator 7
    /// makes an index for each and would name both IX_table_column, which the server refuses as a
    /// duplicate; an unnamed unique index is named UX_table_column instead.
    /// </summary>
    public class UniqueIndexNameConvention : IIndexConvention
    {
        public IIndexExpression Apply(IIndexExpression expression)
        {
            if (string.IsNullOrEmpty(expression.Index.Name) && expression.Index.IsUnique)
            {
                expression.Index.Name = "UX_" + expression.Index.TableName + "_" + string.Join("_", expression.Index.Columns.Select(c => c.Name));
            }
            return expression;
        }
    }
}
