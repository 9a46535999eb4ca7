using Welroria.Business.Operation;
using Welroria.Localization;
using Welroria.Services.AddonService;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.LoginModule
{
    /// <summary>
    /// Touch-screen sign-in: company, branch and the user's password, typed on the on-screen keys.
    /// The user is found by the password alone. The window closes after a successful login or by
    /// its exit button (ESC).
    /// </summary>
    public partial class Locked : MetroFramework.Forms.MetroForm
    {
        #region Variable
        string Company { get; set; }
        string Branch { get; set; }
        #endregion

        #region Constructor
        public Locked(string company, string branch, bool settingsButtonVisible)
        {
            this.InitializeComponent();
            this.Company = company;
            this.Branch = branch;
            DisplayLanguageOptions.Try(this);
            metroButtonAyarlar.Visible = settingsButtonVisible;
            // The keys type into the password box; their Enter signs in.
            numericMetroUI1.FocusedControl = metroTextSifre;
            numericMetroUI1.EnterMethod = metroButtonGiris_Click;
            LoginSelection.FillCompanies(metroComboSirket, metroComboSube);
        }
        #endregion

        #region Events
        private void Locked_Shown(object sender, EventArgs e)
        {
            // The preset company is connected once the window shows, so its messages appear over it.
            LoginSelection.SelectCompany(metroComboSirket, this.Company);
            metroTextSifre.Focus();
        }

        private void metroComboSirket_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoginSelection.CompanyChanged(this, metroComboSirket, metroComboSube, this.Branch);
            metroTextSifre.Focus();
        }

        private void metroComboSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoginSelection.BranchChanged(metroComboSube);
            metroTextSifre.Focus();
        }

        private void metroButtonGiris_Click(object sender, EventArgs e)
        {
            if (LoginOperation.TryLogin(metroTextSifre.Text))
            {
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

        private void metroButtonCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void metroTextSifre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                metroButtonGiris_Click(sender, e);
            }
        }

        private void Locked_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion
    }
}
