// Written for this build from its callers: 011 BPrint, 019 Ticket and 046 DocumentDetailView
// create this dialog with a list of names, show it and read SelectedCardName after OK; the
// IDynamicOptionsView callers read the cancel entry's caption (Ekran_ProductEdit_EscIptal) back.

using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welroria.Localization.Properties;

namespace Welroria.Controls.OptionControl
{
    /// <summary>
    /// One button per option, then the cancel entry. Clicking a button (or Enter on it) closes the
    /// dialog with OK; the cancel entry and Esc also close with OK and give the cancel caption, so
    /// only closing the window leaves DialogResult.Cancel.
    /// </summary>
    public class DynamicOptionsList : MetroForm
    {
        private const int ButtonHeight = 50;

        private IContainer components;
        private Panel panelOptions;
        private MetroButton metroIptal;
        private readonly List<string> options;

        /// <summary>The text of the chosen entry; the cancel caption when cancelled.</summary>
        public string SelectedCardName { get; private set; }

        /// <summary>The index of the chosen option; the option count when cancelled.</summary>
        public int SelectedIndex { get; private set; }

        public DynamicOptionsList(List<string> options)
        {
            this.options = options ?? new List<string>();
            InitializeComponent();

            // Dock Top stacks the last added control on top, so the options are added in reverse
            // to keep the list's order from top to bottom.
            for (int i = this.options.Count - 1; i >= 0; i--)
            {
                MetroButton button = new MetroButton();
                button.Dock = DockStyle.Top;
                button.FontSize = MetroFramework.MetroButtonSize.Tall;
                button.Height = ButtonHeight;
                button.Name = "option" + i;
                button.Tag = i;
                button.Text = this.options[i];
                button.UseSelectable = true;
                button.Click += new EventHandler(this.option_Click);
                this.panelOptions.Controls.Add(button);
            }

            // The window grows with the list up to most of the screen; longer lists scroll.
            int maxHeight = Screen.PrimaryScreen.WorkingArea.Height * 4 / 5;
            int height = this.Padding.Vertical + (this.options.Count + 1) * ButtonHeight + 10;
            this.ClientSize = new Size(this.ClientSize.Width, Math.Min(height, maxHeight));
            this.panelOptions.AutoScroll = true;

            if (this.options.Count > 0)
                this.ActiveControl = this.panelOptions.Controls[this.panelOptions.Controls.Count - 1];
        }

        private void option_Click(object sender, EventArgs e)
        {
            int index = (int)((Control)sender).Tag;
            SelectedIndex = index;
            SelectedCardName = options[index];
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void metroIptal_Click(object sender, EventArgs e)
        {
            SelectedIndex = options.Count;
            SelectedCardName = Resources.Ekran_ProductEdit_EscIptal;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.metroIptal_Click(this, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelOptions = new Panel();
            this.metroIptal = new MetroButton();
            this.SuspendLayout();
            // panelOptions
            this.panelOptions.Dock = DockStyle.Fill;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.TabIndex = 0;
            // metroIptal
            this.metroIptal.Dock = DockStyle.Bottom;
            this.metroIptal.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroIptal.Height = ButtonHeight;
            this.metroIptal.Name = "metroIptal";
            this.metroIptal.TabIndex = 1;
            this.metroIptal.Text = Resources.Ekran_ProductEdit_EscIptal;
            this.metroIptal.UseSelectable = true;
            this.metroIptal.Click += new EventHandler(this.metroIptal_Click);
            // DynamicOptionsList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.panelOptions);
            this.Controls.Add(this.metroIptal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DynamicOptionsList";
            this.Padding = new Padding(10);
            this.Resizable = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
