/*
 * Collects company, branch, user name and password and sends them to shared helpers:
 * LoginSelection fills and links the two combo boxes, and LoginOperation checks the credentials.
 * The constructor fills the company list, but the preset company is only selected in Shown. That
 * selection raises SelectedIndexChanged, which passes the stored Branch preset on to
 * CompanyChanged. On the keyboard, Enter moves from user name to password, Enter in the password
 * box submits, and Escape closes the form.
 */
using Welroria.Business.Operation;
using Welroria.Localization;
using Welroria.Services.AddonService;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.LoginModule
{
    /// <summary>
    /// Sign-in with company, branch, user name and password. The window closes after a successful
    /// login (AppServices.LoggedUser is then true) or when the user leaves it (ESC).
    /// </summary>
    public partial class LoginForm : MetroFramework.Forms.MetroForm
    {
        #region Variable
        /// <summary>
        /// Preset company from the constructor; it is only applied in LoginForm_Shown.
        /// </summary>
        string Company { get; set; }
        /// <summary>
        /// Preset branch, handed to CompanyChanged on every company change.
        /// </summary>
        string Branch { get; set; }
        #endregion

        #region Constructor
        public LoginForm(string company, string branch, bool settingsButtonVisible)
        {
            this.InitializeComponent();
            this.Company = company;
            this.Branch = branch;
            DisplayLanguageOptions.Try(this);
            metroButtonAyarlar.Visible = settingsButtonVisible;
            // Runs before the form is shown, so the combo already holds items when Shown selects
            // the preset company.
            LoginSelection.FillCompanies(metroComboSirket, metroComboSube);
        }
        #endregion

        #region Events
        private void LoginForm_Shown(object sender, EventArgs e)
        {
            // The preset company is connected once the window shows, so its messages appear over it.
            LoginSelection.SelectCompany(metroComboSirket, this.Company);
            metroTextKullanici.Focus();
        }

        private void metroComboSirket_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoginSelection.CompanyChanged(this, metroComboSirket, metroComboSube, this.Branch);
        }

        private void metroComboSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoginSelection.BranchChanged(metroComboSube);
        }

        private void metroButtonGiris_Click(object sender, EventArgs e)
        {
            // The password is the first argument and the user name the second. On failure only the
            // password is cleared, so the user name stays for the next try.
            if (LoginOperation.TryLogin(metroTextSifre.Text, metroTextKullanici.Text))
            {
                // An ESC close never sets OK, so the caller can tell a login from a cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                metroTextSifre.Text = "";
                metroTextSifre.Focus();
            }
        }

        private void metroButtonAyarlar_Click(object sender, EventArgs e)
        {
            AddonService.SettingsModule.OpenModule();
            // Companies may have been added or changed in the settings.
            LoginSelection.FillCompanies(metroComboSirket, metroComboSube);
        }

        private void metroTextKullanici_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                metroTextSifre.Focus();
            }
        }

        private void metroTextSifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Reuses the click handler, so Enter and the button take the same success and
                // failure path.
                metroButtonGiris_Click(sender, e);
            }
        }

        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the designer, lets Escape reach the form whichever control has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion
    }
}
