// Written for this build from its callers: IDynamicOptionsView.OpenDynamicInput asks for one value
// under a caption (004 Basket.PaymentReceipt: the instalment count; 019 Ticket: the cover count) and gets the
// typed text back, or null when cancelled.

using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welroria.Localization;

namespace Welroria.Controls.OptionControl
{
    /// <summary>
    /// A caption, one text box, TAMAM and İptal. Enter is OK, Esc cancels.
    /// </summary>
    public class DynamicInput : MetroForm
    {
        private IContainer components;
        private MetroLabel metroCaption;
        private MetroTextBox metroValue;
        private MetroButton metroTamam;
        private MetroButton metroIptal;

        /// <summary>
        /// Value reads the text box live, with no trimming or parsing, and returns the typed text
        /// whichever button closed the form, so callers must check DialogResult to tell OK from
        /// cancel.
        /// </summary>
        public string Value { get { return metroValue.Text; } }

        public DynamicInput(string displayName)
        {
            InitializeComponent();
            // Localization runs after InitializeComponent so it overrides the designer texts; the
            // caption is marked NULL and keeps the text the caller gave.
            DisplayLanguageOptions.Try(this);
            this.metroCaption.Text = displayName;
            // Focus goes to the text box so the user can type at once without clicking it first.
            this.ActiveControl = this.metroValue;
        }

        private void metroTamam_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so ShowDialog returns OK; a modal form closed
            // without it returns Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void metroIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// ProcessCmdKey sees Enter and Esc before the focused text box does, and returning true
        /// consumes the key, so the box never receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.metroTamam_Click(this, null);
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                this.metroIptal_Click(this, null);
                return true;
            }
            // All other keys take the normal path, so typing and Tab still reach the controls.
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

        /// <summary>
        /// The layout fits a 400-wide client area: 20 + 360 + 20 for the caption and box, and 20 +
        /// 175 + 10 + 175 + 20 for the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroCaption = new MetroLabel();
            this.metroValue = new MetroTextBox();
            this.metroTamam = new MetroButton();
            this.metroIptal = new MetroButton();
            this.SuspendLayout();
            // metroCaption
            this.metroCaption.AccessibleDescription = "NULL";
            this.metroCaption.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroCaption.Location = new Point(20, 15);
            this.metroCaption.Name = "metroCaption";
            this.metroCaption.Size = new Size(360, 30);
            this.metroCaption.TabIndex = 0;
            // metroValue
            this.metroValue.CustomButton.Visible = false;
            this.metroValue.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroValue.Location = new Point(20, 50);
            this.metroValue.Name = "metroValue";
            this.metroValue.Size = new Size(360, 30);
            this.metroValue.TabIndex = 1;
            this.metroValue.UseSelectable = true;
            // metroTamam
            this.metroTamam.AccessibleName = "Ekran_ChooseDate_Tamam";
            this.metroTamam.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroTamam.Location = new Point(20, 95);
            this.metroTamam.Name = "metroTamam";
            this.metroTamam.Size = new Size(175, 45);
            this.metroTamam.TabIndex = 2;
            this.metroTamam.Text = "Tamam";
            this.metroTamam.UseSelectable = true;
            this.metroTamam.Click += new EventHandler(this.metroTamam_Click);
            // metroIptal
            this.metroIptal.AccessibleName = "Ekran_ChooseDate_Iptal";
            this.metroIptal.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroIptal.Location = new Point(205, 95);
            this.metroIptal.Name = "metroIptal";
            this.metroIptal.Size = new Size(175, 45);
            this.metroIptal.TabIndex = 3;
            this.metroIptal.Text = "İptal";
            this.metroIptal.UseSelectable = true;
            this.metroIptal.Click += new EventHandler(this.metroIptal_Click);
            // DynamicInput
            this.AccessibleDescription = "NULL";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 160);
            this.Controls.Add(this.metroCaption);
            this.Controls.Add(this.metroValue);
            this.Controls.Add(this.metroTamam);
            this.Controls.Add(this.metroIptal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DynamicInput";
            this.Resizable = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}
