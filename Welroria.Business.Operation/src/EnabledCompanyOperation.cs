/*
 * Declares an empty class with no members, state or behavior.
 */
namespace Welroria.Business.Operation
{
    public class EnabledCompanyOperation
    {
    }
}
