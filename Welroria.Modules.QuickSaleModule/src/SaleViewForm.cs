/*
 * Runs the quick-sale form's background work. It answers web-socket requests for barcode printing
 * and printer or design lists from approved terminals. Windows Forms timers poll the central
 * service login, the money-drawer serial port, price changes and order files in a folder. The
 * central link, drawer and price checks all write to the one metroUyari label, so whichever runs
 * last sets its text and visibility. Other handlers pick customers from contactless cards or
 * caller ID, keep child windows tied to their owners, and shift controls in front or behind as
 * focus moves. Sales are driven through SelectedBasket and by sending F8 and F10 to
 * SaleViewForm_KeyDown.
 */
using Aldavel.Domain.Model;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Cloud.Barcode;
using Welroria.Domain.Model.Model.MoneyDrawerControl;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Presentation.TotalScreen;
using Welroria.Services;
using Welroria.Services.AddonService;
using static Welroria.Services.AppServices;
using Welroria.Services.ControlService;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroForm
    {
        #region Form Ana
        /// <summary>
        /// Acts only when the message has a title and a body. Terminals in the approved list may
        /// ask for barcode printing or for printer and design names; any other terminal is heard
        /// only for PING. Each reply reuses the incoming object and swaps the receiver code to the
        /// sender, so it goes back to the terminal that asked.
        /// </summary>
        public void GetSocketData(SocketData socketData)
        {
            if (socketData != null && socketData.Baslik != null && socketData.Mesaj != null)
            {
                // The approved list is one comma-separated string and the match is exact. For
                // example, a list of "T1,T2" approves "T2", but " T2" stored with a leading space
                // does not match.
                if (LocalSettings.WebSocketTerminalKodlar.Split(',').ToList().Contains(socketData.Mesaj_Gonderici_TerminalKodu))
                {
                    if (socketData.Baslik == "BARKODYAZDIR")
                    {
                        try
                        {
                            // The body is read through ToString, so it must hold
                            // QCloudBarcodePrint JSON. A parse error falls into the catch below,
                            // which only logs it, and no reply is sent.
                            var barkodYazdir = JsonConvert.DeserializeObject<QCloudBarcodePrint>(socketData.Mesaj.ToString());
                            if (barkodYazdir != null)
                            {
                                // These are shared settings, not values kept for this one request,
                                // so the design and printer chosen remotely stay set on
                                // LocalSettings after the print.
                                LocalSettings.BarcodePrintingTemplate.DesignPath = barkodYazdir.DizaynAdi;
                                LocalSettings.BarcodePrintingTemplate.PrinterName = barkodYazdir.YaziciAdi;
                                LocalSettings.TempBarcodeProductCode = new List<QBarcodeProduct>();
                                // Each incoming line becomes a QBarcodeProduct keyed by its
                                // barcode. The new list replaces the empty one made on the line
                                // above.
                                LocalSettings.TempBarcodeProductCode = barkodYazdir.Urunler.Select(r => new QBarcodeProduct() { ProductCode = r.ProductBarcode, ProductQuantity = r.ProductQuantity }).ToList();
                                IBarcodeOperationView _barcodeOperation = AddonService.BarcodeOperationView;
                                // Printing runs on a pool task that is not awaited, so the success
                                // reply below goes out once the job is started, not when it
                                // finishes. Exceptions inside the task do not reach this catch.
                                Task.Factory.StartNew(() => _barcodeOperation.AddPrintProducts(null));
                                socketData.Mesaj = Resources.Message_IslemBasarili;
                                socketData.Mesaj_Alici_TerminalKodu = socketData.Mesaj_Gonderici_TerminalKodu;
                                SelfService.SendAsync(JsonConvert.SerializeObject(socketData), CancellationToken.None);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog(ex, "GetSocketData BARKODYAZDIR");
                        }
                    }
                    // This is a separate if rather than an else, but the two titles differ, so at
                    // most one branch runs for a message.
                    if (socketData.Baslik == "BARKODYAZDIRBILGI")
                    {
                        try
                        {
                            socketData.Mesaj_Alici_TerminalKodu = socketData.Mesaj_Gonderici_TerminalKodu;
                            var crudOperationProperity = new QCloudBarcodeInfo();
                            crudOperationProperity.Yazicilar = new List<string>();
                            crudOperationProperity.Sablonlar = new List<string>();
                            // Every printer name installed on this machine is listed, in the order
                            // the system returns them.
                            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                            {
                                crudOperationProperity.Yazicilar.Add(printer);
                            }
                            // Designs are read from the Designs folder under the current working
                            // directory. The Substring strips that folder prefix so only entry
                            // names are sent; for example, "C:\App\Designs\label1.lbl" becomes
                            // "label1.lbl". Subfolders are listed as well as files.
                            var designPath = Environment.CurrentDirectory + "\\Designs\\";
                            if (Directory.Exists(designPath))
                            {
                                Directory.GetFileSystemEntries(designPath).ToList().ForEach(x => crudOperationProperity.Sablonlar.Add(x.Substring(designPath.Length)));
                            }
                            // The body is replaced with the info object, so it is serialized as a
                            // nested JSON object in the reply.
                            socketData.Mesaj = crudOperationProperity;
                            SelfService.SendAsync(JsonConvert.SerializeObject(socketData), CancellationToken.None);
                        }
                        catch (Exception ex)
                        {
                            Logger.WriteLog(ex, "GetSocketData BARKODYAZDIR");
                        }
                    }
                }
                else
                {
                    // For an unapproved terminal, a PING asks the user for permission. If
                    // accepted, the code is appended and the settings are saved, so later messages
                    // from it pass the check above.
                    if (socketData.Baslik == "PING")
                    {
                        if (WelroriaMessage.Show(this, socketData.Mesaj_Gonderici_TerminalKodu + " kodu ile haberleşme izni veriyor musunuz?", "Bilgi")
                                     == System.Windows.Forms.DialogResult.OK)
                        {
                            // A comma is added only when the list already has entries: "" becomes
                            // "T1", and "T1" becomes "T1,T2".
                            if (LocalSettings.WebSocketTerminalKodlar != null && LocalSettings.WebSocketTerminalKodlar.Length > 0)
                            {
                                LocalSettings.WebSocketTerminalKodlar += ",";
                            }
                            LocalSettings.WebSocketTerminalKodlar += socketData.Mesaj_Gonderici_TerminalKodu;
                            LocalSettings.SaveSettings();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts enabled at one second. AsmxServiceOnline_Tick raises the interval to 30 seconds
        /// after repeated failures and lowers it again once the link is back.
        /// </summary>
        private void AsmxServisOnlineTimerOlustur()
        {
            asmxServiceOnline = new System.Windows.Forms.Timer();
            asmxServiceOnline.Enabled = true;
            asmxServiceOnline.Interval = 1000;
            asmxServiceOnline.Tick += AsmxServiceOnline_Tick;
        }
        /// <summary>
        /// Refreshes the status-bar clock once a second from DateService.
        /// </summary>
        private void TarihTimerOlustur()
        {
            tarihTimer = new System.Windows.Forms.Timer();
            tarihTimer.Interval = 1000;
            tarihTimer.Tick += TarihTimer_Tick;
            tarihTimer.Start();
        }
        private void TarihTimer_Tick(object sender, EventArgs e)
        {
            statusTarih.Text = AppServices.DateService.Tarih.ToShortDateString() + " " + AppServices.DateService.Tarih.ToLongTimeString();
            // Once DateService's second counter passes its validity limit, the label also shows
            // when the date was last updated.
            if (AppServices.DateService.TarihTimer_Saniye > AppServices.DateService.Tarih_GecerlilikSaniye)
            {
                statusTarih.Text += " | Son Güncellenme Tarihi : " + AppServices.DateService.Tarih_GuncellemeTarih.ToShortDateString() + " " + AppServices.DateService.Tarih_GuncellemeTarih.ToShortTimeString();
            }
        }
        /// <summary>
        /// Runs only when the drawer module is loaded and a serial port is set. The null check
        /// keeps a second timer from being made while one exists.
        /// </summary>
        private void ParaCekmecesiTimerOlustur()
        {
            if (AddonService.MoneyDrawerControlModule != null && AppServices.ParametreService.ParaCekmecesiKontrolSeriPort.Length > 0)
            {
                if (paraCekmecesiTimer == null)
                {
                    paraCekmecesiTimer = new System.Windows.Forms.Timer();
                    paraCekmecesiTimer.Interval = 200;
                    paraCekmecesiTimer.Tick += ParaCekmecesiTimer_Tick;
                    paraCekmecesiTimer.Start();
                }
            }
        }
        /// <summary>
        /// The timer is switched off for the whole tick so a slow serial check cannot overlap the
        /// next one, and it is switched back on at the end. The drawer is not checked at all while
        /// fiyatUyariTimer exists.
        /// </summary>
        private void ParaCekmecesiTimer_Tick(object sender, EventArgs e)
        {
            paraCekmecesiTimer.Enabled = false;
            if (fiyatUyariTimer == null)
            {
                var response = AddonService.MoneyDrawerControlModule.IsMoneyDrawerOpen(new QIsMoneyDrawerOpen()
                {
                    COMPort = AppServices.ParametreService.ParaCekmecesiKontrolSeriPort
                });
                // A null error message counts as a good reading and resets the failure counter.
                if (response.HataMesaj == null)
                {
                    paraCekmecesiBaglantiDenemeSayi = 0;
                    if (response.IsMoneyDrawerOpen)
                    {
                        ControlChange.ChangeControlVisible(metroUyari, true);
                        ControlChange.ChangeControlText(metroUyari, "PARA ÇEKMECESİ AÇIK");
                    }
                    else
                    {
                        ControlChange.ChangeControlVisible(metroUyari, false);
                    }
                }
                else
                {
                    // On the eleventh failure in a row the method returns before re-enabling the
                    // timer, so polling stops. Clearing the field lets ParaCekmecesiTimerOlustur
                    // make a new timer later.
                    paraCekmecesiBaglantiDenemeSayi++;
                    ControlChange.ChangeControlVisible(metroUyari, false);
                    if (paraCekmecesiBaglantiDenemeSayi > 10)
                    {
                        paraCekmecesiTimer = null;
                        paraCekmecesiBaglantiDenemeSayi = 0;
                        return;
                    }
                }
            }
            paraCekmecesiTimer.Enabled = true;
        }
        /// <summary>
        /// Price-change warnings share the metroUyari label with the drawer and central-link
        /// states.
        /// </summary>
        private void FiyatUyariAc()
        {
            ControlChange.ChangeControlVisible(metroUyari, true);
            ControlChange.ChangeControlText(metroUyari, "FİYAT DEĞİŞİKLİĞİ VAR");
        }
        private void FiyatUyariKapat()
        {
            ControlChange.ChangeControlVisible(metroUyari, false);
            ControlChange.ChangeControlText(metroUyari, "FİYAT DEĞİŞİKLİĞİ YOK");
        }
        /// <summary>
        /// Checks the central login only when a component service exists, no sale is open and no
        /// earlier check is still running. ServiceLoginCall guards against overlap and is cleared
        /// by ContinueWith whether the login succeeds or fails.
        /// </summary>
        private void AsmxServiceOnline_Tick(object sender, EventArgs e)
        {
            if (_componentService != null)
            {
                if (!AlışverişAktif)
                {
                    if (!ServiceLoginCall)
                    {
                        // After more than 10 failed attempts, polling drops to every 30 seconds.
                        if (BaglantiDenemeSayisi > 10)
                        {
                            if (asmxServiceOnline.Interval < 30000)
                            {
                                asmxServiceOnline.Interval = 30000;
                            }
                        }
                        // The login runs on a pool task. The ServisBaglantiYok check after it
                        // reads the flag left by earlier checks, not this one, so the label colour
                        // follows the previous result.
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                ServiceLoginCall = true;
                                var response = _componentService.Login(AppServices.CurrentLoggedInUser.KullaniciAdi, AppServices.CurrentLoggedInUser.Sifre, AppServices.CurrentLoggedInUser.Depo.EntegrasyonKodu, AppServices.CurrentLoggedInUser.SorumlulukKodu);
                                if (response.Successful)
                                {
                                    // The label changes only on the switch from failure to
                                    // success, which also resets the counter and marks the live
                                    // link as active.
                                    if (ServisBaglantiYok)
                                    {
                                        BaglantiDenemeSayisi = 0;
                                        ServisBaglantiYok = false;
                                        ControlChange.ChangeControlVisible(metroUyari, true);
                                        LocalSettings.SoftwareIntegrationSettings.AnlikBaglantiAktif = true;
                                        ControlChange.ChangeControlText(metroUyari, "MERKEZ BAĞLANTISI VAR");
                                    }
                                }
                                else
                                {
                                    // On the first failure the label is shown and the live link is
                                    // marked off. Later failures add the count; for example, the
                                    // first shows "MERKEZ BAĞLANTISI YOK", the next "MERKEZ
                                    // BAĞLANTISI YOK(1)".
                                    if (!ServisBaglantiYok || BaglantiDenemeSayisi == 0)
                                    {
                                        ControlChange.ChangeControlVisible(metroUyari, true);
                                        LocalSettings.SoftwareIntegrationSettings.AnlikBaglantiAktif = false;
                                    }
                                    ControlChange.ChangeControlText(metroUyari, "MERKEZ BAĞLANTISI YOK" + (BaglantiDenemeSayisi > 0 ? "(" + BaglantiDenemeSayisi.ToString() + ")" : ""));
                                    BaglantiDenemeSayisi++;
                                    ServisBaglantiYok = true;
                                }
                            }
                            catch (Exception exp)
                            {
                                Logger.WriteLog(exp, "ASMXBaglanti");
                            }
                        }).ContinueWith(a => ServiceLoginCall = false);
                        // While connected, the interval goes back to one second and the text turns
                        // blue. Otherwise the code falls through to red.
                        if (!ServisBaglantiYok)
                        {
                            if (asmxServiceOnline.Interval > 1000)
                            {
                                asmxServiceOnline.Interval = 1000;
                            }
                            if (metroUyari.ForeColor != MetroColors.Blue)
                            {
                                metroUyari.ForeColor = MetroColors.Blue;
                            }
                            return;
                        }
                        if (metroUyari.ForeColor != MetroColors.Red)
                        {
                            metroUyari.ForeColor = MetroColors.Red;
                            return;
                        }
                    }
                }
            }
            else if (LocalSettings.EnabledCompany.BulutGuvenlikAnahtari == null || LocalSettings.EnabledCompany.BulutGuvenlikAnahtari.Length <= 0)
            {
                // When there is no component service and the company has no cloud security key,
                // the label reports that the online service module is missing.
                ControlChange.ChangeControlVisible(metroUyari, true);
                ControlChange.ChangeControlText(metroUyari, "ONLİNE SERVİS MODÜLÜ YOK");
            }
        }
        /// <summary>
        /// Takes cloud status updates. An actionId of 1 runs the same path as clicking the lock
        /// image. The subscription end date is shown only when it changes and its year is after
        /// 1900.
        /// </summary>
        private void CloudServiceControl(bool? connectionStatus, int? ping, int actionId, DateTime? abonelikTarih)
        {
            if (actionId == 1)
            {
                lockImage_Click(this, null);
            }
            if (SelfService.Abonelik_Bitis_Tarih != null && SelfService.Abonelik_Bitis_Tarih != Abonelik_Bitis_Tarih)
            {
                if (SelfService.Abonelik_Bitis_Tarih.Value.Year > 1900)
                {
                    Abonelik_Bitis_Tarih = SelfService.Abonelik_Bitis_Tarih;
                    // Days counts whole days, so an end date 20.7 days away shows 20.
                    Gun = (Abonelik_Bitis_Tarih.Value - DateTime.Now).Days;
                    if (Abonelik_Bitis_Tarih.HasValue)
                    {
                        var shortDate = Abonelik_Bitis_Tarih.Value.ToShortDateString();
                        var label = string.Format("Abonelik Tarihi : {0} / {1} Gün", shortDate, Gun.Value.ToString());
                        ControlChange.ChangeControlText(lblAbonelikBitisTarih, label);
                        ControlChange.ChangeControlVisible(lblAbonelikBitisTarih, true);
                        int day = Gun.Value;
                        // More than 15 days left shows light blue, and 15 or fewer shows red; for
                        // example, 16 is blue and 15 is red.
                        var Color = day > 15 ? System.Drawing.Color.LightSkyBlue : System.Drawing.Color.Red;
                        if (!lblAbonelikBitisTarih.UseCustomForeColor)
                        {
                            lblAbonelikBitisTarih.UseCustomForeColor = true;
                        }
                        if (lblAbonelikBitisTarih.ForeColor != Color)
                        {
                            lblAbonelikBitisTarih.ForeColor = Color;
                        }
                    }
                }
            }
            // Both values are needed. The colour and visibility change only when the status flips,
            // but the text is rewritten on every call so the ping stays current; for example,
            // connected with a ping of 42 shows "BULUT BAĞLANTISI VAR.(42)".
            if (connectionStatus != null && ping != null)
            {
                if (connectionStatus != CloudServiceConnection)
                {
                    CloudServiceConnection = connectionStatus.Value;
                    var Color = CloudServiceConnection ? System.Drawing.Color.LightSkyBlue : System.Drawing.Color.Red;
                    if (!metroBulutBilgi.UseCustomForeColor)
                    {
                        metroBulutBilgi.UseCustomForeColor = true;
                    }
                    if (metroBulutBilgi.ForeColor != Color)
                    {
                        metroBulutBilgi.ForeColor = Color;
                    }
                    ControlChange.ChangeControlVisible(metroBulutBilgi, true);
                }
                ControlChange.ChangeControlText(metroBulutBilgi, "BULUT BAĞLANTISI " + (!CloudServiceConnection ? "YOK" : "VAR.(" + ping.ToString() + ")"));
            }
        }
        /// <summary>
        /// Clears before appending, so sb holds only the latest message.
        /// </summary>
        private void _componentService_SetLog(string Message)
        {
            sb.Clear();
            sb.AppendLine(Message);
        }
        /// <summary>
        /// Skipped while a sale is open, and the timer keeps running then. The stop and start
        /// around the check keep a slow count from overlapping the next tick.
        /// </summary>
        private void FiyatUyariTimer_Tick(object sender, EventArgs e)
        {
            if (AlışverişAktif)
            {
                return;
            }
            fiyatUyariTimer.Stop();
            if (URUNLER.FiyatDegisenUrunAdedi() > 0)
            {
                FiyatUyariAc();
            }
            else
            {
                FiyatUyariKapat();
            }
            fiyatUyariTimer.Start();
        }
        /// <summary>
        /// Disabled on entry. If a cash sale slip is open, it shows the message and sends F8 again
        /// and again, blocking here until the sale is closed. Only that branch turns the timer back
        /// on, so in any other case it stays off.
        /// </summary>
        private void EvrakKapatmaUyariTimer_Tick(object sender, EventArgs e)
        {
            evrakKapatmaUyariTimer.Enabled = false;
            if (AlışverişAktif)
            {
                if (SelectedBasket.GetDocumentType == EVRAK_TURLERI.PESIN_SATIS_FISI)
                {
                    string message = "Sistemin izin verdiği süre aşıldı. Evrak kapatılmalıdır.";
                    while (AlışverişAktif)
                    {
                        WelroriaMessage.Show(this, message);
                        SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F8));
                    }
                    evrakKapatmaUyariTimer.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Loads orders from text files, but only while the main entry box has focus and is empty.
        /// Each file not already tied to a basket opens a new basket through F10 and adds one item
        /// per "code,quantity" line. The timer is off while this runs.
        /// </summary>
        private void OtomatikSiparisTimer_Tick(object sender, EventArgs e)
        {
            otomatikSiparisTimer.Enabled = false;
            if (proTextBox1.ProText.Focused)
            {
                if (proTextBox1.ProText.Text.Length == 0)
                {
                    List<string> teraziAçıkDosyalar = new List<string>();
                    int index = 0;
                    // This relies on basketList holding one entry per tab in the same order.
                    foreach (TabPage page in metroAlisverisTab.TabPages)
                    {
                        teraziAçıkDosyalar.Add(basketList[index].OtomatikSiparisYolu);
                        index++;
                    }
                    teraziAçıkDosyalar = teraziAçıkDosyalar.FindAll(x => x != null && x.Length > 0);
                    var OtomatikSiparisEvrakYolu = AppServices.ParametreService.DosyaSiparisYolu;
                    List<string> filelist = new List<string>();
                    // The file list is read from the first ';'-separated path. For an ftp path the
                    // list stays empty and nothing is loaded.
                    if (!OtomatikSiparisEvrakYolu.Contains("ftp://"))
                    {
                        filelist = FileService.FileList(OtomatikSiparisEvrakYolu.Split(';')[0], new List<string> { "txt" });
                    }
                    var Kasa = metroAlisverisTab.SelectedIndex;
                    if (filelist.Count > 0)
                    {
                        // Files already tied to an open basket are skipped, so one order is not
                        // loaded twice.
                        var files = filelist.FindAll(x => !teraziAçıkDosyalar.Contains(x));
                        foreach (var file in files)
                        {
                            string[] readAllLines = new string[0];
                            if (!OtomatikSiparisEvrakYolu.Contains("ftp://"))
                            {
                                try
                                {
                                    // A locked or unreadable file is skipped. Since its path is
                                    // not recorded, it is tried again on a later tick.
                                    readAllLines = File.ReadAllLines(file);
                                }
                                catch (IOException)
                                {
                                    continue;
                                }
                            }
                            // F10 is expected to append a new basket, so the last index is taken
                            // as that basket and the file path is recorded on it.
                            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                            var tabIndex = basketList.Count - 1;
                            basketList[tabIndex].OtomatikSiparisYolu = file;
                            foreach (var line in readAllLines)
                            {
                                try
                                {
                                    var values = line.Split(',');
                                    var productCode = values[0];
                                    var amountStr = values[1];
                                    double quantity = 0;
                                    // A quantity that does not parse becomes -1, the same value
                                    // the other Add calls in this class pass for quantity.
                                    if (!double.TryParse(amountStr, out quantity))
                                    {
                                        quantity = -1;
                                    }
                                    // A quantity with a leading zero is divided by 1000; for
                                    // example, "0500" parses to 500 and becomes 0.5, while "2"
                                    // stays 2.
                                    if (amountStr.StartsWith("0"))
                                    {
                                        quantity /= 1000d;
                                    }
                                    basketList[tabIndex].Add(productCode, quantity, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                                }
                                catch
                                {
                                    WelroriaMessage.Show(this, "Format hatası");
                                    break;
                                }
                            }
                        }
                        // The entry box is cleared and focused again only when files were found.
                        proTextBox1.ProText.Text = "";
                        proTextBox1.ProText.Focus();
                    }
                }
            }
            otomatikSiparisTimer.Enabled = true;
        }
        /// <summary>
        /// Opens the document picker filtered to cash sale slips. The chosen id, prefixed with
        /// DocumentStartingCharacter, goes to Add as its code argument.
        /// </summary>
        private void SatisFisleriGetirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var result = AppServices.DocumentDetailModule.OpenModule(new QDocumentDetailProperty() { DocumentType = ((int)EVRAK_TURLERI.PESIN_SATIS_FISI) });
            if (result != null)
            {
                SelectedBasket.Add(string.Concat(AppServices.ParametreService.DocumentStartingCharacter, result.DocumentId), -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
            }
        }
        /// <summary>
        /// The card data is used as a customer code. If a title is found, any current customer is
        /// cleared with "" before the card's customer is chosen. Otherwise the user picks a
        /// customer, that code is written to the card, and the customer is chosen only if the write
        /// succeeds.
        /// </summary>
        private void TemassizKartModule(QTemassizKartBilgi temassizKartBilgi)
        {
            var unvan = CARILER.GetirUnvan(temassizKartBilgi.KartData);
            if (unvan != null && unvan.Length > 0)
            {
                if (SelectedBasket.GetCustomerCode != null && SelectedBasket.GetCustomerCode.Length > 0)
                {
                    SelectedBasket.SelectCustomer("");
                }
                SelectedBasket.SelectCustomer(temassizKartBilgi.KartData);
                return;
            }
            var result = AddonService.CustomerModule.ShowSearch();
            if (result != null)
            {
                var writeResult = AddonService.TemassizKartModule.WriteData(new QTemassizKartBilgi() { KartData = result.CariKod });
                if (!writeResult)
                {
                    WelroriaMessage.Show(this, "Karta veri yazılamadı.");
                    return;
                }
                SelectedBasket.SelectCustomer(result.CariKod);
            }
        }
        /// <summary>
        /// Runs whenever the application goes idle. It takes the open forms other than this one,
        /// leaving out unnamed forms and names containing "xtra", "browser" or
        /// "serialnumbertracking".
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                IEnumerable<Form> windowsToOwn = Application.OpenForms.OfType<Form>().Where(r => r.Name != Name
                                        && !r.Name.ToLower().Contains("xtra")
                                        && !r.Name.ToLower().Contains("browser")
                                        && !r.Name.ToLower().Contains("serialnumbertracking") && r.Name != "").ToList();
                for (int i = 0; i < windowsToOwn.Count(); i++)
                {
                    // An owner's AccessibleDescription set to "" marks it as done. Only the first
                    // form found for each owner has the Activated and Deactivate handlers
                    // attached, and only once.
                    if (windowsToOwn.ToArray()[i].Owner != null && windowsToOwn.ToArray()[i].Owner.AccessibleDescription == null)
                    {
                        windowsToOwn.ToList()[i].Activated += new EventHandler(Forms_Activated);
                        windowsToOwn.ToList()[i].Deactivate += new EventHandler(Forms_Deactivate);
                        windowsToOwn.ToList()[i].Owner.AccessibleDescription = "";
                    }
                }
                // When several such forms are open, the last one is closed if its owner is
                // disabled while another listed form has an enabled owner.
                if (windowsToOwn.Count() > 1)
                {
                    var lastForm = windowsToOwn.ToArray()[windowsToOwn.Count() - 1];
                    if (lastForm.Owner != null)
                    {
                        if (!lastForm.Owner.Enabled)
                        {
                            if (windowsToOwn.Where(r => r.Owner != null && r.Owner.Enabled).Count() > 0)
                            {
                                lastForm.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "Application_IDLE");
            }
        }
        /// <summary>
        /// Works with Forms_Activated so that the owner is enabled when a child form gains focus
        /// and disabled when it loses focus. Errors are ignored.
        /// </summary>
        private void Forms_Deactivate(object sender, EventArgs e)
        {
            try
            {
                Form form = (Form)sender;
                if (form.Owner != null)
                {
                    form.Owner.Enabled = false;
                }
            }
            catch { }
        }
        private void Forms_Activated(object sender, EventArgs e)
        {
            try
            {
                Form form = (Form)sender;
                if (form.Owner == null)
                {
                    form.Owner = form;
                }
                form.Owner.Enabled = true;
            }
            catch { }
        }
        /// <summary>
        /// The menu item's Tag is converted to an int and passed to the product list as its third
        /// argument. A single pick, or a null code list, adds ProductCode; otherwise each returned
        /// code is added in turn.
        /// </summary>
        private void Row_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                var menuItem = (ToolStripMenuItem)sender;
                var result = AddonService.ProductModule.ProductList("", QListType.TemelLog, Translate.ToInt(menuItem.Tag));
                if (result != null)
                {
                    if (result.ProductCodes == null || result.ProductCodes.Count == 1)
                    {
                        SelectedBasket.Add(result.ProductCode, -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                    }
                    else
                    {
                        if (result.ProductCodes != null)
                        {
                            foreach (var item in result.ProductCodes)
                            {
                                SelectedBasket.Add(item, -1, true, -1, -1, -1, -1, null, -1, -1, -1, -1, -1, null);
                            }
                        }
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.Message_ModuleWait);
            }
        }
        /// <summary>
        /// A double-click saves both splitter positions to the local settings.
        /// </summary>
        private void ProText_DoubleClick(object sender, EventArgs e)
        {
            LocalSettings.QuickSalesModuleShortcutsDistance = _splitSepet.SplitterDistance;
            LocalSettings.QuickSalesModuleSearchDistance = splitContainer1.SplitterDistance;
            LocalSettings.SaveSettings();
        }
        private void proScaleBox1_LostFocus(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keeps the scale box on top while it has focus by sending the panel, price box and inner
        /// text box behind it.
        /// </summary>
        private void proScaleBox1_GotFocus(object sender, EventArgs e)
        {
            metroEvrakSeriSiraPanel.SendToBack();
            proScaleBox1.SendToBack();
            metroFiyat.SendToBack();
            proScaleBox1.textBox1.SendToBack();
            proScaleBox1.BringToFront();
        }
        /// <summary>
        /// Moves the series panel and scale box back in front and clears the hint text.
        /// </summary>
        private void metroFiyat_LostFocus(object sender, EventArgs e)
        {
            metroEvrakSeriSiraPanel.BringToFront();
            proScaleBox1.BringToFront();
            metroFiyat.SendToBack();
            metroBilgi.Text = "";
        }
        /// <summary>
        /// Brings the price box in front and shows the price-entry hint while it has focus.
        /// </summary>
        private void metroFiyat_GotFocus(object sender, EventArgs e)
        {
            metroEvrakSeriSiraPanel.SendToBack();
            proScaleBox1.SendToBack();
            metroFiyat.BringToFront();
            metroBilgi.Text = Resources.Message_FiyatGriiniz;
        }
        /// <summary>
        /// Runs only when the customer module is loaded. If the current basket has items or a
        /// customer, F10 first opens a fresh basket. An unknown number opens the customer editor
        /// filled in with the phone, and the new customer is chosen only if it was saved.
        /// </summary>
        private void OnCallerId(QCallerId CallerIdInfo)
        {
            if (AddonService.CustomerModule != null)
            {
                if (SelectedBasket.Urunler.Count > 0 || SelectedBasket.GetCustomerId != -1)
                {
                    SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
                }
                var customerCode = CARILER.GetCustomerCode(CallerIdInfo.PhoneNumber);
                if (customerCode == null || customerCode == "")
                {
                    var result = AddonService.CustomerModule.EditCustomer(new QEditCustomer() { Phone = CallerIdInfo.PhoneNumber });
                    if (result.Successful)
                    {
                        SelectedBasket.SelectCustomer(result.CustomerCode);
                    }
                }
                else
                {
                    SelectedBasket.SelectCustomer(customerCode);
                }
            }
        }
        /// <summary>
        /// The warehouse stock item with items in the basket opens that report for the basket's
        /// distinct stock codes. Any other case, including that item with an empty basket, opens
        /// the item's Tag as an IReportView with no query.
        /// </summary>
        void tool_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Text == Resources.Module_DepoStokRaporu && SelectedBasket.Urunler.Count > 0)
            {
                var reportView = AddonService.ReportView.Where(x => x.Name == Resources.Module_DepoStokRaporu).FirstOrDefault();
                reportView.OpenReport(new QStoreProductQuery() { ProductsCode = SelectedBasket.Urunler.Select(r => r.StokKod).Distinct().ToList() });
            }
            else
            {
                ((IReportView)item.Tag).OpenReport(null);
            }
        }
        /// <summary>
        /// Shows the current form size in the label.
        /// </summary>
        private void SaleViewForm_SizeChanged(object sender, EventArgs e)
        {
            metroLabelEndProduct.Text = Size.ToString();
        }
        /// <summary>
        /// Fits the font to the control only when it has text.
        /// </summary>
        private void metroEvrakSeri_TextChanged(object sender, EventArgs e)
        {
            var control = (Control)sender;
            if (control.Text.Length > 0)
            {
                LabelAutoFontCalculator.Run(control, 100);
            }
        }
        /// <summary>
        /// Clears the scale entry and hint text and brings the series panel back in front.
        /// </summary>
        private void textBox1_LostFocus(object sender, EventArgs e)
        {
            metroEvrakSeriSiraPanel.BringToFront();
            proScaleBox1.textBox1.Text = "";
            metroBilgi.Text = "";
        }
        #endregion
    }
}
