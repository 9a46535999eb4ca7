/*
 * Creates or edits one user in a tabbed dialog. The constructor fills the lookup combos and, for a
 * positive id, loads the stored user into the fields. Enter and F1, from the fields and from
 * subTitle1, all go through Screen_KeyDown. That handler walks focus through a tab, moves on to
 * the next tab, and saves on the permissions tab. Permission rows and toggles are loaded only when
 * that tab is selected, and are written after the user save under the id it returns. Fingerprint
 * enrolment scans twice on a background task, matches the two templates and keeps the first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Data.Dapper.Model.KULLANICI_PARMAKIZI;
using Welroria.Business.Operation;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Fingerprint;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Forms;

namespace Welroria.Modules.UserModule
{
    public partial class UserNew : MetroForm
    {
        /// <summary>
        /// Set from the customer search or from the loaded user. It is sent on save only while
        /// metroCari has text, so clearing the text drops the link.
        /// </summary>
        System.Nullable<int> Cari_Id; /*Seçilen Cari DB ID'si*/
        /// <summary>
        /// Set by F1 so that Enter saves from whichever tab is open instead of first stepping
        /// through the tabs.
        /// </summary>
        bool SaveUser = false;


        System.Windows.Forms.FlowLayoutPanel SelectedFlowLayoutPanel
        {
            get
            {
                // Only direct children of the tab page are checked. That gives flowLayoutPanel1 or
                // flowLayoutPanel2 for the first two tabs, and null for the permissions and
                // fingerprint tabs, whose flow panel, if any, sits inside another panel.
                foreach (System.Windows.Forms.Control ctrl in this.metroTabControl2.SelectedTab.Controls)
                {
                    if (ctrl is System.Windows.Forms.FlowLayoutPanel)
                    {
                        return (System.Windows.Forms.FlowLayoutPanel)ctrl;
                    }
                }
                return null;
            }
        }


        /// <summary>
        /// Grid rows loaded for SelectedUserId each time the permissions tab is selected.
        /// </summary>
        List<UserPermissonView> userPermissions { get; set; }

        /// <summary>
        /// Stays -1 for a new user. LoadedScreen reads a stored user only when the value is above
        /// 0.
        /// </summary>
        int SelectedUserId = -1;

        // Template enrolled for a user that has not been saved yet. It is stored once the save
        // returns the user's id.
        string bekleyenParmakIzi = null;

        public UserNew(int userId)
        {
            InitializeComponent();
            this.SelectedUserId = userId;
            // Buttons on the subtitle bar raise the same key handling as the fields, so saving and
            // closing behave the same either way.
            this.subTitle1.ButtonClickEvent += Screen_KeyDown;

            this.LoadedScreen();
            // Index 0 is passed after loading. The designer leaves SelectedIndex at 2, and the
            // permissions load only runs through SelectedIndexChanged.
            ControlChange.ChangeTabControl(metroTabControl2, 0);
            ControlChange.ChangeFocusState(this.metroAd);
        }

        void LoadedScreen()
        {
            // Each list is filled only while empty, so a second call does not add duplicate
            // entries.
            if (this.metroDepo.Items.Count == 0)
            {
                var depolar = DEPOLAR.All();
                List<string> depoNames = new List<string>();
                if (depolar.Successful)
                {
                    // If the read fails, the depot combo is bound to an empty list.
                    depoNames = depolar.Source.Select(x => x.DepoAdi).ToList();
                }
                this.metroDepo.DataSource = depoNames;
            }

            // Local on purpose: the edit branch below picks the role by name from this same list,
            // including the placeholder.
            RKullaniciRoller kullaniciRollers = new RKullaniciRoller();
            if (this.metroRoller.Items.Count == 0)
            {
                kullaniciRollers = KULLANICI_ROLLER.Roller();
                if (kullaniciRollers.Successful)
                {
                    // Placeholder with Id -1 at index 0. On save, index 0 means no role and is
                    // sent as an empty string.
                    kullaniciRollers.Roller.Insert(0, new QKullaniciRol() { Id = -1, RolAdi = "" });
                    this.metroRoller.DataSource = kullaniciRollers.Roller;
                    this.metroRoller.DisplayMember = "RolAdi";
                    this.metroRoller.ValueMember = "Id";
                }
            }

            if (this.metroKasa.Items.Count == 0)
            {

                this.metroKasa.DataSource = KASALAR.GetNames(null);
            }


            if (this.metroVarsayilanEvrak.Items.Count == 0)
            {
                foreach (var item in Document.DocumentNames)
                {
                    this.metroVarsayilanEvrak.Items.Add(item);
                }
                // This "none" entry is appended after all document names. Its index is what -1
                // maps to, both when loading and when saving.
                metroVarsayilanEvrak.Items.Add(Resources.Ekran_User_VarsayilanEvrakYok);

            }
            if (this.metroSube.Items.Count == 0)
            {
                var stores = SUBELER.GetAll();
                this.metroSube.DataSource = stores.Select(x => x.CompanyName).ToList();
            }

            if (this.metroPlasiyer.Items.Count == 0)
            {
                QSalesRepresentativesResponse plasiyers = PLASIYERLER.GetAll();
                if (plasiyers.Successful)
                {
                    // Placeholder with Id -1. On save it becomes a null PlasiyerId.
                    plasiyers.SalesRepresentatives.Insert(0, new QSalesRepresentatives() { AdSoyad = "", Id = -1 });
                    this.metroPlasiyer.DataSource = plasiyers.SalesRepresentatives;
                    this.metroPlasiyer.DisplayMember = "AdSoyad";
                    this.metroPlasiyer.ValueMember = "Id";
                }
                else
                {
                    Services.Message.WelroriaMessage.PopUpMessage(plasiyers.ErrorMessage);
                }
            }


            if (SelectedUserId > 0)
            {

                KULLANICILAR.EditResponse userResponse = KULLANICILAR.ReadUser(SelectedUserId);
                if (userResponse.Successful)
                {
                    var user = userResponse.User;
                    this.metroAd.Text = user.Ad;
                    this.metroAdres.Text = user.Adres;
                    this.metroEKod.Text = user.EntegrasyonKodu;
                    this.metroKasa.Text = user.Kasa;
                    this.metroKullaniciAdi.Text = user.KullanıcıAdı;
                    this.metroSifre.Text = user.Şifre;
                    this.metroSorumlulukKodu.Text = user.SorumlulukKodu;
                    this.metroSoyad.Text = user.Soyad;
                    this.metroTelefon.Text = user.Telefon;
                    // A stored -1 selects the "none" entry. For example, with five document names,
                    // -1 selects index 5 and saving index 5 writes -1 back.
                    this.metroVarsayilanEvrak.SelectedIndex = user.VarsayilanEvrak == -1 ? metroVarsayilanEvrak.Items.IndexOf(Resources.Ekran_User_VarsayilanEvrakYok) : user.VarsayilanEvrak;
                    this.metroSube.SelectedItem = user.Sube;
                    this.metroDepo.Text = user.Depo;
                    this.metroPlasiyer.Text = user.Plasiyer;
                    if (user.Rol.Length>0)
                    {
                        // FirstOrDefault leaves no role selected when the stored name is not in
                        // the list.
                        this.metroRoller.SelectedItem = kullaniciRollers.Roller.Where(a => a.RolAdi == user.Rol).FirstOrDefault();
                    }
                    if (user.Cari_Id != null)
                    {
                        var cari = CARILER.GetirUnvan(user.Cari_Id.Value);
                        this.metroCari.Text = cari;
                        this.Cari_Id = user.Cari_Id;
                    }


                }
                else
                {
                    // Iterates a copied list because removing from this.Controls while walking it
                    // would change the collection being enumerated. The empty form makes
                    // UserNew_Load close the dialog.
                    foreach (Control ctrl in this.Controls.Cast<Control>().ToList())
                    {
                        this.Controls.Remove(ctrl);
                    }

                    WelroriaMessage.PopUpMessage(Resources.ErrorMessage_PermissionNotFound);
                }

            }

        }

        void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            #region KeyDown

            // F1 turns on save mode and replays the key as Enter, with metroSube as the sender.
            if (e.KeyData == Keys.F1)
            {
                SaveUser = true;
                Screen_KeyDown(this.metroSube, new KeyEventArgs(Keys.Enter));
            }


            if (e.KeyData == Keys.Enter)
            {
                bool next = true;
                // FocusWorkflows.Next is skipped only in save mode on a tab without a direct flow
                // panel. In that case next stays true and the save runs at once.
                if (!SaveUser || SelectedFlowLayoutPanel != null)
                {
                    next = FocusWorkflows.Next(this.SelectedFlowLayoutPanel, (Control)sender);
                }

                if (next)
                {
                    // With the four tabs, Count - 2 is the permissions tab. Reaching its end
                    // saves. Any earlier tab advances instead.
                    if (SaveUser || metroTabControl2.TabPages[metroTabControl2.TabPages.Count - 2] == metroTabControl2.SelectedTab)
                    {
                        // Ensures an index exists before the mapping below, which turns the "none"
                        // entry's index into -1.
                        if (metroVarsayilanEvrak.SelectedIndex == -1)
                        {
                            metroVarsayilanEvrak.SelectedIndex = 0;
                        }

                        KULLANICILAR.UserView userView = new KULLANICILAR.UserView()
                        {
                            Id = SelectedUserId,
                            Ad = this.metroAd.Text,
                            Adres = this.metroAdres.Text,
                            Depo = this.metroDepo.Text,
                            EntegrasyonKodu = this.metroEKod.Text,
                            Kasa = this.metroKasa.Text,
                            KullanıcıAdı = this.metroKullaniciAdi.Text,
                            SorumlulukKodu = this.metroSorumlulukKodu.Text,
                            Soyad = this.metroSoyad.Text,
                            Şifre = this.metroSifre.Text,
                            Telefon = this.metroTelefon.Text,
                            VarsayilanEvrak = metroVarsayilanEvrak.Items.IndexOf(Resources.Ekran_User_VarsayilanEvrakYok) == metroVarsayilanEvrak.SelectedIndex ? -1 : metroVarsayilanEvrak.SelectedIndex,
                            Sube = this.metroSube.Text,
                            PlasiyerId = (int)this.metroPlasiyer.SelectedValue == -1 ? null : (int?)this.metroPlasiyer.SelectedValue,
                            Cari_Id = this.metroCari.Text.Length == 0 ? null : this.Cari_Id,
                            Rol = this.metroRoller.SelectedIndex > 0 ? ((QKullaniciRol)this.metroRoller.SelectedItem).RolAdi : "",

                        };

                        // A new user with an empty password gets a random GUID string. An existing
                        // user is sent whatever the box holds.
                        if (userView.Şifre.Length == 0 && SelectedUserId == -1)
                        {
                            userView.Şifre = Guid.NewGuid().ToString();
                        }

                        // Called for both new and existing users, with Id -1 in the new case. Its
                        // returned Id is used for the fingerprint and the permissions below.
                        var addUserResponse = KULLANICILAR.Add(userView);

                        if (addUserResponse.Successful)
                        {
                            if (bekleyenParmakIzi != null)
                            {
                                // A template scanned before the user existed is stored now. A
                                // failure here only shows a message, and the save still completes.
                                RParmakIziKaydet parmakIziKaydet = KULLANICI_PARMAKIZI.ParmakIziKaydet(new QParmakIziKaydet { Kullanici_Id = addUserResponse.Id, ParmakIziBase64 = bekleyenParmakIzi });
                                if (!parmakIziKaydet.Basarili)
                                {
                                    WelroriaMessage.PopUpMessage(parmakIziKaydet.HataMesaj);
                                }
                            }
                            // The grid is bound only after the permissions tab has been opened. If
                            // it never was, no permissions are sent.
                            if (metroGrid1.DataSource != null)
                            {
                                // The cast expects the BindingSource over the SortableBindingList
                                // that GridViewTemplate.Binding set up. Rows are copied into new
                                // objects before the toggles are added.
                                var selectedPermissions = ((GridViewTemplate.SortableBindingList<UserPermissonView>)((BindingSource)this.metroGrid1.DataSource).DataSource).Select(a => new UserPermissonView { Ekle = a.Ekle, Guncelle = a.Guncelle, Incele = a.Incele, Sil = a.Sil, Yetki = a.Yetki }).ToList();
                                foreach (UserPermissionUC control in this.flowLayoutPanel3.Controls)
                                {
                                    // Each toggle becomes one extra row, with its on/off value in
                                    // Ekle and its ParameterName as the permission name.
                                    selectedPermissions.Add(new UserPermissonView { Ekle = control.Value, Yetki = control.ParameterName });
                                }

                                var userPermissionResponse = KULLANICI_YETKILER.Refresh(selectedPermissions, addUserResponse.Id);
                                // A failed permission write is reported, but the dialog still
                                // closes with OK.
                                if (userPermissionResponse == false)
                                {
                                    WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                                }

                            }

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            WelroriaMessage.PopUpMessage(addUserResponse.ErrorMessage);
                        }
                    }
                    else
                    {
                        // Moves to the next tab and runs the same key again, so the new tab goes
                        // through the same focus and save checks.
                        this.metroTabControl2.SelectedIndex++;
                        Screen_KeyDown(sender, e);
                    }


                }

            }


            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }

            #endregion
        }

        private void metroTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region YetkiListesi
            if (this.metroTabControl2.SelectedTab == this.metroKullaniciYetkilendir)
            {
                Welroria.Services.Message.Wait.Show();

                // Reloads every time the tab is selected, so grid edits and toggle changes not yet
                // saved are replaced by stored values.
                userPermissions = KULLANICI_YETKILER.All(SelectedUserId);

                foreach (UserPermissionUC control in this.flowLayoutPanel3.Controls)
                {
                    // For a new user this is asked with id -1.
                    control.Value = PermissionService.GetPermissionStatic(control.ParameterName, SelectedUserId).Value;
                }

                GridViewTemplate.Binding(metroGrid1, userPermissions, this);
                Welroria.Services.Message.Wait.Close();

            }
            #endregion
        }

        private void UserNew_Load(object sender, EventArgs e)
        {
            // LoadedScreen empties the form when the user read fails. The dialog then closes on
            // load instead of showing blank.
            if (this.Controls.Count == 0)
            {
                this.Close();
                return;
            }
            this.ActiveControl = this.metroAd;
        }

        private void OnCurrentCellDirtyChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once, so the bound row value changes without the user
            // leaving the cell.
            if (this.metroGrid1.CurrentCell is System.Windows.Forms.DataGridViewCheckBoxCell)
            {
                this.metroGrid1.EndEdit();
            }
        }

        private void metroGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnCsriSec_Click(object sender, EventArgs e)
        {
            if (Services.AddonService.AddonService.CustomerModule != null)
            {
                VIEW_CARI selectedDataSource = Services.AddonService.AddonService.CustomerModule.ShowSearch();
                // A cancelled search returns null and keeps the previous customer.
                if (selectedDataSource != null)
                {
                    this.metroCari.Text = selectedDataSource.Unvan;
                    this.Cari_Id = selectedDataSource.Id;
                }
            }
        }

        private void btnParmakIziTara_Click(object sender, EventArgs e)
        {
            // Enrolment needs two scans. The first fills the first slot, the second is matched
            // against it, and only the first template is stored.
            IFingerprintModule _module = Services.AddonService.AddonService.FingerprintModule;
            if (_module != null)
            {
                Welroria.Business.Workflows.ControlChange.ChangeControlVisible(this.pictureFingerPrint, true);
                Welroria.Business.Workflows.ControlChange.ChangeControlVisible(this.btnParmakIziTara, false);
                // Clears old messages only when a new enrolment is starting, not on the automatic
                // second scan.
                if (fingerPrint1.Image == null)
                {
                    Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "");
                }
                // Scanning runs on a background task. All control changes go through
                // ControlChange.
                Task.Factory.StartNew(() =>
                {
                    RFingerprintScan fingerprintScan = _module.Scan();
                    Welroria.Business.Workflows.ControlChange.ChangeControlVisible(this.pictureFingerPrint, false);
                    // A null error message marks a successful scan. Otherwise the message is shown
                    // and nothing else changes.
                    if (fingerprintScan.Hata_Mesaj == null)
                    {
                        Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "");
                        // Chooses the first empty slot. The Tag on that slot receives the scanned
                        // template as a Base64 string.
                        PictureBox picture = this.fingerPrint1;
                        if (fingerPrint1.Image == null)
                        {
                            picture = this.fingerPrint1;
                        }
                        else if (fingerPrint2.Image == null)
                        {
                            picture = this.fingerPrint2;
                        }

                        if (fingerPrint1.Image == null || fingerPrint2.Image == null)
                        {
                            Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint1, fingerprintScan.FingerprintBitmap);
                            picture.Tag = fingerprintScan.Fingerprint;
                        }
                        // Matching starts only once the second slot was the target and the first
                        // already holds a scan. Both Tags are Base64-decoded before comparison.
                        if (picture == fingerPrint2 && fingerPrint1.Image != null)
                        {
                            RFingerprintMatch fingerprintMatch = _module.Match(new QFingerprintMatch { FingerprintFirst = Convert.FromBase64String((string)fingerPrint1.Tag), FingerprintSecond = Convert.FromBase64String((string)fingerPrint2.Tag) });

                            // Basarili reports that the match call ran. BasariliScore reports
                            // whether the two scans agree.
                            if (fingerprintMatch.Basarili)
                            {
                                if (fingerprintMatch.BasariliScore)
                                {
                                    // Only the first template is stored, under SelectedUserId.
                                    // Both images are then cleared for the next enrolment.
                                    // A new user has no id yet, so the template is kept
                                    // until the user is saved.
                                    if (SelectedUserId <= 0)
                                    {
                                        bekleyenParmakIzi = (string)fingerPrint1.Tag;
                                        Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint1, (Bitmap)null);
                                        Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint2, (Bitmap)null);
                                        Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "Kayıt başarılı.");
                                        // Returns from the task body only. The continuation below
                                        // still runs and shows the button again.
                                        return;
                                    }
                                    RParmakIziKaydet parmakIziKaydet = KULLANICI_PARMAKIZI.ParmakIziKaydet(new QParmakIziKaydet { Kullanici_Id = SelectedUserId, ParmakIziBase64 = (string)fingerPrint1.Tag });
                                    if (parmakIziKaydet.Basarili)
                                    {
                                        Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint1, (Bitmap)null);
                                        Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint2, (Bitmap)null);
                                        Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "Kayıt başarılı.");
                                    }
                                    else
                                    {
                                        Welroria.Services.Message.WelroriaMessage.Show(this, parmakIziKaydet.HataMesaj);

                                    }
                                }
                                else
                                {
                                    // On a mismatch, both slots are cleared, so the next attempt
                                    // starts again from the first scan.
                                    Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint1, (Bitmap)null);
                                    Welroria.Business.Workflows.ControlChange.ChangePictureImage(this.fingerPrint2, (Bitmap)null);
                                    Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "Parmak izi uyumsuz. Tekrar deneyin");
                                }
                            }
                            else
                            {
                                Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, fingerprintMatch.Hata_Mesaj);
                            }
                        }
                    }
                    else
                    {
                        Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, fingerprintScan.Hata_Mesaj);
                    }
                }).ContinueWith(a =>
                {
                    Welroria.Business.Workflows.ControlChange.ChangeControlVisible(this.btnParmakIziTara, true);
                    // With one scan taken and the second slot empty, the handler starts the second
                    // scan by itself, so no second click is needed.
                    if (fingerPrint1.Image != null && fingerPrint2.Image == null)
                    {
                        Welroria.Business.Workflows.ControlChange.ChangeControlText(this.lblParmakiziHata, "Parmak izinizi tekrar basın.");
                        btnParmakIziTara_Click(this, null);
                    }
                });


            }
            else
            {
                WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
            }
        }


    }
}
