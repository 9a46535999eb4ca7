/*
 * Hosts the settings screen, a maximized MDI form whose bottom tiles each carry a child settings
 * form in their Tag. The constructor checks the license and may try automatic licensing. For a
 * licensed, non-DEMO first company it either opens the login view or schedules a close on Load.
 * The Load handler turns the form into an MDI container and closes it unless an admin user is
 * logged in. Only then does it hook FormClosing, so closing logs the user out. Clicking a tile
 * docks that tile's form inside the MDI client.
 */
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization;
using Welroria.Modules.SettingsModule.UI;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule
{
    public class SettingsUI : MetroForm
    {

        private Form _active = null;

        public SettingsUI()
        {
            InitializeComponent();

            var licenseResponse = License.CheckLicense();

            // With a demo license and a first company whose upper-cased name is not DEMO,
            // automatic licensing is tried and the license is read again, so the check below sees
            // the new result.
            if (licenseResponse.DemoLicense && LocalSettings.CompanyList.FirstOrDefault().CompanyName.ToUpper() != "DEMO")
            {
                License.AutoLicense();
                licenseResponse = License.CheckLicense();
            }

            if (licenseResponse.DemoLicense == false && LocalSettings.CompanyList.FirstOrDefault().CompanyName.ToUpper() != "DEMO")
            {
                //Login Form çağırılır.
                if (AddonService.LoginView != null)
                {
                    var loginQuery = new QLoginQuery();
                    loginQuery.SettingsButtonVisible = false;
                    // Company and branch are passed as null when none is active, instead of being
                    // read from a null object.
                    loginQuery.Company = LocalSettings.EnabledCompany != null ? LocalSettings.EnabledCompany.CompanyName : null;
                    loginQuery.Branch = AppServices.AktifSube != null ? AppServices.AktifSube.Sube_Adi : null;

                    AddonService.LoginView.Login(loginQuery);
                }
                else
                {
                    //Addon dll yok
                    //Modülün yüklü değil
                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                    // Close is deferred to Load here, and construction still continues
                    // through the lines below.
                    this.Load += (s, e) => this.Close();
                }

            }

            // Handlers run in the order they were added, so the close-on-Load handler, when added
            // above, runs before SettingsUI_Load.
            this.Load += SettingsUI_Load;

            //Load Language Options.
            DisplayLanguageOptions.Try(this);

            //Sub UI Creates.
            this.metroYerelAyarlar.Tag = new LocalSettingsUI() { };

            // The program and printer tiles get a form and become visible only when a branch is
            // active; otherwise they stay hidden as the designer leaves them, and their Tag stays
            // null.
            if (AppServices.AktifSube != null)
            {

                this.metroProgramAyarlar.Tag = new ProgramSettingsUI() { };
                this.metroYaziciAyarlar.Tag = new PrinterSettingsUI() { };

                this.metroYaziciAyarlar.Visible = true;
                this.metroProgramAyarlar.Visible = true;

            }


        }

        private void SettingsUI_Load(object sender, EventArgs e)
        {
            // Making the form an MDI container adds the MdiClient that toolProgramSettings_Click
            // looks for among Controls.
            this.IsMdiContainer = true;

            //UI
            this.BackColor = Color.WhiteSmoke;

            //lisans kontrol                                    
            var license = License.CheckLicense();
            if (license.DemoLicense == false && LocalSettings.CompanyList.FirstOrDefault().CompanyName.ToUpper() != "DEMO")
            {
                // The user passes only when the name equals the localized admin name or the
                // literal Admin; having no logged-in user counts as failing.
                if ((AppServices.CurrentLoggedInUser == null) || (AppServices.CurrentLoggedInUser.KullaniciAdi != Welroria.Localization.Properties.Resources.AdminUserName && AppServices.CurrentLoggedInUser.KullaniciAdi != "Admin"))
                {
                    WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_AdminUserLogined);
                    //Sadece Admin kullanıcı,Ayarlara kullanabilir. Sistemde, sadece tek bir Admin kullanıcı vardır.
                    //Kullanıcı Admin kullanıcısının bilgileriyle oturum açmadıysa, form gizlenir.
                    this.Close();
                }
            }

            // This is hooked only at the end of Load, so logout on close applies to forms whose
            // Load handler got this far.
            FormClosing += SettingsUI_FormClosing;

        }

        private void SettingsUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Kullanıcı "Ayarlar" Modülünden çıkarken kapatılır.
            AppServices.LogoutUserAccount();

        }
        private void toolProgramSettings_Click(object sender, EventArgs e)
        {
            // Every form hosted in the MdiClient is detached first, so only the clicked tile's
            // form is shown.
            foreach (Control ctl in Controls)
            {
                if (ctl is MdiClient)
                {
                    foreach (Control child in ctl.Controls)
                    {
                        ctl.Controls.Remove(child);
                    }
                }
            }

            // The tile's Tag holds the form created once in the constructor, so repeated clicks
            // show the same instance again, with its state kept.
            var form = (sender as MetroTile).Tag as Form;

            _active = form;

            // A form shown before still has this MdiParent, so setting it again alone would do
            // nothing; it is hidden while detached so it never shows as a window of its own.
            form.Hide();
            form.MdiParent = null;
            form.MdiParent = this;
            form.Dock = DockStyle.Fill;
            form.Show();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroYerelAyarlar;
        private MetroFramework.Controls.MetroTile metroProgramAyarlar;
        private MetroFramework.Controls.MetroTile metroYaziciAyarlar;
        #endregion

        #region Component Designer

        /// <summary>
        /// All three tiles share toolProgramSettings_Click; the panel lays them out right to left
        /// along the bottom, and the program and printer tiles start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsUI));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroYerelAyarlar = new MetroFramework.Controls.MetroTile();
            this.metroProgramAyarlar = new MetroFramework.Controls.MetroTile();
            this.metroYaziciAyarlar = new MetroFramework.Controls.MetroTile();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroYerelAyarlar);
            this.flowLayoutPanel1.Controls.Add(this.metroProgramAyarlar);
            this.flowLayoutPanel1.Controls.Add(this.metroYaziciAyarlar);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 606);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 142);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // metroYerelAyarlar
            // 
            this.metroYerelAyarlar.AccessibleName = "Ayar_YerelAyarlar";
            this.metroYerelAyarlar.ActiveControl = null;
            this.metroYerelAyarlar.Location = new System.Drawing.Point(841, 3);
            this.metroYerelAyarlar.Name = "metroYerelAyarlar";
            this.metroYerelAyarlar.Size = new System.Drawing.Size(140, 118);
            this.metroYerelAyarlar.Style = MetroFramework.MetroColorStyle.Green;
            this.metroYerelAyarlar.TabIndex = 0;
            this.metroYerelAyarlar.Text = "Yerel Ayarlar";
            this.metroYerelAyarlar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroYerelAyarlar.TileImage = global::Welroria.Modules.SettingsModule.Properties.Resources.yerelAyarlar96x9;
            this.metroYerelAyarlar.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroYerelAyarlar.UseCustomForeColor = true;
            this.metroYerelAyarlar.UseSelectable = true;
            this.metroYerelAyarlar.UseTileImage = true;
            this.metroYerelAyarlar.Click += new System.EventHandler(this.toolProgramSettings_Click);
            // 
            // metroProgramAyarlar
            // 
            this.metroProgramAyarlar.AccessibleName = "Ayar_ProgramAyarlar";
            this.metroProgramAyarlar.ActiveControl = null;
            this.metroProgramAyarlar.Location = new System.Drawing.Point(693, 3);
            this.metroProgramAyarlar.Name = "metroProgramAyarlar";
            this.metroProgramAyarlar.Size = new System.Drawing.Size(142, 118);
            this.metroProgramAyarlar.Style = MetroFramework.MetroColorStyle.Green;
            this.metroProgramAyarlar.TabIndex = 0;
            this.metroProgramAyarlar.Text = "Program Ayarları";
            this.metroProgramAyarlar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroProgramAyarlar.TileImage = global::Welroria.Modules.SettingsModule.Properties.Resources.Bağlantı96x96_2;
            this.metroProgramAyarlar.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroProgramAyarlar.UseCustomForeColor = true;
            this.metroProgramAyarlar.UseSelectable = true;
            this.metroProgramAyarlar.UseTileImage = true;
            this.metroProgramAyarlar.Visible = false;
            this.metroProgramAyarlar.Click += new System.EventHandler(this.toolProgramSettings_Click);
            // 
            // metroYaziciAyarlar
            // 
            this.metroYaziciAyarlar.AccessibleName = "Ayar_YaziciAyarlar";
            this.metroYaziciAyarlar.ActiveControl = null;
            this.metroYaziciAyarlar.Location = new System.Drawing.Point(537, 3);
            this.metroYaziciAyarlar.Name = "metroYaziciAyarlar";
            this.metroYaziciAyarlar.Size = new System.Drawing.Size(150, 118);
            this.metroYaziciAyarlar.Style = MetroFramework.MetroColorStyle.Green;
            this.metroYaziciAyarlar.TabIndex = 0;
            this.metroYaziciAyarlar.Text = "Yazıcı Ayarları";
            this.metroYaziciAyarlar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroYaziciAyarlar.TileImage = global::Welroria.Modules.SettingsModule.Properties.Resources.Print96x96;
            this.metroYaziciAyarlar.TileImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.metroYaziciAyarlar.UseCustomForeColor = true;
            this.metroYaziciAyarlar.UseSelectable = true;
            this.metroYaziciAyarlar.UseTileImage = true;
            this.metroYaziciAyarlar.Visible = false;
            this.metroYaziciAyarlar.Click += new System.EventHandler(this.toolProgramSettings_Click);
            // 
            // SettingsUI
            // 
            this.AccessibleName = "Ayar";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SettingsUI";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Ayarlar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
