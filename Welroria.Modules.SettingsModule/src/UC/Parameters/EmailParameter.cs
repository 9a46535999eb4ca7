/*
 * Builds the e-mail settings page from ParameterPage rows, then hands the panel to
 * UserController.LoadUserControl, which binds the rows.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class EmailParameter : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;

        public EmailParameter()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = ParameterPage.Build(this, "EMAİL PARAMETRELERİ",
                ParameterPage.Text("Mail sunucusu (SMTP) : ", "EmailMailSunucu"),
                ParameterPage.Text("Mail portu : ", "EmailMailPort"),
                ParameterPage.Toggle("SSL aktif", "EmailSSLAktif"),
                ParameterPage.Text("Kullanıcı adı : ", "EmailKullaniciAdi"),
                ParameterPage.Text("Kullanıcı şifresi : ", "EmailKullaniciSifre"),
                ParameterPage.Text("Evrak gönderiminde kullanılacak yazıcı adı : ", "EmailSendDocumentPrinterName"),
                ParameterPage.Text("Cariye evrak gönderiminde kullanılacak yazıcı adı : ", "EmailSendDocumentCustomerPrinterName"),
                ParameterPage.Text("Email gönderilmeyecek evrak türleri : ", "EmailGonderilmeyecekEvrakTurleri"),
                ParameterPage.Text("Cari karta email gönderilecek evrak türleri : ", "CariKartEmailGonderilecekEvrakTurleri"),
                ParameterPage.Text("Otomatik yönetici email adresi : ", "OtomatikYoneticiEmail"),
                ParameterPage.Text("BA/BS mail formatı : ", "BABSMailFormat"));
        }
    }
}
