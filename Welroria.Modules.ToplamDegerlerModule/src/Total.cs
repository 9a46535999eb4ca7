/*
 * Shows a row of titled total labels, each value starting at "0".
 */
using System.Windows.Forms;

namespace Welroria.Modules.ToplamDegerlerModule {
    public partial class Total : UserControl {
        public Total() {
            // Builds the labels; the value labels are public so other code can update them.
            InitializeComponent();
        }
    }
}
