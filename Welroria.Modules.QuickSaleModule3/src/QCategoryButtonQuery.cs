/*
 * Pairs a category's name and numeric id with the routed click handler for it.
 */
using System.Windows;

namespace Welroria.Modules.QuickSaleModule3
{
    public class QCategoryButtonQuery
    {
        public string CategoryName { get; set; }
        public int CategoryId { get; set; }
        public RoutedEventHandler Click { get; set; }
    }
}
