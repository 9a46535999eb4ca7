/*
 * Builds the SMS settings page of four text rows through ParameterPage, then binds them with
 * UserController.LoadUserControl.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class SmsParameter : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;

        public SmsParameter()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = ParameterPage.Build(this, "SMS PARAMETRELERİ",
                ParameterPage.Text("SMS başlığı : ", "SMSBaslik"),
                ParameterPage.Text("SMS kullanıcı adı : ", "SMSKullaniciAdi"),
                ParameterPage.Text("SMS kullanıcı şifresi : ", "SMSKullaniciSifre"),
                ParameterPage.Text("Cari hesap SMS yazıcı adı : ", "SMSCariHesapYaziciAdi"));
        }
    }
}
