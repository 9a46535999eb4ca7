/*
 * Lets the user edit e-invoice and e-archive credentials and document numbers, and check credit
 * (kontör) usage with an integrator. The constructor copies stored values from
 * AppServices.ParametreService into the text boxes. The save button writes the same fields back,
 * together with the integrator name shown in the label. The second button calls the e-invoice
 * addon with credentials read from the stored parameters, not from the text boxes, and shows the
 * returned counts.
 */
using Welroria.Modules.SettingsModule.UC.Parameters;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.E_Fatura
{
    public partial class IBMAyarlar : UserControl
    {
        #region Constructors

        public IBMAyarlar(string entegrator)
        {
            // The designer fields are null until InitializeComponent creates them, so the loads
            // below must come after it.
            InitializeComponent();
            // Passes the group box that holds the toggle and text parameter controls, once they
            // exist.
            UserController.LoadUserControl(groupBox1);
            metroEFaturaKullaniciAdi.Text = AppServices.ParametreService.EFaturaKullaniciAdi;
            metroEFaturaSifre.Text = AppServices.ParametreService.EFaturaKullaniciSifre;
            metroEArsivKullaniciAdi.Text = AppServices.ParametreService.EArsivKullaniciAdi;
            metroEArsivSifre.Text = AppServices.ParametreService.EArsivKullaniciSifre;
            metroFaturaFaturaNo.Text = AppServices.ParametreService.EFaturaFaturaNo;
            metroArsivFaturaNo.Text = AppServices.ParametreService.EArsivFaturaNo;
            metroEMustahsilFaturaNo.Text = AppServices.ParametreService.EMustahsilFaturaNo;
            btnEIrsaliyeNumarasi.Text = AppServices.ParametreService.EIrsaliyeNo;
            metroAdisyonNumarasi.Text = AppServices.ParametreService.EAdisyonNumarasi;
            // The integrator is shown only in a label. Save persists it as EFaturaEntegrator, so
            // this constructor argument is the value that gets stored.
            metroEntegrator.Text = entegrator;
        }

        #endregion

        private void metroButtonSubeKaydet_Click(object sender, EventArgs e)
        {
            AppServices.ParametreService.EFaturaKullaniciAdi = metroEFaturaKullaniciAdi.Text;
            AppServices.ParametreService.EFaturaKullaniciSifre = metroEFaturaSifre.Text;
            AppServices.ParametreService.EArsivKullaniciAdi = metroEArsivKullaniciAdi.Text;
            AppServices.ParametreService.EArsivKullaniciSifre = metroEArsivSifre.Text;
            AppServices.ParametreService.EFaturaFaturaNo = metroFaturaFaturaNo.Text;
            AppServices.ParametreService.EArsivFaturaNo = metroArsivFaturaNo.Text;
            AppServices.ParametreService.EMustahsilFaturaNo = metroEMustahsilFaturaNo.Text;
            AppServices.ParametreService.EIrsaliyeNo = btnEIrsaliyeNumarasi.Text;
            AppServices.ParametreService.EAdisyonNumarasi = metroAdisyonNumarasi.Text;
            // The label is set only in the constructor, so this always saves the integrator the
            // control was built with.
            AppServices.ParametreService.EFaturaEntegrator = metroEntegrator.Text;
            WelroriaMessage.PopUpMessage(Localization.Properties.Resources.Message_IslemBasarili);
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            // If no e-invoice module is loaded, the click does nothing and shows no message.
            if (AddonService.EInvoiceModule != null)
            {
                Wait.Show();
                // The query reads credentials from the stored parameters, so text box edits take
                // effect only after Kaydet has been pressed. Both auth blocks share the same
                // integrator.
                var islem = AddonService.EInvoiceModule.KontorBilgiGetir(new Domain.Model.QKontorBilgiGetirQuery()
                {
                    EArchiveAuth = new Domain.Model.QEInvoiceAuth()
                    {
                        Entegrator = AppServices.ParametreService.EFaturaEntegrator,
                        KullaniciAdi = AppServices.ParametreService.EArsivKullaniciAdi,
                        KullaniciSifre = AppServices.ParametreService.EArsivKullaniciSifre
                    },
                    EInvoiceAuth = new Domain.Model.QEInvoiceAuth()
                    {
                        KullaniciAdi = AppServices.ParametreService.EFaturaKullaniciAdi,
                        KullaniciSifre = AppServices.ParametreService.EFaturaKullaniciSifre,
                        Entegrator = AppServices.ParametreService.EFaturaEntegrator
                    }
                });
                // On a null result, the labels keep their previous text, such as the initial
                // "HESAPLANMADI", and no message is shown.
                if(islem != null)
                {
                    if (islem.Basarili)
                    {
                        // For example, an eArsivAdet of 12 is shown as "12" above "ADET" on a
                        // second line.
                        metroEArsivSayi.Text = islem.eArsivAdet.ToString() + Environment.NewLine + "ADET";
                        metroEFaturaSayi.Text = islem.eFaturaAdet.ToString() + Environment.NewLine + "ADET";
                        metroHarcananKontor.Text = islem.HarcananKontor.ToString() + Environment.NewLine + "ADET";
                    }
                    else
                    {
                        WelroriaMessage.Show(this, islem.HataMesaj);
                    }
                }

                // Closes the wait screen on both the success and the error-message paths.
                Wait.Close();
            }
        }
    }
}
