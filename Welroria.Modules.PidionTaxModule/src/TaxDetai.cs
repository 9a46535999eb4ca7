/*
 * Offers two actions in a small dialog: F1 runs the bank terminal's receipt screen and printing,
 * and F2 toggles the saved UniqueNumarayiHafizadanAl setting. Both buttons route clicks through
 * metroButtonStok_Click, which turns the button's Tag into a key and calls
 * metroButtonStok_KeyDown, so clicks and key presses share one handler.
 */
using BankCommPC;
using MetroFramework.Forms;
using System;
using System.IO.Ports;
using System.Windows.Forms;
namespace Welroria.Modules.PidionTaxModule
{
    public class TaxDetai : MetroForm
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroButtonStok;
        private MetroFramework.Controls.MetroButton metroButton1;
        public TaxDetai()
        {
            InitializeComponent();
            // The label reflects the saved setting when the form opens.
            metroButton1.Text = Settings.Default.UniqueNumarayiHafizadanAl ? "F2 : UNIQUE NUMARAYI HAFIZADAN ALMA" : "F2 : UNIQUE NUMARAYI HAFIZADAN AL";
        }

        /// <summary>
        /// Only metroButtonStok is wired to KeyDown, so the keys work while that button has focus,
        /// and clicks reach here through metroButtonStok_Click.
        /// </summary>
        private void metroButtonStok_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                var button = (MetroFramework.Controls.MetroButton)sender;
                button.Enabled = false;
                var buttonText = button.Text;
                button.Text = "İşlem yapılıyor...";
                // Lets the disabled state and new text paint before ShowAndWaitRcpsAndPrint blocks
                // the UI thread.
                Application.DoEvents();
                Connection.bank.ShowAndWaitRcpsAndPrint();

                button.Enabled = true;
                button.Text = buttonText;

                this.Close();

            }
            if (e.KeyData == Keys.F2)
            {
                // Saved at once so the choice persists across restarts, and the label is updated
                // to match.
                Settings.Default.UniqueNumarayiHafizadanAl = !Settings.Default.UniqueNumarayiHafizadanAl;
                Settings.Default.Save();
                metroButton1.Text = Settings.Default.UniqueNumarayiHafizadanAl ? "F2 : UNIQUE NUMARAYI HAFIZADAN ALMA" : "F2 : UNIQUE NUMARAYI HAFIZADAN AL";
            }

        }

        private void metroButtonStok_Click(object sender, EventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            // The Tag "F1" or "F2" is converted into a Keys value; a button without a Tag would
            // throw here.
            KeyEventArgs event1 = new KeyEventArgs((Keys)kc.ConvertFromString((sender as MetroFramework.Controls.MetroButton).Tag.ToString()));
            metroButtonStok_KeyDown(sender, event1);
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
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            metroButtonStok = new MetroFramework.Controls.MetroButton();
            metroButton1 = new MetroFramework.Controls.MetroButton();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(metroButtonStok);
            flowLayoutPanel1.Controls.Add(metroButton1);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(20, 60);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(595, 305);
            flowLayoutPanel1.TabIndex = 12;
            // 
            // metroButtonStok
            // 
            metroButtonStok.AccessibleName = "Ekran_AnaEkran_Stok";
            metroButtonStok.BackColor = System.Drawing.Color.White;
            metroButtonStok.FontSizeW = 0F;
            metroButtonStok.ForeColor = System.Drawing.SystemColors.HighlightText;
            metroButtonStok.Location = new System.Drawing.Point(3, 3);
            metroButtonStok.Name = "metroButtonStok";
            metroButtonStok.Size = new System.Drawing.Size(224, 74);
            metroButtonStok.TabIndex = 13;
            metroButtonStok.TabStop = false;
            metroButtonStok.Tag = "F1";
            metroButtonStok.Text = "F1 : BANKACILIK MENÜSÜ";
            metroButtonStok.UseCustomBackColor = true;
            metroButtonStok.UseSelectable = true;
            metroButtonStok.Click += metroButtonStok_Click;
            metroButtonStok.KeyDown += metroButtonStok_KeyDown;
            // 
            // metroButton1
            // 
            metroButton1.AccessibleName = "Ekran_AnaEkran_Stok";
            metroButton1.BackColor = System.Drawing.Color.White;
            metroButton1.FontSizeW = 0F;
            metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            metroButton1.Location = new System.Drawing.Point(233, 3);
            metroButton1.Name = "metroButton1";
            metroButton1.Size = new System.Drawing.Size(224, 74);
            metroButton1.TabIndex = 14;
            metroButton1.TabStop = false;
            metroButton1.Tag = "F2";
            metroButton1.Text = "F2 : UNIQUE NUMARAYI HAFIZADAN AL";
            metroButton1.UseCustomBackColor = true;
            metroButton1.UseSelectable = true;
            metroButton1.Click += metroButtonStok_Click;
            // 
            // TaxDetai
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(635, 385);
            Controls.Add(flowLayoutPanel1);
            Name = "TaxDetai";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Detay";
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
