namespace Welroria.Modules.QuickSaleModule
{
    partial class SaleViewFormTerminal
    {
        /// <summary>
        /// Lays the desktop screen out for a handheld: the total stays on top, the side panel and
        /// the shortcut keys are hidden and the search area is kept to the entry line.
        /// </summary>
        private void InitializeTerminalComponent()
        {
            this.SuspendLayout();
            this.panelSag.Controls.Remove(this.totalScreenModernUI1);
            this.totalScreenModernUI1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Panel1.Controls.Add(this.totalScreenModernUI1);
            this.panelSag.Visible = false;
            this.panelSagUst.Width = 120;
            this.metroCustomerName.Visible = false;
            this.splitContainer1.SplitterDistance = 250;
            this._splitSepet.Panel2Collapsed = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.MinimumSize = new System.Drawing.Size(240, 320);
            this.ClientSize = new System.Drawing.Size(480, 640);
            this.ResumeLayout(false);
        }
    }
}
