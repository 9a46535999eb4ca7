/*
 * Code-behind for a popup user control: a left mouse press on its close element sets the popup
 * box's IsPopupOpen to false, hiding the popup.
 */
using MaterialDesignThemes.Wpf;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Welroria.Modules.QuickSaleModule3.Class;

namespace Welroria.Modules.QuickSaleModule3.user_control
{
    public partial class uc_gridPopup : UserControl
    {
        public uc_gridPopup()
        {
            InitializeComponent();
        }

        private void popupCloseBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        
            popupBox.IsPopupOpen = false;
        }
    }
}
