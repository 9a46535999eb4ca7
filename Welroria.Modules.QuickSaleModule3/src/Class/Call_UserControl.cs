/*
 * Replaces whatever a WPF Grid holds with one given user control, so the grid then shows only that
 * control.
 */
namespace Welroria.Modules.QuickSaleModule3.Class
{
    class Call_UserControl
    {
        public static void  call_UC( System.Windows.Controls.Grid targetGrid , System.Windows.Controls.UserControl user_control)
        {
            if (targetGrid.Children.Count > 0)
            {
                // Clearing first keeps the new control as the grid's only child.
                targetGrid.Children.Clear();
                targetGrid.Children.Add(user_control);
            }
            else
            {
                targetGrid.Children.Add(user_control);
            }
        }

    }
}
