using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.LoginModule
{
    /// <summary>
    /// The company and branch choice that the three sign-in screens share. Choosing a company
    /// connects to it (AppServices.EditCompany) and lists its branches; choosing a branch makes it
    /// the active one (EnabledSubeOperation.Edit). The user is then looked up in that branch.
    /// </summary>
    internal static class LoginSelection
    {
        /// <summary>
        /// Lists the companies of the local settings. Nothing is selected, so no company is
        /// connected until one is chosen (or preset by SelectCompany).
        /// </summary>
        public static void FillCompanies(ComboBox comboSirket, ComboBox comboSube)
        {
            comboSube.Items.Clear();
            comboSirket.Items.Clear();
            foreach (string sirket in SIRKETLER.ReadCompanyName)
            {
                comboSirket.Items.Add(sirket);
            }
        }

        /// <summary>
        /// Selects the preset company when it is in the list; the selection connects to it.
        /// </summary>
        public static void SelectCompany(ComboBox comboSirket, string company)
        {
            if (company != null && comboSirket.Items.Contains(company))
            {
                comboSirket.SelectedItem = company;
            }
        }

        /// <summary>
        /// Connects to the chosen company and lists its branches, selecting the preset branch, else
        /// the first. A company that cannot be used (the message of EditCompany: licence, connection,
        /// update) is shown and unselected.
        /// </summary>
        public static void CompanyChanged(Form owner, ComboBox comboSirket, ComboBox comboSube, string branch)
        {
            if (comboSirket.SelectedIndex == -1)
                return;

            comboSube.Items.Clear();
            try
            {
                Wait.Show();
                string result = AppServices.EditCompany(comboSirket.SelectedItem.ToString());
                Wait.Close();
                if (result != null)
                {
                    comboSirket.SelectedIndex = -1;
                    WelroriaMessage.Show(owner, result);
                    return;
                }

                foreach (string sube in SUBELER.ReadSubeAdi)
                {
                    comboSube.Items.Add(sube);
                }
                if (comboSube.Items.Count > 0)
                {
                    comboSube.SelectedIndex = branch != null && comboSube.Items.Contains(branch) ? comboSube.Items.IndexOf(branch) : 0;
                }
            }
            catch (Exception ex)
            {
                Wait.Close();
                comboSirket.SelectedIndex = -1;
                Logger.WriteLog(ex, "LoginSelection");
            }
        }

        /// <summary>
        /// Makes the chosen branch the active one; a branch that cannot be used is unselected
        /// (EnabledSubeOperation shows why).
        /// </summary>
        public static void BranchChanged(ComboBox comboSube)
        {
            if (comboSube.SelectedIndex == -1)
                return;

            if (!EnabledSubeOperation.Edit(comboSube.SelectedItem.ToString()))
            {
                comboSube.SelectedIndex = -1;
            }
        }
    }
}
