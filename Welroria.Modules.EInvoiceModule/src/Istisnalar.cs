// Written for this build from its callers: EInvoiceModule.IstisnaListesi opens this picker and
// reads SeciliIstisnaKodu after OK, and TevkifatListesi (072's withholding button) picks from the
// withholding rates the same way; the tree declares neither. The exemption list is kept with
// IstisnaEkleDuzenle (F1 new, F2 edit), which nothing else opens.
using MetroFramework.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;

namespace Welroria.Modules.EInvoiceModule
{
    /// <summary>
    /// The active VAT exemption codes (or, with tevkifat, the withholding rates) in a grid.
    /// Enter or a double click picks the row and closes with OK; Esc closes without a choice.
    /// </summary>
    public class Istisnalar : MetroFramework.Forms.MetroForm
    {
        private IContainer components;
        private MetroGrid metroGrid;
        private readonly bool tevkifat;

        /// <summary>The code of the row picked.</summary>
        public string SeciliIstisnaKodu { get; private set; }

        public Istisnalar() : this(false)
        {
        }

        public Istisnalar(bool tevkifat)
        {
            this.tevkifat = tevkifat;
            InitializeComponent();
            this.Text = tevkifat ? "Tevkifat Listesi" : "İstisna Listesi";
            LoadList();
        }

        private void LoadList()
        {
            if (tevkifat)
                metroGrid.DataSource = Dao.Query<TBL_URUN_TEVKIFAT_ORANLARI>(a => true)
                    .OrderBy(a => a.Tevkifat_Kodu)
                    .Select(a => new { Kod = a.Tevkifat_Kodu, Adi = a.Tevkifat_Adi, Oran = a.Tevkifat_Oran }).ToList();
            else
                metroGrid.DataSource = Dao.Query<TBL_EFATURA_ISTISNA_KOD>(a => a.Aktif)
                    .OrderBy(a => a.Istisna_Kodu)
                    .Select(a => new { Kod = a.Istisna_Kodu, Adi = a.Istisna_Adi }).ToList();
        }

        private string CurrentCode()
        {
            if (metroGrid.CurrentRow == null)
                return null;
            return Convert.ToString(metroGrid.CurrentRow.Cells["Kod"].Value);
        }

        private void Pick()
        {
            string code = CurrentCode();
            if (string.IsNullOrEmpty(code))
                return;
            SeciliIstisnaKodu = code;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Pick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (!tevkifat && (keyData == Keys.F1 || keyData == Keys.F2))
            {
                string code = keyData == Keys.F1 ? "" : CurrentCode();
                using (var edit = new IstisnaEkleDuzenle(code ?? ""))
                {
                    if (edit.ShowDialog(this) == DialogResult.OK)
                        LoadList();
                }
                // The closed dialog took the keyboard focus with it; the list takes it back.
                metroGrid.Focus();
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
            this.components = new Container();
            this.metroGrid = new MetroGrid();
            ((ISupportInitialize)(this.metroGrid)).BeginInit();
            this.SuspendLayout();
            // metroGrid
            this.metroGrid.AllowUserToAddRows = false;
            this.metroGrid.AllowUserToDeleteRows = false;
            this.metroGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.metroGrid.Dock = DockStyle.Fill;
            this.metroGrid.MultiSelect = false;
            this.metroGrid.Name = "metroGrid";
            this.metroGrid.ReadOnly = true;
            this.metroGrid.RowHeadersVisible = false;
            this.metroGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid.TabIndex = 0;
            this.metroGrid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
            // Istisnalar
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.metroGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Istisnalar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.metroGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
