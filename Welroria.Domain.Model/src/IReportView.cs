/*
 * OpenReport takes an optional untyped filter, null by default, and Name is read-only.
 */
namespace Welroria.Domain.Model
{
    public interface IReportView
    {
        void OpenReport(object filter = null);

        string Name { get; }
    }
}
