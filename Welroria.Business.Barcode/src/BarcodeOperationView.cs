using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Cloud.Barcode;
using Welroria.Infrastructure;

namespace Welroria.Business.Barcode
{
    /// <summary>
    /// The label-printing screen: BarcodeForm, on which Barcode does the work. OpenBarcodeView shows
    /// it with the products queued in LocalSettings.TempBarcodeProductCode; AddPrintProducts prints
    /// the queued products (or the given ones, with their printer and design) without showing it.
    /// </summary>
    [Export(typeof(IBarcodeOperationView))]
    public class BarcodeOperationView : IBarcodeOperationView
    {
        public void OpenBarcodeView()
        {
            using (var form = new BarcodeForm())
                form.ShowDialog();
        }

        public void AddPrintProducts(QCloudBarcodePrint barcodePrinting)
        {
            if (barcodePrinting != null)
            {
                LocalSettings.BarcodePrintingTemplate = new QBarcodePrintingTemplate { DesignPath = barcodePrinting.DizaynAdi, PrinterName = barcodePrinting.YaziciAdi };
                LocalSettings.TempBarcodeProductCode = barcodePrinting.Urunler.Select(r => new QBarcodeProduct { ProductCode = r.ProductBarcode, ProductQuantity = r.ProductQuantity }).ToList();
            }
            using (var form = new BarcodeForm())
                form.Barcode.Printing();
        }
    }

    /// <summary>
    /// Product code box (Enter adds, F1 prints, F2 saves prices, F3 imports, F4 loads the products
    /// whose price changed, F5 stamps their print date, Esc closes), the label list, the printer
    /// and design lists and the buttons that Barcode hangs its handlers on.
    /// </summary>
    public class BarcodeForm : Form
    {
        private readonly TextBox txtProduct = new TextBox { Dock = DockStyle.Top };
        private readonly Label lblProductName = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly ComboBox cmbPrinter = new ComboBox { Dock = DockStyle.Top };
        private readonly ComboBox cmbDesign = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly DataGridView gridProducts = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
        private readonly Button btnPrint = new Button { Text = "F1 : Yazdır", AutoSize = true };
        private readonly Button btnPriceSave = new Button { Text = "F2 : Fiyat Kaydet", AutoSize = true };
        private readonly Button btnExcel = new Button { Text = "F3 : Excel", AutoSize = true };

        public Barcode Barcode { get; private set; }

        public BarcodeForm()
        {
            Text = "Barkod Yazdır";
            ClientSize = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            panelButtons.Controls.AddRange(new Control[] { btnPrint, btnPriceSave, btnExcel });
            Controls.AddRange(new Control[] { gridProducts, panelButtons, lblProductName, txtProduct, cmbDesign, cmbPrinter });
            ActiveControl = txtProduct;
            Barcode = new Barcode(txtProduct, gridProducts, this, btnPrint, cmbPrinter, cmbDesign, btnExcel, btnPriceSave, null, lblProductName);
        }
    }
}
