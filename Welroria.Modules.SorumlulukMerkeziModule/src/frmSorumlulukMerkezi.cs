/*
 * Lists QSorumlulukMerkeziClass records fetched by SORUMLULUK_MERKEZI.Getir for the Cari_Id given
 * to the constructor, and lets the user pick, add, edit or delete one. Keys, the four bottom
 * tiles, grid double-clicks and Return all funnel into frmSorumlulukMerkezi_KeyDown, which acts on
 * the key code. F1 and F2 open frmSorumlulukMerkeziEkle and F3 deletes; F13 closes the form with
 * DialogResult.OK while the chosen row is still current. After a successful add, edit or delete,
 * Yukle queries again and rebinds the grid. A right-click menu built from the grid's columns
 * toggles their visibility.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading.Tasks;
using Welroria.Business.Data;
using Welroria.Services.Message;
using Welroria.Business.Templates;
using Welroria.Controls.TitleControl;
using Welroria.Localization.Properties;
using Welroria.Domain.Model;
using Welroria.Services.ControlService;

namespace Welroria.Modules.SorumlulukMerkeziModule
{
    public class frmSorumlulukMerkezi : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Null when the grid has no current row or its bound item is not a
        /// QSorumlulukMerkeziClass; F2 and F3 return early in that case.
        /// </summary>
        public QSorumlulukMerkeziClass SeciliSatir
        {
            get
            {
                return metroSorumlulukList.CurrentRow != null ? metroSorumlulukList.CurrentRow.DataBoundItem as QSorumlulukMerkeziClass : null;
            }
        }

        /// <summary>
        /// Passed unchanged into every query Yukle makes, so each reload uses the same filter.
        /// </summary>
        private int? Cari_Id;

        /// <summary>
        /// Return and Escape are caught here, before the focused control processes them. Return is
        /// sent on to the key handler, which turns it into F13. Escape closes the form without
        /// setting DialogResult.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                frmSorumlulukMerkezi_KeyDown(this, new KeyEventArgs(Keys.Return));
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else
                return false;
        }
        public frmSorumlulukMerkezi(int? Cari_Id)
        {
            InitializeComponent();
            this.Cari_Id = Cari_Id;
            // The first load is started on a task rather than called directly; later reloads from
            // the key handler run on the calling thread.
            Task.Factory.StartNew(Yukle);
            this.KeyDown += new KeyEventHandler(frmSorumlulukMerkezi_KeyDown);
            this.Load += new EventHandler(frmSorumlulukMerkezi_Load);
        }
        private void frmSorumlulukMerkezi_Load(object sender, EventArgs e)
        {
            // When the module has neither an active nor a demo license, an error message is shown
            // and the form closes.
            LicenseResponse Lisans = License.CheckLicense("SorumlulukMerkeziModule");
            if (!Lisans.ActiveLicense && !Lisans.DemoLicense)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                this.Close();
            }
            this.ActiveControl = metroSorumlulukList;
        }

        /// <summary>
        /// Each KeyData matches at most one of these separate ifs. Return re-enters as F13, so
        /// every selection path closes the form the same way.
        /// </summary>
        private void frmSorumlulukMerkezi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F13)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            if (e.KeyData == Keys.F1)
            {
                // The grid is reloaded only when the dialog returns OK; a cancelled dialog leaves
                // the list unchanged.
                if (new frmSorumlulukMerkeziEkle(-1).ShowDialog() == DialogResult.OK)
                {
                    Yukle();
                }
            }
            if (e.KeyData == Keys.F2)
            {
                if (SeciliSatir == null) return;
                if (new frmSorumlulukMerkeziEkle(SeciliSatir.Id).ShowDialog() == DialogResult.OK)
                {
                    Yukle();
                }
            }
            if (e.KeyData == Keys.F3)
            {
                if (SeciliSatir == null) return;
                // The delete runs without a confirmation prompt. If it fails, the grid is not
                // reloaded and Yanit.HataMesaj is shown.
                RSorumlulukMerkeziYanit Yanit = SORUMLULUK_MERKEZI.Sil(SeciliSatir.Id);
                if (Yanit.Basarili)
                {
                    Yukle();
                }
                else
                {
                    WelroriaMessage.Show(this, Yanit.HataMesaj);
                }
            }
            if (e.KeyData == Keys.Return)
            {
                frmSorumlulukMerkezi_KeyDown(sender, new KeyEventArgs(Keys.F13));
            }
        }
        private void Yukle()
        {
            Wait.Show();
            List<QSorumlulukMerkeziClass> list = SORUMLULUK_MERKEZI.Getir(new QSorumlulukMerkeziQuery() { Cari_Id = Cari_Id });
            GridViewTemplate.Binding<QSorumlulukMerkeziClass>(metroSorumlulukList, list, this);
            Wait.Close();
        }

        private void metroEditButton_Click(object sender, EventArgs e)
        {
            KeysConverter KeysC = new KeysConverter();
            // All four tiles share this handler. Each tile's Tag holds a key name; for example
            // "F2" converts to Keys.F2, so clicking that tile acts like pressing F2.
            KeyEventArgs E = new KeyEventArgs((Keys)KeysC.ConvertFromString(((Button)sender).Tag.ToString()));
            this.frmSorumlulukMerkezi_KeyDown(this, E);
        }
        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Items are rebuilt each time the menu opens, so they match the current columns and
            // their visibility; Tag keeps each column's index.
            contextMenu.Items.Clear();
            foreach (DataGridViewColumn item in metroSorumlulukList.Columns)
            {
                ToolStripMenuItem ti = new ToolStripMenuItem();
                ti.Checked = item.Visible;
                ti.Text = item.HeaderText;
                ti.Click += new EventHandler(ti_Click);
                ti.Tag = item.Index;
                contextMenu.Items.Add(ti);
            }
        }
        private void ti_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ti = (ToolStripMenuItem)sender;
            // Uses the Checked state captured when the menu opened: a visible column appears
            // checked, so clicking it hides the column, and clicking an unchecked item shows it.
            metroSorumlulukList.Columns[(int)ti.Tag].Visible = !ti.Checked;
        }

        private void metroSorumlulukList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click selects only when a bound row is current.
            if (SeciliSatir == null) return;
            frmSorumlulukMerkezi_KeyDown(this, new KeyEventArgs(Keys.F13));
        }

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroGrid metroSorumlulukList;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private MetroFramework.Controls.MetroTile metroNewButton;
        private MetroFramework.Controls.MetroTile metroEditButton;
        private MetroFramework.Controls.MetroTile metroDeleteButton;
        private ContextMenuStrip contextMenu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's KeyDown is wired to the same key handler as the form. Each tile's Tag names
        /// the key it stands for, so changing a Tag changes what that tile does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSorumlulukMerkezi));
            this.metroSorumlulukList = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            this.contextMenu = new ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.metroSorumlulukList)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroSorumlulukList
            // 
            this.metroSorumlulukList.AllowUserToAddRows = false;
            this.metroSorumlulukList.AllowUserToDeleteRows = false;
            this.metroSorumlulukList.AllowUserToOrderColumns = true;
            this.metroSorumlulukList.AllowUserToResizeRows = false;
            this.metroSorumlulukList.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroSorumlulukList.BorderStyle = BorderStyle.None;
            this.metroSorumlulukList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.metroSorumlulukList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.metroSorumlulukList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroSorumlulukList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.metroSorumlulukList.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroSorumlulukList.Dock = DockStyle.Fill;
            this.metroSorumlulukList.EnableHeadersVisualStyles = false;
            this.metroSorumlulukList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroSorumlulukList.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroSorumlulukList.Location = new System.Drawing.Point(20, 60);
            this.metroSorumlulukList.Name = "metroSorumlulukList";
            this.metroSorumlulukList.ReadOnly = true;
            this.metroSorumlulukList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.metroSorumlulukList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroSorumlulukList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroSorumlulukList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroSorumlulukList.Size = new System.Drawing.Size(984, 588);
            this.metroSorumlulukList.TabIndex = 12;
            this.metroSorumlulukList.CellDoubleClick += new DataGridViewCellEventHandler(this.metroSorumlulukList_CellDoubleClick);
            this.metroSorumlulukList.KeyDown += new KeyEventHandler(this.frmSorumlulukMerkezi_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new System.Drawing.Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new EventHandler(this.metroEditButton_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleName = "Ekran_CustomerSearch1_Ekle";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.Location = new System.Drawing.Point(147, 3);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new System.Drawing.Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "F1 : Ekle";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new EventHandler(this.metroEditButton_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new System.Drawing.Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "F2 : Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new EventHandler(this.metroEditButton_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new System.Drawing.Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "F3 : Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new EventHandler(this.metroEditButton_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(61, 4);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // frmSorumlulukMerkezi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroSorumlulukList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSorumlulukMerkezi";
            this.Text = "Sorumluluk Merkezi";
            ((System.ComponentModel.ISupportInitialize)(this.metroSorumlulukList)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
