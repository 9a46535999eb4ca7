// Written for this build: the WPF helpers of ControlChange, moved here unchanged from
// ControlChange.cs so that the WinForms assembly Welroria.Business.Workflows needs no WPF.
// Welroria.Business.Workflows.csproj leaves this file out (Compile Remove); a WPF build compiles it.
using System;
using System.Collections.Generic;

namespace Welroria.Business.Workflows
{
    public static partial class ControlChange
    {
        /// <summary>
        /// WPF control: access is checked through its Dispatcher rather than InvokeRequired, and
        /// Dispatcher.Invoke blocks until the assignment has run.
        /// </summary>
        public static void ChangeGridViewDataSource<T>(System.Windows.Controls.DataGrid gw, List<T> data)
        {
            if (gw.Dispatcher.CheckAccess())
            {
                SetGridViewDataSource(gw, data);
            }
            else {

                gw.Dispatcher.Invoke(new Action(() => SetGridViewDataSource(gw, data)));
            }
        }
        private static void SetGridViewDataSource<T>(System.Windows.Controls.DataGrid gw, List<T> data)
        {
            gw.ItemsSource = data;
            // Refresh forces the view to rebuild, needed when the same list instance is assigned
            // again after its contents changed, since reassigning an equal reference does not
            // notify the grid.
            gw.Items.Refresh();
        }
        /// <summary>
        /// BeginInvoke queues the update and returns at once, even on the UI thread, so the text is
        /// not yet set when this method returns.
        /// </summary>
        public static void ChangeText(System.Windows.Controls.TextBox textBox, string data)
        {
            textBox.Dispatcher.BeginInvoke((System.Threading.ThreadStart)delegate ()
            {
                textBox.Text = data;
            });
        }
        static void SetTextBox(System.Windows.Controls.TextBox textBox, string data)
        {

        }
    }
}
