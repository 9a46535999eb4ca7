using System.Windows;
using System.Windows.Controls;

namespace Welroria.Modules.WPFSimpleProductModule
{
  /// <summary>
  /// Interaction logic for uc_popupButton.xaml
  /// </summary>
  public partial class uc_popupButton : UserControl
  {
    /// <summary>
    /// The checkbox and header text are set by whoever creates the control.
    /// </summary>
    public uc_popupButton()
    {
      InitializeComponent();
    }
  }
}
