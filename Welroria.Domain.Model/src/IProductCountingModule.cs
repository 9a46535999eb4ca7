/*
 * ProductCountingModule receives WinForms controls, a DataGridView, a store string, a Form and a
 * ComboBox; the other three calls take no arguments.
 */
using System.Windows.Forms;

namespace Welroria.Domain.Model
{
    public interface IProductCountingModule
    {
        void ProductCountingModule(Control ProductCodeBox, Control AmountBox, Control LabelProductCode, Control LabelProductStock, Control LabelProductName, Control LabelProductOldStock, DataGridView ProductListView, string Store, Control DocumentIdBox, Form mainForm, ComboBox GroupControl);

        void EndCounting();

        void EnumeratedProductZeroChanged();

        void EnumeratedProductList();
    }
}
