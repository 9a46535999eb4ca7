/*
 * Checks that saving a cash receipt for a customer with an e-mail address prints it through a
 * printer named for mail and delivers it to a local SMTP server run from Python. The test sets the
 * mail, printer and document-type parameters, adds a printer whose port is a text file and creates
 * the customer. It then saves the document through EVRAK.Save and reads the one message file the
 * server wrote into a temporary folder. StartSmtp picks the port, waits for the server and points
 * the mail parameters at it, so it runs before the save. A second test checks how the stored mail
 * port text is read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// A document mailed to its customer as the program does when it is saved (EVRAK.Save): 009
    /// prints it on the e-mail printer and 118 sends it over SMTP to the stand-in of stubs/SMTP.
    /// </summary>
    public class EmailTests
    {
        [Fact]
        public void ReceiptSavedForACustomerIsPrintedOnTheEmailPrinterAndMailedToTheCustomersAddress()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // Both paths come from the test database name: the folder receives the server's
            // messages and the sibling .txt file is the printer's port; the finally block removes
            // both.
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_mail");
            string printed = folder + ".txt";
            var smtp = StartSmtp(folder);
            var p = AppServices.ParametreService;
            try
            {
                // Both document-type lists hold the numeric receipt type as text.
                string fis = ((int)EVRAK_TURLERI.FIS).ToString();
                p.EmailSendDocumentPrinterName = "E-Posta";
                p.EmailSendDocumentCustomerPrinterName = "E-Posta";
                p.EmailGonderilmeyecekEvrakTurleri = fis;
                p.CariKartEmailGonderilecekEvrakTurleri = fis;
                // The template's bracketed fields are filled from the saved document, so the
                // header becomes "FIS" plus the document id and the footer "TOPLAM" plus the
                // total, which the asserts below look for.
                var printer = new TBL_YAZICI
                {
                    Aciklama = "E-Posta", Yazici_Turu = (int)YAZICI_TURU.FATURA, Yazici_Baglanti_Noktasi = printed,
                    Toplam_Karakter_Sayisi = 40, CodePage = 857,
                    Aktif_Sablon = new TBL_YAZICI_SABLON { Ad = "E-POSTA", Baslik_Tasarim = "FIS [Evrak:Fis No]\r\n", Satir_Tasarim = "[Urun:Stok Kodu]\r\n", Son_Tasarim = "TOPLAM [Evrak:Genel Toplam]\r\n" }
                };
                AppServices.Workspace.Add(printer);
                // The address is set on the stored card after it is created and committed through
                // the workspace, so the save finds it on the customer it is given.
                Assert.True(CARILER.AddOrUpdate(new VIEW_CARI { CariKod = "EP1", Unvan = "Ayşe Kaya", Barkod = "EP1" }, null).Successful);
                var customer = Dao.Single<TBL_CARI>(x => x.CariKod == "EP1");
                customer.Email = "ayse@musteri.test";
                AppServices.Workspace.Refresh(customer);
                Assert.True(AppServices.Workspace.CommitChanges());

                var user = AppServices.CurrentLoggedInUser;
                // The card price is gross at 18 % tax, so the net price is price / 1.18 and the
                // tax is the difference: a price of 11.8 gives 10 net and 1.8 tax.
                double price = Dao.Single<TBL_URUN>(x => x.StokKod == "100").Satis_Fiyat;
                var product = new QProduct
                {
                    Barkod = "100", StokKod = "100", Amount = 1, DocumentAmount = 1, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1,
                    Fiyat = price / 1.18, FiyatVergili = price, NetFiyat = price / 1.18, TaxRate = 18, TaxTotal = price - price / 1.18, StoreName = user.Depo.DepoAd
                };
                var document = new QDocument { MainTotal = price, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.FIS, SourceStore = user.Depo.DepoAd, Customer = customer };
                var cash = new QSafeRegister { Name = user.Kasa.KasaAdi, Kasa_Id = user.Kasa.Id, Payment_Type = (int)PaymentType.CASH, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = price };
                var saved = EVRAK.Save(new List<QProduct> { product }, document, new List<QSafeRegister> { cash }, false, null);
                Assert.True(saved.Basarili, saved.Mesaj);

                var evrak = Dao.Single<TBL_EVRAK>(x => x.Id == saved.Evrak_Id);
                // The recipients are recorded on the document, each followed by a comma, so one
                // recipient gives its address plus a trailing comma.
                Assert.Equal("ayse@musteri.test,", evrak.Aciklama9);
                // Single() fails unless exactly one message reached the server, so the mail must
                // have gone once.
                string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
                // These lines record the login user set by StartSmtp and the envelope recipient.
                Assert.Contains("X-Smtp-User: kasa@magaza.test", mail);
                Assert.Contains("X-Rcpt-To: <ayse@musteri.test>", mail);
                Assert.Contains("FIS " + evrak.Id, mail);
                // The footer total is expected in the form Translate.ToTotalToString gives the
                // stored total.
                Assert.Contains("TOPLAM " + Welroria.Business.Convert.Translate.ToTotalToString(evrak.Toplam_Tutar), mail);
            }
            finally
            {
                // The printer names are cleared so that saves in later tests print nothing to this
                // printer, then the server is stopped before its folder is removed.
                p.EmailSendDocumentPrinterName = "";
                p.EmailSendDocumentCustomerPrinterName = "";
                smtp.Kill();
                smtp.WaitForExit();
                Directory.Delete(folder, true);
                File.Delete(printed);
            }
        }

        /// <summary>
        /// Starts the SMTP stand-in on a free port, keeping its messages in the folder (made new),
        /// and points the mail parameters at it.
        /// </summary>
        internal static Process StartSmtp(string folder)
        {
            // The old folder is removed first, so the wait below ends only once the new server has
            // made it again.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            // Binding port 0 lets the system pick a free loopback port; the listener is stopped at
            // once to free that port for the server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // The script lies three folders above the test output folder, under stubs/SMTP.
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "SMTP", "server.py");
            var smtp = Process.Start(new ProcessStartInfo("python3", "\"" + server + "\" " + port + " \"" + folder + "\"") { UseShellExecute = false });
            // The loop polls every 50 ms for as long as the folder is missing, then waits 300 ms
            // more before the port is used.
            while (!Directory.Exists(folder))
                System.Threading.Thread.Sleep(50);
            System.Threading.Thread.Sleep(300);
            var p = AppServices.ParametreService;
            // The user name set here is the one the first test expects in the stored message.
            p.EmailMailSunucu = "127.0.0.1";
            p.EmailMailPort = port;
            p.EmailKullaniciAdi = "kasa@magaza.test";
            p.EmailKullaniciSifre = "gizli";
            return smtp;
        }

        /// <summary>
        /// An empty stored port reads as 587 and is saved back as "587"; text that is no number
        /// reads as 0. A new ParametreService is built for each read, and the last call restores
        /// "587" for later tests.
        /// </summary>
        [Fact]
        public void AnEmptyMailPortReadsAsThe587ItSavesAndTextThatIsNoNumberAsZero()
        {
            TestDatabase.Enable();
            AppServices.ParametreService.ParametreKaydet("EmailMailPort", "");
            Assert.Equal(587, new ParametreService().EmailMailPort);
            Assert.Equal("587", Dao.Query<TBL_PARAMETRE>(x => x.Name == "EmailMailPort").Single().Value);
            AppServices.ParametreService.ParametreKaydet("EmailMailPort", "smtp");
            Assert.Equal(0, new ParametreService().EmailMailPort);
            AppServices.ParametreService.ParametreKaydet("EmailMailPort", "587");
        }
    }
}
