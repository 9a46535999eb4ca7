/*
 * These tests fill the private controls of the role and user forms through reflection and trigger
 * their save with a simulated F1 key. They then log in as the new user and check the role name,
 * discount limit and permission flags that AppServices and PermissionService hold. Each test sets
 * the static AppServices.ProgramName and puts it back in finally, logging out and back in as
 * Admin, because later tests read the same shared login state. Every test first calls
 * TestDatabase.Enable and needs the Admin login to succeed before any form or data call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Modules.UserModule;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The role card and the user card (096) over KULLANICI_ROLLER and KULLANICILAR (005), and the
    /// login that follows: the program (141) runs as "DordaRen", whose roles a user must hold.
    /// </summary>
    public class UserTests
    {
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and
        /// GetValue throw, and a wrong T throws an invalid cast, so a renamed control fails the
        /// test right here.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls the form's private Screen_KeyDown handler directly, passing the form as the sender
        /// and an F1 key event, so no real keyboard input is needed. Callers then check
        /// DialogResult for OK.
        /// </summary>
        static void PressF1(Form form)
        {
            form.GetType().GetMethod("Screen_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new KeyEventArgs(Keys.F1) });
        }

        [Fact]
        public void UserMadeOnTheCardsWithARoleLogsInWithTheRolesDiscountLimitAndPermissions()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Saved so that finally can restore the shared static even when an assertion fails
            // partway through.
            string program = AppServices.ProgramName;
            AppServices.ProgramName = "DordaRen";
            try
            {
                // The tests pass -1 as the id wherever a new role or user is made.
                using (var role = new RolDuzenleEkle(-1))
                {
                    // The form is shown before any field is set, since the next steps expect its
                    // grid to already be bound.
                    role.Show();
                    Field<Control>(role, "metroRolAdi").Text = "DordaRen Kasiyer";
                    Field<Control>(role, "metroMaksimumIskontoOran").Text = "5";
                    var grid = Field<DataGridView>(role, "metroGrid1");
                    // The edits go to the bound objects themselves rather than to grid cells, so
                    // they reach the save through the BindingSource's underlying list.
                    var rows = (IEnumerable<UserPermissonView>)((BindingSource)grid.DataSource).DataSource;
                    // Single throws if this permission row is missing or appears twice.
                    var users = rows.Single(x => x.Yetki == "Kullanıcı Yönetimi");
                    // Only Ekle and Sil are cleared. The checks after login expect Incele to stay
                    // true and other rows, such as the one behind UrunYonetim, to keep Ekle.
                    users.Ekle = false;
                    users.Sil = false;
                    PressF1(role);
                }

                using (var card = new UserNew(-1))
                {
                    card.Show();
                    Field<Control>(card, "metroAd").Text = "Ayşe";
                    Field<Control>(card, "metroSoyad").Text = "Kaya";
                    Field<Control>(card, "metroKullaniciAdi").Text = "ayse";
                    Field<Control>(card, "metroSifre").Text = "5931";
                    var roles = Field<ComboBox>(card, "metroRoller");
                    // If the role is absent, FindIndex returns -1, which leaves nothing selected
                    // instead of throwing; the role assertions after login then fail.
                    roles.SelectedIndex = ((List<QKullaniciRol>)roles.DataSource).FindIndex(x => x.RolAdi == "DordaRen Kasiyer");
                    PressF1(card);
                    Assert.Equal(DialogResult.OK, card.DialogResult);
                }

                // TryLogin takes the password first and the user name second.
                AppServices.LogoutUserAccount();
                Assert.True(LoginOperation.TryLogin("5931", "ayse"));
                Assert.Equal("DordaRen Kasiyer", AppServices.CurrentLoggedInUserRole.RolAdi);
                // Maksimum_Iskonto is nullable, so Value throws if the "5" typed into the role
                // form was not stored.
                Assert.Equal(5.0, AppServices.CurrentLoggedInUserRole.Maksimum_Iskonto.Value);
                Assert.False(PermissionService.KullaniciYonetim.Value.Ekle);
                Assert.False(PermissionService.KullaniciYonetim.Value.Sil);
                Assert.True(PermissionService.KullaniciYonetim.Value.Incele);
                Assert.True(PermissionService.UrunYonetim.Value.Ekle);

                AppServices.LogoutUserAccount();
                // Logging back in as Admin shows that the restricted role's flags do not carry
                // over to the next session.
                Assert.True(LoginOperation.TryLogin("1", "Admin"));
                Assert.True(PermissionService.KullaniciYonetim.Value.Ekle);
            }
            finally
            {
                AppServices.ProgramName = program;
                AppServices.LogoutUserAccount();
                LoginOperation.TryLogin("1", "Admin");
            }
        }

        [Fact]
        public void WhereTheProgramHasRolesOfItsOwnAUserWithAnotherRoleIsRefused()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            string program = AppServices.ProgramName;
            AppServices.ProgramName = "DordaRen";
            try
            {
                // Two roles are made without the forms: one whose name starts with the program
                // name and one that does not. The user below gets the second.
                Assert.Null(KULLANICI_ROLLER.KullaniciRolEkleDuzenle(new QKullaniciRolEkleDuzenle { RolId = -1, RolAdi = "DordaRen Garson" }).ErrorMessage);
                Assert.Null(KULLANICI_ROLLER.KullaniciRolEkleDuzenle(new QKullaniciRolEkleDuzenle { RolId = -1, RolAdi = "Mutfak" }).ErrorMessage);
                var admin = AppServices.CurrentLoggedInUser;
                // The admin's Kasa and Sube names are reused so the new user points at values that
                // already exist in the test database.
                var added = KULLANICILAR.Add(new KULLANICILAR.UserView
                {
                    Id = -1, Ad = "Mehmet", Soyad = "Demir", KullanıcıAdı = "mehmet", Şifre = "7142",
                    Kasa = admin.Kasa.KasaAdi, Sube = admin.Sube.Sube_Adi, Rol = "Mutfak"
                });
                Assert.True(added.Successful, added.ErrorMessage);

                AppServices.LogoutUserAccount();
                // LoginUser returns a status instead of a bool, so the refusal can be told apart
                // from other failures. LoggedUser being false shows that no session was left open.
                Assert.Equal(LoginStatus.PermissionDenied, AppServices.LoginUser("mehmet", "7142"));
                Assert.False(AppServices.LoggedUser);

                // The same user and password pass where the program has no roles of its own.
                AppServices.ProgramName = "";
                AppServices.LogoutUserAccount();
                Assert.True(LoginOperation.TryLogin("7142", "mehmet"));
            }
            finally
            {
                AppServices.ProgramName = program;
                AppServices.LogoutUserAccount();
                LoginOperation.TryLogin("1", "Admin");
            }
        }

        [Fact]
        public void PermissionsToggledOnTheUserCardAreTheUsersOwnAfterTheLogin()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // A user without a role has permissions of their own: the program (126) has no roles.
            string program = AppServices.ProgramName;
            AppServices.ProgramName = "DordaRen Akaryakıt";
            try
            {
                using (var card = new UserNew(-1))
                {
                    card.Show();
                    Field<Control>(card, "metroAd").Text = "Zeynep";
                    Field<Control>(card, "metroSoyad").Text = "Ak";
                    Field<Control>(card, "metroKullaniciAdi").Text = "zeynep";
                    Field<Control>(card, "metroSifre").Text = "2684";
                    var tabs = Field<TabControl>(card, "metroTabControl2");
                    tabs.SelectedTab = Field<TabPage>(card, "metroKullaniciYetkilendir");
                    var grid = Field<DataGridView>(card, "metroGrid1");
                    var products = ((IEnumerable<UserPermissonView>)((BindingSource)grid.DataSource).DataSource).Single(x => x.Yetki == "Ürün Yönetimi");
                    products.Sil = false;
                    // Single needs exactly one UserPermissionUC with this ParameterName. Setting
                    // its Value to false turns that parameter off for the user.
                    Field<Control>(card, "flowLayoutPanel3").Controls.OfType<UserPermissionUC>().Single(x => x.ParameterName == "Stok bakiyesi gör").Value = false;
                    PressF1(card);
                    Assert.Equal(DialogResult.OK, card.DialogResult);
                }

                AppServices.LogoutUserAccount();
                Assert.True(LoginOperation.TryLogin("2684", "zeynep"));
                // Sil false with Ekle still true shows that only the toggled flag changed.
                // StokBakiyeGor follows the control switched off above, while IskontoYapabilsin,
                // left untouched, stays true.
                Assert.False(PermissionService.UrunYonetim.Value.Sil);
                Assert.True(PermissionService.UrunYonetim.Value.Ekle);
                Assert.False(PermissionService.StokBakiyeGor);
                Assert.True(PermissionService.IskontoYapabilsin);
            }
            finally
            {
                AppServices.ProgramName = program;
                AppServices.LogoutUserAccount();
                LoginOperation.TryLogin("1", "Admin");
            }
        }
    }
}
