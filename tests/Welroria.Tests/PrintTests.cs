using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Modules.SettingsModule.UI;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.PrinterService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Receipt templates filled by 121's FunctionRegistry through the printer module, and a
    /// screen's table printed through 008 with the printers and templates of the screen.
    /// </summary>
    public class PrintTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void TemplateRepeatsTheProductLinesDropsLinesWithEmptyValuesAndLaysOutByTheDesignLine()
        {
            TestDatabase.Enable();
            string file = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_fis.txt");
            var printer = new TBL_YAZICI
            {
                Aciklama = "Dosya", Yazici_Turu = (int)YAZICI_TURU.FATURA, Yazici_Baglanti_Noktasi = file, Toplam_Karakter_Sayisi = 20,
                Aktif_Sablon = new TBL_YAZICI_SABLON
                {
                    Baslik_Tasarim = "[Cari:Ünvan]\r\nFIS [Evrak:Fis No]\r\n",
                    Satir_Tasarim = "[Urun:Adi][Urun:Miktar]\r\n[Urun:Adi,8,<l>]\r\n[Urun:Miktar,3,<r>]\r\n",
                    Son_Tasarim = "SON\r\n"
                }
            };
            var products = new List<QProductParameter>
            {
                new QProductParameter { UrunAdi = "Beyaz Peynir", UrunMiktar = 2 },
                new QProductParameter { UrunAdi = "Ekmek", UrunMiktar = 1 }
            };

            new PrinterModule().DoPrint(printer, new QFixedParameter { EvrakNumarasi = 7 }, products, new List<QPaymentParameter>());

            // The customer's title is empty, so its line is left out; the design lines are not
            // printed; the name is wrapped at 8 letters and the quantity set right in 3.
            Assert.Equal(new[] { "FIS 7", "Beyaz Pe", "ynir      2", "Ekmek     1", "SON" }, File.ReadAllLines(file));

            // A product line with an empty value beside a document tag is left out as well.
            printer.Aktif_Sablon.Satir_Tasarim = "[Urun:Adi]\r\n[Urun:Barkod] [Evrak:Fis No]\r\n";
            new PrinterModule().DoPrint(printer, new QFixedParameter { EvrakNumarasi = 7 }, products, new List<QPaymentParameter>());
            Assert.Equal(new[] { "FIS 7", "Beyaz Peynir", "Ekmek", "SON" }, File.ReadAllLines(file));
            File.Delete(file);
        }

        /// <summary>
        /// The customer display's page (135) with the start data's HTML templates: every product
        /// row is printed with its values, and the design lines that set a tag's format are not.
        /// </summary>
        [Fact]
        public void TheStartDataCustomerDisplayPagePrintsEachProductRowWithItsValues()
        {
            TestDatabase.Enable();
            var products = new List<QProductParameter>
            {
                new QProductParameter { UrunAdi = "Beyaz Peynir", UrunMiktar = 2, UrunBirim = "ADET", UrunVergiliFiyat = 12.5 },
                new QProductParameter { UrunAdi = "Ekmek", UrunMiktar = 1, UrunBirim = "ADET", UrunVergiliFiyat = 5 }
            };
            foreach (var name in new[] { "VGA-U", "VGA-TVS-U" })
            {
                var printer = Dao.Single<TBL_YAZICI>(x => x.Aciklama == name);
                printer.Yazici_Baglanti_Noktasi = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_index.html");
                new PrinterModule().DoPrint(printer, new QFixedParameter(), products, new List<QPaymentParameter>());
                string page = File.ReadAllText(printer.Yazici_Baglanti_Noktasi);
                File.Delete(printer.Yazici_Baglanti_Noktasi);
                Assert.Matches(">Beyaz Peynir </td>.*>2 ?</td>.*>ADET.*>12,5 ?</td>.*>25 ?</td>.*>Ekmek </td>.*>1 ?</td>.*>ADET.*>5 ?</td>.*>5 ?</td>.*</table>", page);
                Assert.DoesNotContain("[", page);
            }
        }

        [Fact]
        public void ScreensTableIsPrintedOnThePrinterChosenAmongTheScreensPrintersWithItsTemplate()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The customer list's table as F9 makes it, its columns named by their headers; the
            // layout names the field by the grid column's property name, as the settings offer it.
            var table = Welroria.Business.Convert.Converting.LINQToDataTable(new List<Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI> { new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { CariKod = "C1" } });

            // The screen's printer settings (PrinterSettingsUI, modal) get a template and a printer
            // typed in; the printer choice of the print gets the first printer offered.
            var offered = new List<string>();
            string list = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_liste.txt");
            var query = new QYaziciAyarlar { FormAdi = "CustomerSearch1", TabloAdi = "metroGrid1", TabloAlanlar = new List<QTabloAlanlar> { new QTabloAlanlar { AlanAdi = "CariKod" } } };
            RTabloYazdir result;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (f is PrinterSettingsUI && f.Tag == null)
                        {
                            f.Tag = "";
                            Field<Control>(f, "txtSablonAdi").Text = "CARI LISTE";
                            Field<Control>(f, "txtSatir").Text = "[CariKod]";
                            Click(f, "btnSablonKaydet_Click");
                            Field<System.ComponentModel.BindingList<TBL_YAZICI>>(f, "yazicilar").Add(new TBL_YAZICI { Aciklama = "Liste Yazıcısı", Yazici_Turu = (int)YAZICI_TURU.FATURA, Yazici_Baglanti_Noktasi = list });
                            Click(f, "btnYaziciKaydet_Click");
                            f.Close();
                        }
                        else if (f is Welroria.Controls.OptionControl.DynamicOptionsList)
                        {
                            var button = (Button)f.Controls.Find("option0", true).Single();
                            offered.Add(button.Text);
                            button.PerformClick();
                        }
                    }
                };
                timer.Start();
                Assert.Null(AddonService.SettingsModule.YaziciAyarlar(query).HataMesaj);
                result = AddonService.DynamicPrintOperationService.TabloYazdir(new QTabloYazdir { FormAdi = "CustomerSearch1", TabloAdi = "metroGrid1", CokSatirliTablo = table });
            }

            var sablon = Dao.Single<TBL_YAZICI_SABLON>(x => x.FormAdi == "CustomerSearch1" && x.TabloAdi == "metroGrid1");
            Assert.Equal("[CariKod]", sablon.Satir_Tasarim);
            Assert.Equal(sablon.Id, Dao.Single<TBL_YAZICI>(x => x.Aciklama == "Liste Yazıcısı").Aktif_Sablon_Id);
            Assert.Equal(new[] { "Liste Yazıcısı" }, offered);
            // The table printer (IPrinterServiceV2 of 121) prints the line design for the row; this
            // printer type (FATURA) is a file at its connection point.
            Assert.Null(result.HataMesaj);
            Assert.Equal("C1", File.ReadAllText(list).Trim());
            File.Delete(list);

            // A table with no printer of its own is refused, unless the screen asks to ignore it.
            var other = new QTabloYazdir { FormAdi = "CustomerSearch1", TabloAdi = "metroGrid2", CokSatirliTablo = table };
            Assert.Equal("Yazıcı tespit edilemedi.", AddonService.DynamicPrintOperationService.TabloYazdir(other).HataMesaj);
            other.YaziciTespitEdilemediHataYoksay = true;
            Assert.Null(AddonService.DynamicPrintOperationService.TabloYazdir(other).HataMesaj);
        }
    }
}
