/*
 * Builds the screen settings page: column counts, font sizes, list limits and price-check colours.
 * The rows are then bound through UserController.LoadUserControl.
 */
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class ScreenParameters : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;

        public ScreenParameters()
        {
            InitializeComponent();
            UserController.LoadUserControl(flowLayoutPanel1);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = ParameterPage.Build(this, "EKRAN PARAMETRELERİ",
                ParameterPage.Text("Ürün butonları sütun sayısı : ", "ProductColumnNumber"),
                ParameterPage.Text("Grup butonları sütun sayısı : ", "GroupColumnNumber"),
                ParameterPage.Text("Ürün butonları yazı boyutu : ", "UrunButtonFont"),
                ParameterPage.Text("Grup butonları yazı boyutu : ", "GrupButtonFont"),
                ParameterPage.Text("Kısayol butonları yazı boyutu : ", "ShourtcutsButtonFontSize"),
                ParameterPage.Text("Ürün listesinde gösterilecek kayıt sayısı : ", "AllProductListCount"),
                ParameterPage.Text("Cari listesinde gösterilecek kayıt sayısı : ", "AllCustomerListCount"),
                ParameterPage.Toggle("Fiyat gör ekranı devre dışı", "FiyatGorDevreDisi"),
                ParameterPage.Text("Fiyat gör arka plan rengi : ", "FiyatGorArkaPlanRengi", "Renk adı, örnek: White"),
                ParameterPage.Text("Fiyat gör yazı rengi : ", "FiyatGorYaziRengi", "Renk adı, örnek: Black"));
        }
    }
}
