/*
 * Each handler behind the maintenance buttons of this panel runs one database job on the UI
 * thread, except the two stock-reset jobs, which run in a background task. Most jobs follow the
 * same pattern: ask for confirmation, a date, or a folder; open the shared Wait dialog; call a
 * business, persistence or add-on service; show a success or error message; then close Wait.
 * Progress text reaches Wait through the small setter methods, or through a bare Control whose
 * TextChanged is forwarded by SetLoadText. Several handlers are wired to two buttons and use the
 * sender to choose a flag.
 */
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.EInvoice;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class DatabaseTool : UserControl
    {
        public DatabaseTool()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to both metroYedekAl and metroButtınYedekAl. It does nothing without a backup
        /// module or when the folder dialog is cancelled, and the Wait dialog opens only after a
        /// folder is chosen.
        /// </summary>
        private void metroYedekAl_Click(object sender, EventArgs e)
        {
            if (AddonService.BackupModule == null) return;
            var backupQuery = new QBackupQuery();

            var folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                backupQuery.Path = folder.SelectedPath;
                // Passing SetLoadingValue lets the backup module push each progress step into the
                // open Wait dialog.
                backupQuery.SetLoadingValue = SetLoadingValue;
                // The flag is true only when the click came from metroButtınYedekAl and false for
                // metroYedekAl, so the two buttons run the same backup with different
                // InsertCommand values.
                backupQuery.InsertCommand = sender == metroButtınYedekAl ? true : false;
                Welroria.Services.Message.Wait.Show();
                var result = AddonService.BackupModule.BackupDatabase(backupQuery);
                if (result.Successful)
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                }
                Welroria.Services.Message.Wait.Close();
            }

        }

        /// <summary>
        /// Used as a callback by the backup and restore modules, so it only overwrites the Wait
        /// dialog's text.
        /// </summary>
        public void SetLoadingValue(string message)
        {
            Welroria.Services.Message.Wait.Message = message;
        }

        /// <summary>
        /// Mirrors metroYedekAl_Click but calls RestoreDatabase. It is wired to metroRestore and
        /// metroButtonYedekGeriYukle, and only the latter sets InsertCommand to true.
        /// </summary>
        private void metroRestore_Click(object sender, EventArgs e)
        {
            if (AddonService.BackupModule == null) return;
            var folder = new FolderBrowserDialog();
            var backupQuery = new QBackupQuery();
            if (folder.ShowDialog() == DialogResult.OK)
            {
                backupQuery.Path = folder.SelectedPath;
                backupQuery.SetLoadingValue = SetLoadingValue;
                backupQuery.InsertCommand = sender == metroButtonYedekGeriYukle ? true : false;
                Welroria.Services.Message.Wait.Show();
                var result = AddonService.BackupModule.RestoreDatabase(backupQuery);
                if (result.Successful)
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                }
                Welroria.Services.Message.Wait.Close();
            }
        }

        /// <summary>
        /// A transfer needs the date view and a logged-in user. If nobody is logged in and a login
        /// view exists, a login is offered first, and LoggedUser is checked again afterwards, so a
        /// cancelled or failed login shows the login-required message instead of running.
        /// </summary>
        private void metroTransferCreate_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                if (!AppServices.LoggedUser && AddonService.LoginView != null)
                {
                    AddonService.LoginView.Login(new QLoginQuery());
                }
                if (AppServices.LoggedUser)
                {
                    // The end date is hidden, so only StartDate is read and used as the single
                    // transfer date. A null result means the dialog was cancelled, and nothing
                    // runs.
                    var date = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = false });
                    if (date != null)
                    {
                        // This Control is never shown. It serves as a progress channel: whatever
                        // CreateTransfer writes to its Text raises TextChanged, which SetLoadText
                        // copies into the Wait dialog.
                        Control control = new Control();
                        control.TextChanged += SetLoadText;
                        Welroria.Services.Message.Wait.Show();
                        var result = Welroria.Business.Data.EVRAK.CreateTransfer(date.StartDate, control);
                        if (result.Successful)
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrMessage);
                        }
                        Welroria.Services.Message.Wait.Close();
                    }
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, "Devir işlemi için başarıyla giriş yapmanız gerekiyor.");
                }
            }
        }

        /// <summary>
        /// The sender is always one of the hidden progress Controls, so the cast gives the latest
        /// progress text.
        /// </summary>
        private void SetLoadText(object sender, EventArgs e)
        {
            Welroria.Services.Message.Wait.Message = ((Control)sender).Text;
        }

        /// <summary>
        /// Nothing is removed unless the confirmation returns OK. A log entry is written before the
        /// deletions, and it carries the confirmation text.
        /// </summary>
        private void metroDeleteDocumentAll_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.Message.WelroriaMessage.Show(this, "Evraklar temizlenecektir. Temizleme işlemini kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(null, "DeleteAllDocument", "Evraklar temizlenecektir. Temizleme işlemini kabul ediyormusunuz?");
                // Both DeleteAll calls only queue work on the shared workspace. Nothing is removed
                // until the CommitChanges below, and its boolean result picks the success or
                // failure message.
                AppServices.Workspace.DeleteAll<TBL_URUN_HAREKET_OZET>();
                AppServices.Workspace.DeleteAll<TBL_EVRAK>();
                if (AppServices.Workspace.CommitChanges())
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }

        }

        private void metroStokSifirYap_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.Message.WelroriaMessage.Show(this, "Stok miktarı 0 olan ürünler pasif yapılacak. İşlemi kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                // The Id > 0 filter goes to the query. The Stok == 0 test runs on the objects
                // already loaded by the first ToList, so every product is loaded before the
                // zero-stock ones are picked.
                var urunler = Welroria.Persistance.Data.Dao.Query<TBL_URUN>(x => x.Id > 0, x => x.Urun_Hareketleri_Ozet).ToList().Where(x => x.Stok == 0).ToList();
                foreach (var urun in urunler)
                {
                    urun.Aktif = false;
                    // Each deactivated product is passed to the shared workspace, and the single
                    // CommitChanges after the loop saves them all together.
                    AppServices.Workspace.Refresh(urun);
                }
                if (AppServices.Workspace.CommitChanges())
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// Passed as messageHandler to EndCounting and as MessageEvent to the e-invoice matching,
        /// so those services can update the Wait text while they run.
        /// </summary>
        private void SetMessage(string message)
        {
            Welroria.Services.Message.Wait.Message = message;
        }

        /// <summary>
        /// Negative stock is reset by recording a stock count: every product below zero gets a zero
        /// count line in one shared counting document, and EndCounting then closes that document
        /// for the chosen store. The work runs in a background task, and the continuation closes
        /// Wait and reports the result.
        /// </summary>
        private void metroEksiStoklariSifirla_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.Message.WelroriaMessage.Show(this, "Eksi stok miktarları sıfırlanacaktır. İşlemi kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                Welroria.Services.Message.Wait.Show();
                // Both lambdas capture this local. The worker replaces it only when EndCounting
                // runs, and the continuation reads it after the worker finishes. When no product
                // is negative, it keeps this initial instance.
                var result = new Business.Data.EndCountingResult();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    // Each product is reduced to a (StokKod, Stok) pair, and the next line keeps
                    // only pairs whose stock is below zero; for stocks 4, 0, -3 only the -3
                    // product stays.
                    var urunList = Welroria.Persistance.Data.Dao.Query<TBL_URUN>(x => x.Id > 0, x => x.Urun_Hareketleri_Ozet).Select(x => new Tuple<string, double>(x.StokKod, x.Stok)).ToList();
                    urunList = urunList.Where(x => x.Item2 < 0).ToList();
                    if (urunList.Count > 0)
                    {
                        // -1 means no counting document exists yet.
                        int lastDocument = -1;
                        int counter = 0;
                        // The store is picked through the store module. If nothing is returned or
                        // the id is not positive, storeId stays 0.
                        var deger = AddonService.StoreModule.OpenModule(null);
                        int storeId = 0;
                        if (deger != null && deger.SelectStoreId > 0)
                        {
                            storeId = deger.SelectStoreId;
                        }
                        foreach (var urun in urunList)
                        {
                            // Each product is counted with Quantity 0 under AmountStatus.Update.
                            int amount = 0;
                            var countResult = Welroria.Business.Data.URUNLER.ProductCounting(new Business.Data.QProductCountingQuery() { ProductCode = urun.Item1, DocumentId = lastDocument, Quantity = amount, Status = Business.Data.AmountStatus.Update });
                            // Only the first count creates a document. With -1 passed in, its
                            // DocumentId (say 57) is kept, and every later product is counted into
                            // 57, so all lines share one document.
                            lastDocument = lastDocument == -1 ? countResult.DocumentId : lastDocument;
                            counter++;
                            // Progress reads as done/total, for example "3/12".
                            Welroria.Services.Message.Wait.Message = $"{counter}/{urunList.Count}";
                        }
                        // EndCounting runs only when at least one count produced a document id.
                        if (lastDocument != -1)
                        {
                            result = Welroria.Business.Data.URUNLER.EndCounting(new Business.Data.QEndCountingQuery() { DocumentId = lastDocument, StoreId = storeId, messageHandler = SetMessage });
                        }
                    }
                    else
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, "Eksi ürün bulunamadı");
                    }
                    return;
                }).ContinueWith((r) =>
                {
                    Welroria.Services.Message.Wait.Close();
                    if (result.Successful)
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                    else
                        Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                    return;
                });
            }
        }

        /// <summary>
        /// Same counting flow as the negative-stock reset, but every product with non-zero stock is
        /// counted to zero, and no store is chosen, so the EndCounting query sets no StoreId.
        /// </summary>
        private void metroTumStoklariSifirla_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.Message.WelroriaMessage.Show(this, "Tüm stok miktarları sıfırlanacaktır. İşlemi kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                Welroria.Services.Message.Wait.Show();
                var result = new Business.Data.EndCountingResult();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    var urunList = Welroria.Persistance.Data.Dao.Query<TBL_URUN>(x => x.Id > 0, x => x.Urun_Hareketleri_Ozet).Select(x => new Tuple<string, double>(x.StokKod, x.Stok)).ToList();
                    // Both positive and negative stocks are kept; for 5, 0, -2 the products with 5
                    // and -2 are counted. With an empty list the loop is skipped, lastDocument
                    // stays -1 and EndCounting is not called.
                    urunList = urunList.Where(x => x.Item2 != 0).ToList();
                    int lastDocument = -1;
                    int counter = 0;
                    foreach (var urun in urunList)
                    {
                        int amount = 0;
                        var countResult = Welroria.Business.Data.URUNLER.ProductCounting(new Business.Data.QProductCountingQuery() { ProductCode = urun.Item1, DocumentId = lastDocument, Quantity = amount, Status = Business.Data.AmountStatus.Update });
                        lastDocument = lastDocument == -1 ? countResult.DocumentId : lastDocument;
                        counter++;
                        Welroria.Services.Message.Wait.Message = $"{counter}/{urunList.Count}";
                    }

                    if (lastDocument != -1)
                    {
                        result = Welroria.Business.Data.URUNLER.EndCounting(new Business.Data.QEndCountingQuery() { DocumentId = lastDocument, messageHandler = SetMessage });
                    }
                    return;
                }).ContinueWith((r) =>
                {
                    Welroria.Services.Message.Wait.Close();
                    if (result.Successful)
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                    else
                        Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                    return;
                });
            }
        }

        /// <summary>
        /// After confirmation, one SQL update deactivates every active product whose BARKOD is
        /// neither NULL nor empty. No success message follows; Wait is simply closed.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.Message.WelroriaMessage.Show(this, "Barkodlu stoklarınız pasif edilecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
            {
                Welroria.Services.Message.Wait.Show();
                AppServices.Workspace.ExecuteCommand("UPDATE URUNLER SET Aktif=0 WHERE URUNLER.Aktif=1 AND URUNLER.BARKOD != '' AND URUNLER.BARKOD IS NOT NULL");
                Welroria.Services.Message.Wait.Close();
            }
        }
        /// <summary>
        /// Progress callback handed to MaliyetHesapla below.
        /// </summary>
        public void SetMessage2(string message)
        {
            Welroria.Services.Message.Wait.Message = message;
        }
        /// <summary>
        /// Cost calculation runs only when MaliyetHesaplamaTuru is not 0. Otherwise an explanatory
        /// message is shown and nothing is asked.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            if (AppServices.ParametreService.MaliyetHesaplamaTuru == 0)
            {
                Welroria.Services.Message.WelroriaMessage.Show(this, "Son maliyet hesaplama yöntemi aktif. Maliyet hesaplanması çalıştırılmasına gerek yok");
                return;
            }

            // Both start and end dates are requested. Cancelling the dialog skips the calculation.
            var date = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = true });
            if (date != null)
            {
                Welroria.Services.Message.Wait.Show();
                // MaliyetHesapla returns a plain bool, which alone picks the success or failure
                // message.
                if (Welroria.Business.Data.EVRAK.MaliyetHesapla(date.StartDate, date.EndDate, SetMessage2))
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                Welroria.Services.Message.Wait.Close();
            }
        }

        /// <summary>
        /// Same login and date guards as metroTransferCreate_Click, but the date dialog shows the
        /// end date as well.
        /// </summary>
        private void metroButton3_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.AddonService.AddonService.DateControlView != null)
            {
                if (!Welroria.Services.AppServices.LoggedUser && Welroria.Services.AddonService.AddonService.LoginView != null)
                {
                    Welroria.Services.AddonService.AddonService.LoginView.Login(new Welroria.Domain.Model.QLoginQuery());
                }
                if (Welroria.Services.AppServices.LoggedUser)
                {
                    var date = Welroria.Services.AddonService.AddonService.DateControlView.Show(new Welroria.Domain.Model.QDateControlQuery() { EndDateVisible = true });
                    if (date != null)
                    {
                        Control control = new Control();
                        control.TextChanged += SetLoadText;
                        Welroria.Services.Message.Wait.Show();
                        // The end date goes first, and the start date is passed as the third
                        // argument, unlike the single-date overload above.
                        var result = Welroria.Business.Data.EVRAK.CreateTransfer(date.EndDate, control, date.StartDate);
                        if (result.Successful)
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrMessage);
                        }
                        Welroria.Services.Message.Wait.Close();
                    }
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, "Devir işlemi için başarıyla giriş yapmanız gerekiyor.");
                }
            }
        }

        /// <summary>
        /// Uses the same login guard and progress Control, but calls ReportZ with an empty first
        /// argument and the selected start and end dates. Its ErrMessage is shown on failure.
        /// </summary>
        private void metroButton4_Click(object sender, EventArgs e)
        {
            if (Welroria.Services.AddonService.AddonService.DateControlView != null)
            {
                if (!Welroria.Services.AppServices.LoggedUser && Welroria.Services.AddonService.AddonService.LoginView != null)
                {
                    Welroria.Services.AddonService.AddonService.LoginView.Login(new Welroria.Domain.Model.QLoginQuery());
                }
                if (Welroria.Services.AppServices.LoggedUser)
                {
                    var date = Welroria.Services.AddonService.AddonService.DateControlView.Show(new Welroria.Domain.Model.QDateControlQuery() { EndDateVisible = true });
                    if (date != null)
                    {
                        Control control = new Control();
                        control.TextChanged += SetLoadText;
                        Welroria.Services.Message.Wait.Show();
                        var result = Welroria.Business.Data.EVRAK.ReportZ("", date.StartDate, date.EndDate, control);
                        if (result.Successful)
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrMessage);
                        }
                        Welroria.Services.Message.Wait.Close();
                    }
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, "Devir işlemi için başarıyla giriş yapmanız gerekiyor.");
                }
            }
        }

        /// <summary>
        /// Three SQL deletes remove account, summary and movement rows whose Evrak_Id matches no
        /// EVRAKLAR.Id. There is no confirmation, and the success message is shown without checking
        /// the command results.
        /// </summary>
        private void metroButton5_Click(object sender, EventArgs e)
        {
            // Under SQL NOT IN rules, a row whose Evrak_Id is NULL makes the test unknown, so such
            // rows are kept.
            AppServices.Workspace.ExecuteCommand("DELETE FROM CARI_HESAP_HAREKETLERI WHERE CARI_HESAP_HAREKETLERI.Evrak_Id NOT IN (SELECT EVRAKLAR.Id FROM EVRAKLAR)");
            AppServices.Workspace.ExecuteCommand("DELETE FROM URUN_HAREKET_OZET WHERE URUN_HAREKET_OZET.Evrak_Id NOT IN (SELECT EVRAKLAR.Id FROM EVRAKLAR)");
            AppServices.Workspace.ExecuteCommand("DELETE FROM URUN_HAREKETLERI WHERE URUN_HAREKETLERI.Evrak_Id NOT IN (SELECT EVRAKLAR.Id FROM EVRAKLAR)");
            Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
        }

        /// <summary>
        /// Customer tax numbers are checked against the e-invoice module. Each customer that gets
        /// at least one non-empty alias code is marked Fatura_Tipi = 2 and saved at once, through a
        /// workspace created just for this loop.
        /// </summary>
        private void metroButton6_Click_1(object sender, EventArgs e)
        {
            if (AddonService.EInvoiceOperationModule == null)
            {
                Welroria.Services.Message.WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                return;
            }
            // Only tax numbers longer than 9 characters, that is 10 or more, are looked up.
            var cariList = Welroria.Persistance.Data.Dao.Query<TBL_CARI>(a => a.VergiNumarasi != null && a.VergiNumarasi.Length > 9).ToList();
            Welroria.Services.Message.Wait.Show();
            int counter = 0;
            var workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
            foreach (var cari in cariList)
            {
                counter++;
                Welroria.Services.Message.Wait.Message = counter.ToString() + "/" + cariList.Count.ToString();
                var resultTask = AddonService.EInvoiceOperationModule.GetTaxAliasCode(new QTaxAlias()
                {
                    TaxNumber = cari.VergiNumarasi
                });
                // A failed lookup or an empty code list leaves the customer unchanged.
                if (resultTask.Successful == true && resultTask.AliasCodes.Count > 0)
                {
                    // A code with at least two ':' is replaced by its third colon-separated part; for
                    // example "a:b:c" becomes "c". Other codes are kept as they are.
                    var aliasCodeList = resultTask.AliasCodes.Select(r => r.Split(':').Length > 2 ? r.Split(':')[2] : r).ToList();
                    // Duplicates are removed after the split, so "a:b:x" and "c:d:x" merge into
                    // one "x".
                    aliasCodeList = aliasCodeList.Distinct().ToList();
                    // Null and empty codes do not count toward the e-invoice total.
                    var eFaturaCount = aliasCodeList.Where(a => a != null && a.Length > 0).Count();
                    if (eFaturaCount > 0)
                    {
                        cari.Fatura_Tipi = 2;
                        // The label is set only when exactly one distinct code remains; with {"x",
                        // "y"} the type becomes 2 and EFaturaEtiket is left as it was.
                        if (eFaturaCount < 2)
                        {
                            cari.EFaturaEtiket = aliasCodeList.Where(a => a != null && a.Length > 0).Select(a => a).FirstOrDefault();
                        }
                        workspace.Refresh(cari);
                        // Each customer is committed on its own, so a failed save reports that
                        // CariKod and the loop goes on with the next one.
                        if (!workspace.CommitChanges())
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, cari.CariKod + " " + Resources.ErrorMessage_DBSaveError);
                        }
                    }
                }
            }
            Welroria.Services.Message.Wait.Close();
            // Shown once after the loop, even if some saves reported errors.
            Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
        }

        /// <summary>
        /// Wired to metroGelenEFaturaEslestirme and metroButton7. It returns silently without the
        /// e-invoice module, and the date dialog opens with StartDate set to now.
        /// </summary>
        private void metroGelenEFaturaEslestirme_Click(object sender, EventArgs e)
        {
            if (AddonService.EInvoiceOperationModule == null)
            {
                return;
            }
            var date = AddonService.DateControlView.Show(new QDateControlQuery() { EndDateVisible = true, StartDate = DateTime.Now });
            if (date != null)
            {
                Welroria.Services.Message.Wait.Show();
                // The cast assumes the sender is a MetroButton, which holds for both buttons wired
                // here.
                var control = (MetroFramework.Controls.MetroButton)sender;
                // GelenFatura is true only when the click came from metroButton7. A null HataMesaj
                // in the result counts as success.
                var result = AddonService.EInvoiceOperationModule.ManuelFaturalariEslestir(new QEFaturaManuelFaturaEslestir() { MessageEvent = SetMessage, Baslangic_Tarih = date.StartDate, Bitis_Tarih = date.EndDate, GelenFatura = control == metroButton7 });
                if (result.HataMesaj == null)
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, result.HataMesaj);
                }
                Welroria.Services.Message.Wait.Close();
            }
        }

        /// <summary>
        /// Sets each product's picture name when a matching file exists. The name is built from the
        /// product name, and each product is saved on its own workspace commit.
        /// </summary>
        private void metroButton8_Click(object sender, EventArgs e)
        {
            var urunList = Welroria.Persistance.Data.Dao.Query<TBL_URUN>(a => a.Id > 0).ToList();
            Welroria.Infrastructure.Data.IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
            Welroria.Services.Message.Wait.Show();
            try
            {
                int counter = 0;
                foreach (var urun in urunList)
                {
                    counter++;
                    Welroria.Services.Message.Wait.Message = $"{counter}/{urunList.Count}";
                    // The file name is the URL-text form of UrunAdi with ".jpg" added. Only this
                    // relative name is stored in ResimYolu, not the full path.
                    var url = Welroria.Business.Convert.Translate.TextToURLText(urun.UrunAdi) + ".jpg";
                    // Any "WelroriaSYNC" in the combined path is replaced with "DordaRen"
                    // before the file check.
                    var path = (LocalSettings.ProductPicturePath + url).Replace("WelroriaSYNC", "DordaRen");
                    // A failure for one product is swallowed, so the loop continues. The outer
                    // catch only sees errors raised outside this block.
                    try
                    {
                        if (File.Exists(path))
                        {
                            urun.ResimYolu = url;
                            workspace.Refresh(urun);
                            // Committing inside the loop keeps every match found before a later
                            // failure.
                            workspace.CommitChanges();
                        }
                    }
                    catch { }
                }
            }
            catch (Exception hata)
            {
                // An error outside the per-product block is logged under "HataResim" and shown.
                // Wait is still closed after the catch.
                Welroria.Services.LoggingService.Logger.WriteLog(hata, "HataResim");
                Welroria.Services.Message.WelroriaMessage.Show(this, "Hata : " + hata.Message);
            }
            Welroria.Services.Message.Wait.Close();
        }
    }
}
