/*
 * OpenView takes a QTaksitQuery and returns nothing.
 */
namespace Welroria.Domain.Model
{
    public interface ITaksitView
    {
        void OpenView(QTaksitQuery propertyQuery);
    }
}
