// Written for this build from its caller (MainWindow.GrupOlustur, GroupClick): one category
// button that carries its QCategoryButtonQuery in Tag and raises the query's Click.
using System.Windows.Controls;

namespace Welroria.Modules.QuickSaleModule3.user_control
{
    public partial class uc_categoryButton : UserControl
    {
        public uc_categoryButton(QCategoryButtonQuery categoryButtonQuery)
        {
            InitializeComponent();
            CategoryButton.Content = categoryButtonQuery.CategoryName;
            CategoryButton.Tag = categoryButtonQuery;
            CategoryButton.Click += categoryButtonQuery.Click;
        }
    }
}
