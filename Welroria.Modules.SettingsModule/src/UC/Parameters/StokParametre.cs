/*
 * Builds the stock settings page of toggles and text rows through ParameterPage. UserController
 * binds them after InitializeComponent has run.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class StokParametre : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;

        public StokParametre()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = ParameterPage.Build(this, "STOK PARAMETRELERİ",
                ParameterPage.Toggle("Satışta ürün miktarı kontrol edilsin", "SaleProductAmountControl"),
                ParameterPage.Text("Stok kontrolü yapılmayacak evrak kodları : ", "StokKontroluYapilmayacakEvrakKodlar"),
                ParameterPage.Text("Çıkışta stok kontrolü yapılmayacak depolar : ", "CikistaStokKontroluYapilmayacakDepolar"),
                ParameterPage.Toggle("Evraksız stok miktarı düzeltilebilsin", "EvraksizStokMiktariDuzeltilebilsin"),
                ParameterPage.Toggle("Maliyet altına satışa izin ver", "MaliyetAltinaIzinVer"),
                ParameterPage.Toggle("Fiyatsız ürün satışa kapalı", "UrunFiyatsizSatisaKapali"),
                ParameterPage.Toggle("Seri takibi boş geçilebilir", "SerialTrackingIsEmpty"));
        }
    }
}
