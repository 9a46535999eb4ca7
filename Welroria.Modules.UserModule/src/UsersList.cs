// Written for this build (no such form was in the first commit): the users list that
// IUserModule.OpenUsersList opens. One tab lists the users (KULLANICILAR.All), the other the
// roles (KULLANICI_ROLLER.Roller); F5 opens a new card (UserNew / RolDuzenleEkle with -1), Enter or
// a double click opens the selected one, F3 deletes it (KULLANICILAR.Delete /
// KULLANICI_ROLLER.RolSil), Esc closes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.Message;

namespace Welroria.Modules.UserModule
{
    /// <summary>
    /// Lists users and roles on two tabs and sends every action, whether a key, a button tile or a
    /// double click on a row, through Screen_KeyDown, which checks the selected tab to pick the
    /// entity it works on. SelectedId reads the id from the bound object of the current row. Every
    /// edit or delete ends with RefreshData, which rebinds both grids. RefreshData first runs on
    /// Load, so the grids stay empty while the constructor builds the controls.
    /// </summary>
    public class UsersList : MetroForm
    {
        private readonly MetroTabControl tabControl;
        private readonly MetroTabPage tabUsers;
        private readonly MetroTabPage tabRoles;
        private readonly MetroGrid gridUsers;
        private readonly MetroGrid gridRoles;

        public UsersList()
        {
            Name = "UsersList";
            Text = Resources.Table_Kullanicilar;
            Size = new Size(1000, 600);
            StartPosition = FormStartPosition.CenterScreen;
            // Lets the form's KeyDown see F5, Enter, F3 and Esc before the focused grid does, so
            // the shortcuts work on either tab.
            KeyPreview = true;

            gridUsers = NewGrid("gridUsers");
            gridRoles = NewGrid("gridRoles");
            tabUsers = new MetroTabPage { Text = Resources.Table_Kullanicilar };
            tabUsers.Controls.Add(gridUsers);
            tabRoles = new MetroTabPage { Text = "Roller" };
            tabRoles.Controls.Add(gridRoles);
            tabControl = new MetroTabControl { Dock = DockStyle.Fill };
            tabControl.TabPages.Add(tabUsers);
            tabControl.TabPages.Add(tabRoles);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 91 };
            AddButton(buttons, "F5 : Yeni", Keys.F5);
            AddButton(buttons, "ENTER : Düzenle", Keys.Enter);
            AddButton(buttons, "F3 : Sil", Keys.F3);
            AddButton(buttons, "ESC : Kapat", Keys.Escape);

            // The Fill tab control is added before the bottom panel, so the panel is docked first
            // and the tabs take only the space left above it.
            Controls.Add(tabControl);
            Controls.Add(buttons);

            KeyDown += Screen_KeyDown;
            Load += (s, e) => RefreshData();
        }

        private MetroGrid NewGrid(string name)
        {
            MetroGrid grid = new MetroGrid
            {
                Name = name,
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            };
            // A double click on the header row gives RowIndex -1 and is ignored; on a data row it
            // acts as Enter and opens that row's card.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Screen_KeyDown(this, new KeyEventArgs(Keys.Enter)); };
            return grid;
        }

        private void AddButton(FlowLayoutPanel panel, string text, Keys key)
        {
            MetroTile button = new MetroTile { Text = text, Size = new Size(120, 80), TabStop = false };
            // Each tile sends its key through Screen_KeyDown, so a click and a key press run the
            // same branch.
            button.Click += (s, e) => Screen_KeyDown(this, new KeyEventArgs(key));
            panel.Controls.Add(button);
        }

        private void RefreshData()
        {
            GridViewTemplate.Binding(gridUsers, KULLANICILAR.All(), this);

            RKullaniciRoller roller = KULLANICI_ROLLER.Roller();
            // A role error is shown but does not stop the binding: when Roller is null, the roles
            // grid is bound to an empty list.
            if (roller.ErrorMessage != null)
            {
                WelroriaMessage.PopUpMessage(roller.ErrorMessage);
            }
            GridViewTemplate.Binding(gridRoles, roller.Roller ?? new List<QKullaniciRol>(), this);
        }

        /// <summary>
        /// The id of the selected row, or -1 when no row is selected.
        /// </summary>
        private int SelectedId()
        {
            // A current row whose bound item is not of the expected type counts as no selection
            // and gives -1.
            if (tabControl.SelectedTab == tabRoles)
            {
                QKullaniciRol rol = gridRoles.CurrentRow?.DataBoundItem as QKullaniciRol;
                return rol == null ? -1 : rol.Id;
            }
            KULLANICILAR.UserView user = gridUsers.CurrentRow?.DataBoundItem as KULLANICILAR.UserView;
            return user == null ? -1 : user.Id;
        }

        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            bool roles = tabControl.SelectedTab == tabRoles;

            // KeyData includes the modifiers, so Shift+F5 or Ctrl+Enter match none of the
            // branches. F5 passes -1, so the card opens empty for a new record.
            if (e.KeyData == Keys.F5 || e.KeyData == Keys.Enter)
            {
                int id = e.KeyData == Keys.F5 ? -1 : SelectedId();
                // Enter with no row selected leaves e.Handled false and opens nothing.
                if (e.KeyData == Keys.Enter && id == -1)
                {
                    return;
                }
                e.Handled = true;
                using (Form card = roles ? (Form)new RolDuzenleEkle(id) : new UserNew(id))
                {
                    card.ShowDialog(this);
                }
                // Both grids are rebound after every card closes, whatever its dialog result.
                RefreshData();
            }

            if (e.KeyData == Keys.F3)
            {
                int id = SelectedId();
                // Only positive ids are deleted, so -1 (no selection) never reaches the delete
                // calls. Any answer but OK keeps the row.
                if (id > 0 && WelroriaMessage.Show(this, "Seçilen kayıt silinsin mi?", "Bilgi") == DialogResult.OK)
                {
                    string hata = roles ? KULLANICI_ROLLER.RolSil(id).ErrorMessage : KULLANICILAR.Delete(id).ErrorMessage;
                    if (hata != null)
                    {
                        WelroriaMessage.PopUpMessage(hata);
                    }
                    // The grids are rebound even after a failed delete.
                    RefreshData();
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
    }
}
