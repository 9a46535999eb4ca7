/*
 * Carries a product's name, image URL string and code, plus a mouse-button handler for clicks on
 * it.
 */
namespace Welroria.Modules.QuickSaleModule3
{

    public class QProductButtonQuery
    {
        public string ProductName { get; set; }
        public string ProductImageURL { get; set; }
        public string ProductCode { get; set; }
        public System.Windows.Input.MouseButtonEventHandler Click { get; set; }
    }
}
