/*
 * Loads e-invoice and e-archive account settings from ParametreService into text boxes and writes
 * them back when the save button is clicked. The constructor fills the fields and shows the given
 * integrator string in a label. The click handler copies each text box back, stores that label's
 * text as EFaturaEntegrator, then shows a success popup.
 */
using System;
using System.Windows.Forms;
using Welroria.Localization.Properties;
using static Welroria.Services.AppServices;

namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    public partial class Foriba : UserControl
    {
        public Foriba(string entegrator)
        {
            InitializeComponent();

            // The parameter rows inside groupBox1 are handed to UserController.LoadUserControl;
            // the save handler below does not touch them.
            UserController.LoadUserControl(groupBox1);

            metroEFaturaKullaniciAdi.Text = ParametreService.EFaturaKullaniciAdi;
            metroEFaturaSifre.Text = ParametreService.EFaturaKullaniciSifre;

            metroEArsivKullaniciAdi.Text = ParametreService.EArsivKullaniciAdi;
            metroEArsivSifre.Text = ParametreService.EArsivKullaniciSifre;

            metroFaturaFaturaNo.Text = ParametreService.EFaturaFaturaNo;
            metroArsivFaturaNo.Text = ParametreService.EArsivFaturaNo;

            metroGondericiEtiketi.Text = ParametreService.GondericiEtiketi;
            metroPostaKutusuEtiketi.Text = ParametreService.PostaKutusuEtiketi;

            // On save, this label's text is what gets stored as EFaturaEntegrator.
            metroEntegrator.Text = entegrator;
        }

        private void metroButtonSubeKaydet_Click(object sender, EventArgs e)
        {
            ParametreService.EFaturaKullaniciAdi = metroEFaturaKullaniciAdi.Text;
            ParametreService.EFaturaKullaniciSifre = metroEFaturaSifre.Text;

            ParametreService.EArsivKullaniciAdi = metroEArsivKullaniciAdi.Text;
            ParametreService.EArsivKullaniciSifre = metroEArsivSifre.Text;

            ParametreService.EFaturaFaturaNo = metroFaturaFaturaNo.Text;
            ParametreService.EArsivFaturaNo = metroArsivFaturaNo.Text;

            ParametreService.EFaturaEntegrator = metroEntegrator.Text;

            ParametreService.GondericiEtiketi = metroGondericiEtiketi.Text;
            ParametreService.PostaKutusuEtiketi = metroPostaKutusuEtiketi.Text;

            // Runs only after every assignment above has completed without throwing.
            Services.Message.WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarili);
        }
    }
}
