/*
 * Lists product units in a read-only grid and returns the chosen unit to the caller through
 * SeciliSatir after closing with DialogResult.OK. Tiles, keys and double-clicks all feed
 * frmProductUnitList_KeyDown. Adding or editing opens frmProductUnitEdit, and deleting calls
 * URUN_BIRIMLER.Delete; each reloads the grid through Yukle only on success.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Localization;
using Welroria.Services.Message;

namespace Welroria.Modules.ProductUnitModule
{
    /// <summary>
    /// The product unit list: F1 new, F2 edit (frmProductUnitEdit), F3 delete, Enter or a
    /// double-click selects the current unit and closes with OK, Esc closes.
    /// </summary>
    public class frmProductUnitList : MetroForm
    {
        private MetroFramework.Controls.MetroGrid metroUnitList;
        private FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Reads the grid's current row at call time, so after an OK close it yields the unit that
        /// was highlighted; it returns null when no row is current.
        /// </summary>
        public ViewBirim SeciliSatir
        {
            get
            {
                return metroUnitList.CurrentRow != null ? metroUnitList.CurrentRow.DataBoundItem as ViewBirim : null;
            }
        }

        public frmProductUnitList()
        {
            InitializeComponent();
            KeyDown += new KeyEventHandler(frmProductUnitList_KeyDown);
            DisplayLanguageOptions.Try(this);
            Yukle();
            // Focus starts on the grid, so arrow keys move the selection right away.
            ActiveControl = metroUnitList;
        }

        /// <summary>
        /// Return and Escape are caught here because the grid would otherwise consume them.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Return || keyData == Keys.Escape)
            {
                frmProductUnitList_KeyDown(this, new KeyEventArgs(keyData));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmProductUnitList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // F1 passes -1 where F2 passes the selected unit's Id; the list reloads only when
                // the dialog returns OK.
                if (new frmProductUnitEdit(-1).ShowDialog(this) == DialogResult.OK)
                    Yukle();
            }
            if (e.KeyData == Keys.F2)
            {
                if (SeciliSatir == null) return;
                if (new frmProductUnitEdit(SeciliSatir.Id).ShowDialog(this) == DialogResult.OK)
                    Yukle();
            }
            if (e.KeyData == Keys.F3)
            {
                if (SeciliSatir == null) return;
                // Deletes without asking first; on failure the list is left as it was and the
                // error text is shown.
                var response = URUN_BIRIMLER.Delete(SeciliSatir.Id);
                if (response.Successful)
                    Yukle();
                else
                    WelroriaMessage.Show(this, response.ErrorMessage);
            }
            if (e.KeyData == Keys.Return)
            {
                // Return with no current row does nothing, so the form never closes with OK and a
                // null SeciliSatir.
                if (SeciliSatir == null) return;
                DialogResult = DialogResult.OK;
                Close();
            }
            if (e.KeyData == Keys.Escape)
                Close();
        }

        private void Yukle()
        {
            GridViewTemplate.Binding<ViewBirim>(metroUnitList, URUN_BIRIMLER.Get(), this);
        }

        private void Tile_Click(object sender, EventArgs e)
        {
            // These tiles store a boxed Keys value in Tag, so a direct cast is enough.
            frmProductUnitList_KeyDown(this, new KeyEventArgs((Keys)((Control)sender).Tag));
        }

        private void metroUnitList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does not
            // select.
            if (e.RowIndex < 0) return;
            frmProductUnitList_KeyDown(this, new KeyEventArgs(Keys.Return));
        }

        private void AddTile(string text, Keys key)
        {
            var tile = new MetroFramework.Controls.MetroTile { Text = text, Tag = key, Size = new System.Drawing.Size(120, 60), TabStop = false };
            tile.Click += new EventHandler(Tile_Click);
            flowLayoutPanel1.Controls.Add(tile);
        }

        private void InitializeComponent()
        {
            metroUnitList = new MetroFramework.Controls.MetroGrid();
            flowLayoutPanel1 = new FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(metroUnitList)).BeginInit();
            SuspendLayout();
            metroUnitList.AllowUserToAddRows = false;
            metroUnitList.AllowUserToDeleteRows = false;
            metroUnitList.ReadOnly = true;
            metroUnitList.MultiSelect = false;
            metroUnitList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            metroUnitList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            metroUnitList.Dock = DockStyle.Fill;
            metroUnitList.Name = "metroUnitList";
            metroUnitList.CellDoubleClick += new DataGridViewCellEventHandler(metroUnitList_CellDoubleClick);
            flowLayoutPanel1.Dock = DockStyle.Bottom;
            flowLayoutPanel1.Height = 70;
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            AddTile("ENTER : Seç", Keys.Return);
            AddTile("F1 : Yeni", Keys.F1);
            AddTile("F2 : Düzenle", Keys.F2);
            AddTile("F3 : Sil", Keys.F3);
            AddTile("ESC : Kapat", Keys.Escape);
            ClientSize = new System.Drawing.Size(700, 450);
            Controls.Add(metroUnitList);
            Controls.Add(flowLayoutPanel1);
            KeyPreview = true;
            Name = "frmProductUnitList";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Birimler";
            ((System.ComponentModel.ISupportInitialize)(metroUnitList)).EndInit();
            ResumeLayout(false);
        }
    }
}
