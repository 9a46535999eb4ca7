/*
 * Builds the shared layout of the parameter pages. Build puts a title label and the given rows
 * into a scrolling, top-down panel docked over the page, and returns that panel. Most pages then
 * pass the panel to UserController.LoadUserControl. Toggle and Text create the rows at fixed
 * heights.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    /// <summary>
    /// Lays out a parameter page the way the designed pages are laid out: a top-down panel with
    /// the page title and one ToggleParameters/TextParameters row per parameter.
    /// UserController.LoadUserControl binds the rows afterwards.
    /// </summary>
    internal static class ParameterPage
    {
        public static FlowLayoutPanel Build(UserControl page, string title, params Control[] rows)
        {
            var panel = new FlowLayoutPanel();
            // Both layouts stay suspended while children are added, so positions are worked out
            // once; ResumeLayout(false) skips an immediate layout pass.
            panel.SuspendLayout();
            page.SuspendLayout();
            panel.AutoScroll = true;
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            // With TopDown flow and no wrapping, every row stays in a single column, and
            // AutoScroll scrolls once the rows are taller than the page.
            panel.WrapContents = false;
            panel.Name = "flowLayoutPanel1";

            var label = new MetroFramework.Controls.MetroLabel();
            label.AccessibleDescription = "NULL";
            label.FontSize = MetroFramework.MetroLabelSize.Tall;
            label.FontSizeW = 18F;
            label.Size = new Size(543, 33);
            label.Text = title;
            label.TextAlign = ContentAlignment.MiddleCenter;
            panel.Controls.Add(label);

            foreach (var row in rows)
            {
                row.BackColor = Color.White;
                // Each row is forced to the title's width of 543, whatever width it was made with;
                // its height is kept.
                row.Width = 543;
                panel.Controls.Add(row);
            }

            page.Controls.Add(panel);
            page.Size = new Size(554, 456);
            panel.ResumeLayout(false);
            page.ResumeLayout(false);
            return panel;
        }

        public static ToggleParameters Toggle(string displayName, string parameterName)
        {
            return new ToggleParameters() { DisplayName = displayName, ParameterName = parameterName, Size = new Size(543, 38) };
        }

        public static TextParameters Text(string displayName, string parameterName, string description = "")
        {
            return new TextParameters() { APropertyDisplayName = displayName, APropertyParameterName = parameterName, APropertyParameterDescription = description, Size = new Size(543, 36) };
        }
    }
}
