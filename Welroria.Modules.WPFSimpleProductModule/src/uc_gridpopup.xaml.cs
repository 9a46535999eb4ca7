/*
 * User control hosting a popup box; clicking its close element sets IsPopupOpen to false, which
 * closes the popup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Welroria.Modules.WPFSimpleProductModule
{
  /// <summary>
  /// Interaction logic for uc_gridPopup.xaml
  /// </summary>
  public partial class uc_gridPopup : UserControl
  {
    public uc_gridPopup()
    {
      InitializeComponent();
    }

    private void popupCloseBtn_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      popupBox.IsPopupOpen=false;
    }
  }
}
