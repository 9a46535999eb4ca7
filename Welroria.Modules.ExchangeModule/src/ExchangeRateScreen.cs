/*
 * Shows a borderless, centered dialog with a read-only currency name and an editable exchange
 * rate. The caller sets CurrencyName and Kur, shows the form, then reads Kur and checks
 * DialogResult.
 */
using Welroria.Business.Convert;
using Welroria.Services.Message;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.ExchangeModule
{
    public class ExchangeRateScreen : Form           
    {
        private IContainer components;
        private Label label2;
        private ToolStripButton toolGeri;
        private TextBox txtDovizTuru;
        private ToolStripButton toolIleri;
        private Label label1;
        private ToolStrip toolStrip1;
        private TextBox txtKur;

        public ExchangeRateScreen()
        {
            InitializeComponent();
        }

        public double Kur
        {
            get 
            {
                if(Translate.TryDouble(txtKur.Text))
                {
                    return Convert.ToDouble(txtKur.Text);
                }
                else
                {
                    WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_KurHat, Welroria.Localization.Properties.Resources.PopupBilgi);
                    // Callers must treat -1 as invalid input. Each read with bad text shows the
                    // message again.
                    return -1;
                }             

            }
            set { txtKur.Text = value.ToString(); }
        }

        public string CurrencyName
        {
            set { txtDovizTuru.Text = value; }
        }

        /// <summary>
        /// DialogResult is set before Close so ShowDialog returns OK for Enter and Cancel for
        /// Escape. Any other key leaves the form open.
        /// </summary>
        private void txtKur_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                DialogResult = DialogResult.OK;
                Close();
            }

            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// The toolbar buttons send fake Enter or Escape key events, so they close the form the
        /// same way the keys do.
        /// </summary>
        private void toolIleri_Click(object sender, EventArgs e)
        {
            txtKur_KeyDown(this, new KeyEventArgs(Keys.Enter));
        }

        private void toolGeri_Click(object sender, EventArgs e)
        {
            txtKur_KeyDown(this, new KeyEventArgs(Keys.Escape));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExchangeRateScreen));
            label2 = new Label();
            txtDovizTuru = new TextBox();
            label1 = new Label();
            toolStrip1 = new ToolStrip();
            toolIleri = new ToolStripButton();
            toolGeri = new ToolStripButton();
            txtKur = new TextBox();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(11, 46);
            label2.Name = "label2";
            label2.Size = new Size(140, 20);
            label2.TabIndex = 10;
            label2.Text = "Evrak Döviz Türü : ";
            // 
            // txtDovizTuru
            // 
            txtDovizTuru.Enabled = false;
            txtDovizTuru.Location = new Point(229, 40);
            txtDovizTuru.Margin = new Padding(4, 5, 4, 5);
            txtDovizTuru.Name = "txtDovizTuru";
            txtDovizTuru.Size = new Size(358, 26);
            txtDovizTuru.TabIndex = 6;
            txtDovizTuru.Text = "AMERIKAN DOLARI";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(11, 11);
            label1.Name = "label1";
            label1.Size = new Size(141, 20);
            label1.TabIndex = 12;
            label1.Text = "Evrak Döviz Kuru : ";
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolIleri, toolGeri });
            toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new Point(0, 84);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RightToLeft = RightToLeft.Yes;
            toolStrip1.Size = new Size(591, 87);
            toolStrip1.TabIndex = 8;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolIleri
            // 
            toolIleri.Image = Welroria.Modules.ExchangeModule.Properties.Resources.ileri2;
            toolIleri.ImageScaling = ToolStripItemImageScaling.None;
            toolIleri.ImageTransparentColor = Color.Magenta;
            toolIleri.Name = "toolIleri";
            toolIleri.Size = new Size(69, 84);
            toolIleri.Text = "İleri";
            toolIleri.TextImageRelation = TextImageRelation.ImageAboveText;
            toolIleri.Click += new EventHandler(toolIleri_Click);
            // 
            // toolGeri
            // 
            toolGeri.Image = Welroria.Modules.ExchangeModule.Properties.Resources.geri3;
            toolGeri.ImageScaling = ToolStripItemImageScaling.None;
            toolGeri.ImageTransparentColor = Color.Magenta;
            toolGeri.Name = "toolGeri";
            toolGeri.Size = new Size(69, 84);
            toolGeri.Text = "Geri";
            toolGeri.TextImageRelation = TextImageRelation.ImageAboveText;
            toolGeri.Click += new EventHandler(toolGeri_Click);
            // 
            // txtKur
            // 
            txtKur.Location = new Point(229, 5);
            txtKur.Margin = new Padding(4, 5, 4, 5);
            txtKur.Name = "txtKur";
            txtKur.Size = new Size(358, 26);
            txtKur.TabIndex = 4;
            txtKur.Text = "2";
            txtKur.TextAlign = HorizontalAlignment.Right;
            txtKur.KeyDown += new KeyEventHandler(txtKur_KeyDown);
            // 
            // ExchangeRateScreen
            // 
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(591, 171);
            Controls.Add(label2);
            Controls.Add(txtDovizTuru);
            Controls.Add(label1);
            Controls.Add(toolStrip1);
            Controls.Add(txtKur);
            Font = new Font("Microsoft Sans Serif", 12F);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "ExchangeRateScreen";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ExchangeScreen";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
