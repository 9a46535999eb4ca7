/*
 * Edits or creates a user role, identified by SelectedRoleId, where -1 means no stored role yet.
 * The constructor builds the form and calls RefreshData, which fills the name, the maximum
 * discount, the permission grid and the toggle controls. Pressing F1 saves the role, looks its Id
 * up again by name, and then writes the grid rows and toggle values through
 * KULLANICI_YETKILER.Refresh. Pressing Escape closes the form. The "Tümünü Ekle" and "Tümünü
 * Kaldır" buttons share one handler, which sets every permission on or off.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.UserModule
{
    public partial class RolDuzenleEkle : MetroForm
    {
        /// <summary>
        /// Starts as the constructor argument and is replaced after a successful save, so a new
        /// role's later permission writes use its real Id.
        /// </summary>
        private int SelectedRoleId;

        public RolDuzenleEkle(int roleId)
        {
            InitializeComponent();
            SelectedRoleId = roleId;
            subTitle1.ButtonClickEvent += Screen_KeyDown;
            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            this.Load += RolDuzenleEkle_Load;
            // Data is loaded here, before the form is shown; the Load handler only moves focus to
            // the name box.
            RefreshData();
        }

        private void RolDuzenleEkle_Load(object sender, EventArgs e)
        {
            metroRolAdi.Focus();
        }

        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                var result = KULLANICI_ROLLER.KullaniciRolEkleDuzenle(new QKullaniciRolEkleDuzenle
                {
                    Maksimum_Iskonto = Translate.ToDouble(metroMaksimumIskontoOran.Text),
                    RolAdi = metroRolAdi.Text,
                    RolId = SelectedRoleId
                });

                if (result.Successful)
                {

                    // The Id is read back by role name, so a role just created with Id -1 gets its
                    // stored Id before its permissions are written.
                    SelectedRoleId = (int)KULLANICI_ROLLER.GetirRol(-1, metroRolAdi.Text).KullaniciRol.Id;
                    if (metroGrid1.DataSource != null)
                    {
                        // Grid rows are copied into new objects that keep only these five fields.
                        var permissions = ((GridViewTemplate.SortableBindingList<UserPermissonView>)((BindingSource)metroGrid1.DataSource).DataSource)
                                        .Select(a => new UserPermissonView()
                                        {
                                            Ekle = a.Ekle,
                                            Guncelle = a.Guncelle,
                                            Incele = a.Incele,
                                            Sil = a.Sil,
                                            Yetki = a.Yetki

                                        }).ToList();

                        // Each toggle is appended as an extra row, with only Ekle set and its
                        // ParameterName as Yetki; this cast throws if a control of another type is
                        // ever added to flowLayoutPanel3.
                        foreach (UserPermissionUC permissionUC in flowLayoutPanel3.Controls)
                        {
                            permissions.Add(new UserPermissonView() { Ekle = permissionUC.Value, Yetki = permissionUC.ParameterName });
                        }

                        if (KULLANICI_YETKILER.Refresh(permissions, -1, SelectedRoleId) == false)
                        {
                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                        }
                    }
                    // The form closes after a successful role save even when the permission write
                    // failed or the grid had no data source.
                    this.Close();
                }
                else
                {
                    WelroriaMessage.Show(this, result.ErrorMessage);
                }

            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }

        }

        List<UserPermissonView> userPermissions { get; set; }
        private void OnCurrentCellDirtyChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once, so the bound row changes without the user having
            // to leave the cell.
            if (metroGrid1.CurrentCell is DataGridViewCheckBoxCell)
            {
                metroGrid1.EndEdit();
            }
        }
        void RefreshData()
        {
            Wait.Show();

            userPermissions = KULLANICI_YETKILER.All(-1, SelectedRoleId);

            foreach (UserPermissionUC permissionUC in flowLayoutPanel3.Controls)
            {
                permissionUC.Value = PermissionService.GetPermissionStatic(permissionUC.ParameterName, -1, SelectedRoleId).Value;
            }

            GridViewTemplate.Binding(metroGrid1, userPermissions, this);

            // A new role (-1) has nothing to fetch, so its name and discount boxes stay empty.
            if (SelectedRoleId != -1)
            {
                var rol = KULLANICI_ROLLER.GetirRol(SelectedRoleId, "");
                if (rol.Successful)
                {
                    metroRolAdi.Text = rol.KullaniciRol.RolAdi;
                    metroMaksimumIskontoOran.Text = rol.KullaniciRol.Maksimum_Iskonto is null ? "" : rol.KullaniciRol.Maksimum_Iskonto.ToString();
                }
                else
                {
                    WelroriaMessage.Show(this, rol.ErrorMessage);
                }
            }

            Wait.Close();
        }
        private void btnTumunuEkle_Click(object sender, EventArgs e)
        {
            // True only for "Tümünü Ekle"; btnTemizle ("Tümünü Kaldır") is wired to this same
            // handler and clears everything.
            var set = sender == btnTumunuEkle;
            foreach (var item in userPermissions)
            {
                item.Ekle = set;
                item.Sil = set;
                item.Guncelle = set;
                item.Incele = set;
            }
            foreach (var item in flowLayoutPanel3.Controls)
            {
                if (item is UserPermissionUC itemUC)
                    itemUC.Value = set;
            }
            // Rebinding makes the grid show the flags just changed on the list items.
            GridViewTemplate.Binding(metroGrid1, userPermissions, this);
        }
    }
}
