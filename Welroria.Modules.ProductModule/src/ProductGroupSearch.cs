/*
 * Shows product groups in a master-detail grid and lets the user select, add, edit, delete, export
 * to Excel, or clear a group's products, using function keys or the tiles along the bottom. Every
 * path ends in Form_KeyDown: ProcessCmdKey forwards each key to it, and the tile click handler
 * turns a tile's Tag into the matching key. SelectedRows reads the focused row of whichever grid
 * view has focus, and the edit, delete and product-clearing branches depend on it. After an add,
 * an edit or a successful delete, RefreshData empties ChildRow and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.DevExpressTemplate;
using Welroria.Business.Templates;
using Welroria.Controls.TitleControl;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Welroria.Modules.ProductModule
{
    public class ProductGroupSearch : MetroForm
    {
        private IContainer components;
        private ToolStripMenuItem rEÇETEToolStripMenuItem;
        private ToolStripMenuItem rEÇETELİÜRÜNLİSTESİToolStripMenuItem;
        private ContextMenuStrip contextExcelMenu;
        private ContextMenuStrip contextMenuStrip1;
        private MetroTile metroSelect;
        private MetroTile metroNewButton;
        private MetroTile metroEditButton;
        private MetroTile metroDeleteButton;
        private MetroTile metroRecete;
        private FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private MetroTile metroTile1;

        /// <summary>
        /// Child views are added each time their focus changes, never removed one by one, and
        /// cleared only by RefreshData.
        /// </summary>
        public List<GridView> ChildRow = new List<GridView>();
        public ProductGroupSearch()
        {
            InitializeComponent();
            RefreshData();
        }

        /// <summary>
        /// Null when no view has focus or when the focused row is not a ViewGroup. The F2, F3 and
        /// F5 branches stop early in that case.
        /// </summary>
        public ViewGroup SelectedRows
        {
            // The focused row is read from whichever view currently has focus, using that view's
            // own focused row handle.
            get { var view = gridControl1.FocusedView as ColumnView; return view == null ? null : view.GetRow(view.FocusedRowHandle) as ViewGroup; }
        }


        void RefreshData()
        {
            // Rebinding replaces the detail views, so the old entries in ChildRow no longer apply.
            ChildRow.Clear();
            // The group list is fetched again on every call, so each refresh shows the data as it
            // is stored at that moment.
            DevGridViewTemplate.Binding<ViewGroup>(gridControl1, gridView1, GRUPLAR.GetGroupsV2("", false), this);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys and each branch tests exact equality, so Shift+F2 is
            // not equal to Keys.F2 and runs no branch.
            if (e.KeyData == Keys.Escape)
                Close();
            // F13 is not on a normal keyboard. It is the tag of the select tile, so clicking that
            // tile closes the form.
            if (e.KeyData == Keys.F13)
                Close();

            if (e.KeyData == Keys.F1)
            {
                // An id of 0 opens the dialog to add a new group rather than edit one.
                new ProductGroupNew(0).ShowDialog();
                RefreshData();
            }
            // F1 and F4 need no selection. The edit, delete and product-clearing keys do nothing
            // when SelectedRows is null.
            if ((e.KeyData == Keys.F2 || e.KeyData == Keys.F3 || e.KeyData == Keys.F5) && SelectedRows == null)
                return;
            if (e.KeyData == Keys.F2)
            {
                new ProductGroupNew(SelectedRows.Id).ShowDialog();
                RefreshData();
            }
            if (e.KeyData == Keys.F3)
            {
                Wait.Show();
                // The grid is rebuilt only when the delete succeeds. On failure the rows stay as
                // they were and the returned error message is shown.
                GRUPLAR.AddGroupResponse response = GRUPLAR.Delete(SelectedRows.Id);
                if (response.Successful)
                    RefreshData();
                else WelroriaMessage.Show(this, response.ErrorMessage);
                Wait.Close();
            }

            if (e.KeyData == Keys.F4)
            {
                var baseUrl = Environment.CurrentDirectory + @"\Excel\";
                if (!Directory.Exists(baseUrl))
                {
                    Directory.CreateDirectory(baseUrl);
                }
                // The file name comes from the form caption, for example "Gruplar" gives
                // Excel\Gruplar.xls under the current directory.
                var path = baseUrl + Text + ".xls";
                if (File.Exists(path))
                {
                    // Any earlier export with the same name is removed before writing the new one.
                    File.Delete(path);
                }
                // Only gridView1, the master level, is exported. Rows in expanded detail views are
                // not part of the export.
                gridView1.ExportToXls(path);
                // The exported file opens in whatever program is registered for .xls files.
                System.Diagnostics.Process.Start(path);
            }
            if (e.KeyData == Keys.F5)
            {
                // The group's products are deleted only after the user confirms. Declining shows
                // the failure message.
                if (WelroriaMessage.Show(this, SelectedRows.Grup_Isim + " isimli grubun ürünleri silinecektir. Kabul ediyor musunuz?", "Bilgi") == DialogResult.OK)
                {
                    Wait.Show();
                    GRUPLAR.AddGroupResponse response = GRUPLAR.UrunleriSil(SelectedRows.Id);
                    if (response.Successful)
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                    else WelroriaMessage.Show(this, response.ErrorMessage);
                    Wait.Close();
                }
                else WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }


        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
           
            // Returning true marks every key as handled, so child controls such as the grid never
            // receive keystrokes. Every key goes through Form_KeyDown instead.
            Form_KeyDown(this, new KeyEventArgs(keyData));
            return true;
        }

        private void metroRecete_Click(object sender, EventArgs e)
        {
            object send = sender;
            // A sender that is not a Button is cast to ToolStripMenuItem, so every control wired
            // to this handler must be one of those two types.
            var tag = sender is Button ? ((Button) sender).Tag : ((ToolStripMenuItem) sender).Tag;
            // Tags starting with "_" (for example "_X" and "_U") mark items that have no key
            // action and are ignored here.
            if(tag.ToString().StartsWith("_"))return;
            // A tag such as "F2" is parsed into Keys.F2, so clicking a tile runs the same branch
            // as pressing that key.
            KeysConverter k = new KeysConverter();
            KeyEventArgs key=null;
            if (send is Button) key = new KeyEventArgs((Keys) (k.ConvertFromString(((Button)sender).Tag.ToString())));
            if (send is ToolStripMenuItem) key = new KeyEventArgs((Keys)(k.ConvertFromString((((ToolStripMenuItem)sender).Tag.ToString()))));
            Form_KeyDown(this, key);
        }

        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var detailView = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            // The handler is attached each time a row is expanded. It is the only place where a
            // detail view is added to ChildRow.
            detailView.FocusedRowChanged += childView_FocusedRowChanged;
            var levelIndex = 0;
            // The row-count check uses the master's focused row and relation 0. It does not use
            // e.RowHandle or e.RelationIndex, which belong to the row that was just expanded.
            var levelView = (ColumnView)gridView1.GetDetailView(gridView1.FocusedRowHandle, levelIndex);
            // If the focused master row has no detail rows, no child row is focused.
            if (levelView == null) return;
            if (levelView.DataRowCount == 0)
            {
                return;
            }
            
            detailView.Focus();
            // Moving the focus to row 1 and then back to row 0 makes FocusedRowChanged fire even
            // when row 0 already had focus. This puts the detail view into ChildRow, so
            // SelectedRows reads from it.
            detailView.FocusedRowHandle = detailView.GetRowHandle(1);
            detailView.FocusedRowHandle = detailView.GetRowHandle(0);
        }
        private void childView_LostFocus(object sender, EventArgs e)
        {
        }

        private void childView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var detailView = sender as GridView;
            ChildRow.Add(detailView);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two context menus, so disposing it also releases them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each tile's Tag names the key its click simulates: Seç is F13, Ekle is F1, Düzenle is
        /// F2, Sil is F3, Excel is F4 and Ürünleri sil is F5. All six tiles use metroRecete_Click.
        /// The form's KeyDown event is also wired to Form_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductGroupSearch));
            this.rEÇETEToolStripMenuItem = new ToolStripMenuItem();
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem = new ToolStripMenuItem();
            this.contextExcelMenu = new ContextMenuStrip(this.components);
            this.metroSelect = new MetroTile();
            this.metroNewButton = new MetroTile();
            this.metroEditButton = new MetroTile();
            this.metroDeleteButton = new MetroTile();
            this.metroRecete = new MetroTile();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new GridView();
            this.metroTile1 = new MetroTile();
            this.contextExcelMenu.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // rEÇETEToolStripMenuItem
            // 
            this.rEÇETEToolStripMenuItem.Name = "rEÇETEToolStripMenuItem";
            this.rEÇETEToolStripMenuItem.Size = new Size(189, 42);
            this.rEÇETEToolStripMenuItem.Tag = "_X";
            this.rEÇETEToolStripMenuItem.Text = "EXPORT";
            // 
            // rEÇETELİÜRÜNLİSTESİToolStripMenuItem
            // 
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Name = "rEÇETELİÜRÜNLİSTESİToolStripMenuItem";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Size = new Size(189, 42);
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Tag = "_U";
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem.Text = "IMPORT";
            // 
            // contextExcelMenu
            // 
            this.contextExcelMenu.Font = new Font("Segoe UI", 20F);
            this.contextExcelMenu.Items.AddRange(new ToolStripItem[] {
            this.rEÇETELİÜRÜNLİSTESİToolStripMenuItem,
            this.rEÇETEToolStripMenuItem});
            this.contextExcelMenu.Name = "contextReceteMenu";
            this.contextExcelMenu.Size = new Size(190, 88);
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new EventHandler(this.metroRecete_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleName = "Ekran_CustomerSearch1_Ekle";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.Location = new Point(147, 3);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "Ekle";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new EventHandler(this.metroRecete_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new Point(291, 3);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new EventHandler(this.metroRecete_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new Point(435, 3);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new EventHandler(this.metroRecete_Click);
            // 
            // metroRecete
            // 
            this.metroRecete.AccessibleDescription = "NULL";
            this.metroRecete.AccessibleName = "";
            this.metroRecete.ActiveControl = null;
            this.metroRecete.Location = new Point(579, 3);
            this.metroRecete.Name = "metroRecete";
            this.metroRecete.Size = new Size(138, 94);
            this.metroRecete.TabIndex = 2;
            this.metroRecete.Tag = "F4";
            this.metroRecete.Text = "Excel";
            this.metroRecete.UseSelectable = true;
            this.metroRecete.Click += new EventHandler(this.metroRecete_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroRecete);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new Size(24, 24);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(20, 60);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(984, 588);
            this.gridControl1.TabIndex = 13;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.MasterRowExpanded += new CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new Point(723, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new Size(138, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F5";
            this.metroTile1.Text = "Ürünleri sil";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new EventHandler(this.metroRecete_Click);
            // 
            // ProductGroupSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductGroupSearch";
            this.Text = "Gruplar";
            this.WindowState = FormWindowState.Maximized;
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.contextExcelMenu.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
