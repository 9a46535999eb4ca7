/*
 * Tests the label print path end to end. Each test queues products in local settings or types them
 * on the barcode screen, then prints, then reads the label files written under the documents
 * folder and checks them against the product rows in the database. Design() is called first in
 * every test: it logs in, loads the plugins, writes a one-line design file and points the printing
 * template at it. It also empties the label folder, so the files each test reads come only from
 * its own print.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Barcode;
using Welroria.Business.Operation;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services.AddonService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Label printing: 003's screen (BarcodeForm over Barcode) as the IBarcodeOperationView export
    /// opens it, printing through 035's IBarcodeModule onto the BarTender stand-in, which writes
    /// each label to a file.
    /// </summary>
    public class LabelTests
    {
        /// <summary>
        /// The folder the printer output lands in, one file per label; the tests count and read its
        /// files directly.
        /// </summary>
        static readonly string Labels = Path.Combine(LocalSettings.DocumentPath, "BarTender");

        /// <summary>A design in the Designs folder, chosen as the last one used.</summary>
        static void Design()
        {
            // Order matters here: the database and login come before LoadPlugins, so AddonService
            // exposes the barcode view the tests call.
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // Relative path, so the design sits under the test's working directory; DesignPath
            // below is just the file name within it.
            Directory.CreateDirectory("Designs");
            File.WriteAllText(Path.Combine("Designs", "etiket.btw"), "Barkod=\n");
            LocalSettings.BarcodePrintingTemplate = new QBarcodePrintingTemplate { DesignPath = "etiket.btw", PrinterName = "" };
            // Deleted recursively rather than emptied, so Single() in the tests fails if a
            // previous test's labels were left behind.
            if (Directory.Exists(Labels)) Directory.Delete(Labels, true);
        }

        [Fact]
        public void QueuedProductsArePrintedAndStampedAsPrinted()
        {
            Design();
            // Quantity 3 for one product should come out as a single label file with Copies=3, not
            // three files.
            LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct> { new QBarcodeProduct { ProductCode = "150", ProductQuantity = 3 } };

            AddonService.BarcodeOperationView.AddPrintProducts(null);

            // Single() asserts exactly one label was written for the one queued product.
            var label = File.ReadAllText(Directory.GetFiles(Labels).Single());
            Assert.Contains("Copies=3", label);
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "150");
            Assert.Contains(product.UrunAdi, label);
            Assert.NotNull(product.Barkod_Yazdirma_Tarih);
            // Printing also empties the queue it read from.
            Assert.Empty(LocalSettings.TempBarcodeProductCode);
        }

        [Fact]
        public void AQueuedProductWithNoQuantityLeavesTheNextProductsQuantityOnItsOwnLabel()
        {
            Design();
            // The zero-quantity product comes first; the assertion below checks that product 160's
            // own label carries its quantity of 3.
            LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct> { new QBarcodeProduct { ProductCode = "150", ProductQuantity = 0 }, new QBarcodeProduct { ProductCode = "160", ProductQuantity = 3 } };

            AddonService.BarcodeOperationView.AddPrintProducts(null);

            var name = Dao.Single<TBL_URUN>(x => x.StokKod == "160").UrunAdi;
            // The label is found by product name, so the test does not depend on file order or on
            // whether 150 produced a file.
            Assert.Contains("Copies=3", Directory.GetFiles(Labels).Select(File.ReadAllText).Single(x => x.Contains(name)));
        }

        [Fact]
        public void ADesignForTwoProductsALabelPrintsThreeProductsOnTwoLabelsWithNoProductRepeated()
        {
            Design();
            // Rewrites the design with two product slots per label (StokKodu and StokKodu1), so
            // three products need two labels.
            File.WriteAllText(Path.Combine("Designs", "etiket.btw"), "UrunAdet=2\nStokKodu=\nStokKodu1=\n");
            LocalSettings.TempBarcodeProductCode = new[] { "100", "150", "160" }.Select(x => new QBarcodeProduct { ProductCode = x, ProductQuantity = 1 }).ToList();

            AddonService.BarcodeOperationView.AddPrintProducts(null);

            Assert.Equal(2, Directory.GetFiles(Labels).Length);
            // The partly filled last label does not repeat a product of the label before.
            Assert.Single(Directory.GetFiles(Labels).SelectMany(File.ReadAllLines), x => x.StartsWith("StokKodu") && x.EndsWith("=150"));
        }

        [Fact]
        public void TheScreenAddsACodeOnEnterAndPrintsItOnF1()
        {
            Design();
            LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct>();
            using (var form = new BarcodeForm())
            {
                form.Show();
                var code = ProductTests.Field<TextBox>(form, "txtProduct");
                code.Text = "160";
                // Enter in the code box looks the code up and adds the product to the screen's
                // list.
                StockTests.Press(code, Keys.Enter);
                Assert.Equal("160", form.Barcode.BarcodeProductList.Single().StokKod);

                // The screen asks whether to clear the printed list: yes.
                Dialogs.Answer(() => StockTests.Press(code, Keys.F1));
                // The list is empty only because the dialog was answered yes; the label file is
                // checked after the form is disposed.
                Assert.Empty(form.Barcode.BarcodeProductList);
            }
            Assert.Contains(Dao.Single<TBL_URUN>(x => x.StokKod == "160").UrunAdi, File.ReadAllText(Directory.GetFiles(Labels).Single()));
        }
    }
}
