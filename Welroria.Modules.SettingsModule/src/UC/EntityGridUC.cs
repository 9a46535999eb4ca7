/*
 * Lists every row of one entity table in an editable grid and writes the grid back to the
 * database. The constructor builds the layout and loads the rows. Both KAYDET and SİL commit a new
 * workspace and then rebuild the list from the database, even when the commit fails. A row whose
 * Id is 0 has never been saved: KAYDET adds it, after NewId may give it a key, and refreshes every
 * other row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Services.Message;

namespace Welroria.Modules.SettingsModule.UC
{
    /// <summary>
    /// A settings page that lists the rows of one table in a grid: YENİ adds a row, rows are changed
    /// in the grid and written with KAYDET; SİL deletes the selected row.
    /// </summary>
    public class EntityGridUC<T> : UserControl where T : class, IEntity, new()
    {
        protected DataGridView grid;
        private MetroFramework.Controls.MetroButton btnKaydet;
        private MetroFramework.Controls.MetroButton btnSil;
        /// <summary>
        /// Replaced by every Yenile call, so the YENİ lambda and both handlers always act on the
        /// list the grid currently shows.
        /// </summary>
        private BindingList<T> rows;

        public EntityGridUC(string title)
        {
            var label = new MetroFramework.Controls.MetroLabel() { Text = title, Dock = DockStyle.Top, Height = 33, FontSize = MetroFramework.MetroLabelSize.Tall, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            grid = new DataGridView() { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = System.Drawing.Color.White };
            var buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 42, FlowDirection = FlowDirection.RightToLeft };
            btnKaydet = new MetroFramework.Controls.MetroButton() { Text = "KAYDET", Size = new System.Drawing.Size(120, 36) };
            btnSil = new MetroFramework.Controls.MetroButton() { Text = "SİL", Size = new System.Drawing.Size(120, 36) };
            var btnYeni = new MetroFramework.Controls.MetroButton() { Text = "YENİ", Size = new System.Drawing.Size(120, 36) };
            btnYeni.Click += (s, e) => rows.Add(new T());
            btnKaydet.Click += btnKaydet_Click;
            btnSil.Click += btnSil_Click;
            buttons.Controls.Add(btnKaydet);
            buttons.Controls.Add(btnSil);
            buttons.Controls.Add(btnYeni);
            // The fill-docked grid goes in first; the button panel and label, added after it, take
            // the bottom and top edges before the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(buttons);
            Controls.Add(label);
            // Loads the table as soon as the control is built, so constructing the page already
            // reads the database.
            Yenile();
        }

        private void Yenile()
        {
            // Reads all rows of T. The BindingList lets rows added by YENİ appear in the grid at
            // once.
            rows = new BindingList<T>(Dao.Query<T>().ToList());
            grid.DataSource = rows;
            // Keys come from NewId or the database, so the user cannot edit them. Contains avoids
            // an exception when the grid has no Id column.
            if (grid.Columns.Contains("Id"))
                grid.Columns["Id"].ReadOnly = true;
        }

        /// <summary>
        /// Gives a new row its key before it is added (nextId: one above the largest key so far);
        /// tables whose key the database makes leave it 0.
        /// </summary>
        protected virtual void NewId(T entity, Func<int> nextId) { }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Pushes the cell still being edited into its bound row; without this the last typed
            // value would be missing from the save.
            grid.EndEdit();
            var workspace = WorkspaceFactory.Create();
            // Largest key in the list, or 0 when the list is empty; each nextId call
            // pre-increments it. Example: keys 3 and 7 plus two new rows give the new rows 8 and 9
            // when NewId uses the delegate; the base NewId leaves them at 0.
            int lastId = rows.Select(x => x.Id).DefaultIfEmpty(0).Max();
            foreach (var row in rows)
            {
                if (row.Id == 0)
                {
                    NewId(row, () => ++lastId);
                    workspace.Add(row);
                }
                else
                {
                    workspace.Refresh(row);
                }
            }
            if (!workspace.CommitChanges())
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
            // Reloads even after a failed commit, so rows that were not saved disappear from the
            // grid.
            Yenile();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            var row = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as T;
            if (row == null) return;
            // A row that was never saved is only dropped from the list; no database call is made.
            if (row.Id == 0)
            {
                rows.Remove(row);
                return;
            }
            var workspace = WorkspaceFactory.Create();
            workspace.Delete(row);
            if (!workspace.CommitChanges())
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
            Yenile();
        }
    }
}
