/*
 * Shows every sales representative in a read-only grid and sends every action through one key
 * handler, View_KeyDown. Enter, the Seç tile and a double-click are all turned into F13, which
 * closes the form with DialogResult.OK only when a row is current. F1 and F2 open the Add dialog,
 * and F3 deletes through PLASIYERLER. After each add or edit dialog closes, and after a successful
 * delete, Yukle reloads the whole list from PLASIYERLER.GetAll and rebinds the grid.
 */
using System;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Services.Message;

namespace Welroria.Modules.SalesRepresentativeModule
{
    /// <summary>
    /// Sales representative list: pick one (Seç, Enter, double-click), add (F1), edit (F2) and
    /// delete (F3). A caller reads SelectedRow after the form closes with DialogResult.OK.
    /// </summary>
    public class View : MetroFramework.Forms.MetroForm
    {
        public QSalesRepresentatives SelectedRow
        {
            get
            {
                // Null when the grid has no current row or its bound item is not a
                // QSalesRepresentatives, so each action that needs a row checks this first.
                return metroPlasiyerList.CurrentRow != null ? metroPlasiyerList.CurrentRow.DataBoundItem as QSalesRepresentatives : null;
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Enter is caught here, before the grid sees it, so the grid's own Enter handling does
            // not run; returning true marks the key as handled.
            if (keyData == Keys.Return)
            {
                View_KeyDown(this, new KeyEventArgs(Keys.Return));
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

        public View()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(View_KeyDown);
            this.Load += new EventHandler(View_Load);
            this.FormClosing += new FormClosingEventHandler(View_FormClosing);
        }

        private void View_Load(object sender, EventArgs e)
        {
            Yukle();
            this.ActiveControl = metroPlasiyerList;
        }

        private void View_FormClosing(object sender, FormClosingEventArgs e)
        {
            metroPlasiyerList.Save(this);
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
            // F13 stands for the select action that Enter, the Seç tile and a double-click all
            // raise.
            if (e.KeyData == Keys.F13)
            {
                // With no current row the form stays open.
                if (SelectedRow == null) return;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            if (e.KeyData == Keys.F1)
            {
                // F1 passes -1 where F2 passes the selected row's Id. The list is reloaded after
                // the dialog closes, whatever result it returned.
                new Add(-1).ShowDialog();
                Yukle();
            }
            if (e.KeyData == Keys.F2)
            {
                if (SelectedRow == null) return;
                new Add(SelectedRow.Id).ShowDialog();
                Yukle();
            }
            if (e.KeyData == Keys.F3)
            {
                if (SelectedRow == null) return;
                // The row is deleted at once, with no confirmation. On failure the list is left as
                // it was and the error is shown.
                var response = PLASIYERLER.Delete(SelectedRow.Id);
                if (response.Successful)
                {
                    Yukle();
                }
                else
                {
                    WelroriaMessage.Show(this, response.ErrorMessage);
                }
            }
            if (e.KeyData == Keys.Return)
            {
                View_KeyDown(sender, new KeyEventArgs(Keys.F13));
            }
        }

        private void Yukle()
        {
            Wait.Show();
            var response = PLASIYERLER.GetAll();
            // The wait dialog is closed before the result is checked, so it also goes away on
            // failure.
            Wait.Close();
            if (!response.Successful)
            {
                WelroriaMessage.Show(this, response.ErrorMessage);
                // On failure the grid keeps the rows it already had.
                return;
            }
            metroPlasiyerList.Binding(response.SalesRepresentatives, this);
        }

        private void metroButton_Click(object sender, EventArgs e)
        {
            // Each tile's Tag holds the name of its key, so a tile acts as that key.
            KeysConverter KeysC = new KeysConverter();
            this.View_KeyDown(this, new KeyEventArgs((Keys)KeysC.ConvertFromString(((Control)sender).Tag.ToString())));
        }

        private void metroPlasiyerList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SelectedRow == null) return;
            View_KeyDown(this, new KeyEventArgs(Keys.F13));
        }

        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroGrid metroPlasiyerList;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroSelect;
        private MetroFramework.Controls.MetroTile metroNewButton;
        private MetroFramework.Controls.MetroTile metroEditButton;
        private MetroFramework.Controls.MetroTile metroDeleteButton;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View));
            this.metroPlasiyerList = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.metroSelect = new MetroFramework.Controls.MetroTile();
            this.metroNewButton = new MetroFramework.Controls.MetroTile();
            this.metroEditButton = new MetroFramework.Controls.MetroTile();
            this.metroDeleteButton = new MetroFramework.Controls.MetroTile();
            ((System.ComponentModel.ISupportInitialize)(this.metroPlasiyerList)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPlasiyerList
            // 
            this.metroPlasiyerList.AllowUserToAddRows = false;
            this.metroPlasiyerList.AllowUserToDeleteRows = false;
            this.metroPlasiyerList.AllowUserToOrderColumns = true;
            this.metroPlasiyerList.AllowUserToResizeRows = false;
            this.metroPlasiyerList.Dock = DockStyle.Fill;
            this.metroPlasiyerList.Name = "metroPlasiyerList";
            this.metroPlasiyerList.ReadOnly = true;
            this.metroPlasiyerList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroPlasiyerList.TabIndex = 0;
            this.metroPlasiyerList.CellDoubleClick += new DataGridViewCellEventHandler(this.metroPlasiyerList_CellDoubleClick);
            this.metroPlasiyerList.KeyDown += new KeyEventHandler(this.View_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 100);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // metroSelect
            // 
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new System.Drawing.Size(138, 94);
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new EventHandler(this.metroButton_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new System.Drawing.Size(138, 94);
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "F1 : Ekle";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new EventHandler(this.metroButton_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new System.Drawing.Size(138, 94);
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "F2 : Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new EventHandler(this.metroButton_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new System.Drawing.Size(138, 94);
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "F3 : Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new EventHandler(this.metroButton_Click);
            // 
            // View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 600);
            this.Controls.Add(this.metroPlasiyerList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "View";
            this.Text = "Plasiyer";
            ((System.ComponentModel.ISupportInitialize)(this.metroPlasiyerList)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
