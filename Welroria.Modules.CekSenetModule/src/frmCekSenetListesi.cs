/*
 * Lists cheques or promissory notes of one kind in a grid and runs actions on the selected row:
 * reload by due date, opening it in frmCekSenetEkleDegistir, delete, document detail, export, and,
 * from a context menu, due-date and status filters, endorsing, marking bounced, collecting and
 * bank payment. Each tile click and each cell double click is turned into a key press and handled
 * by Screen_KeyDown, which dispatches on the key. The rows live in Rapor: the Load handler,
 * Listele and the status filter replace it, and DataRefresh then rebinds the grid. VadeBaslangic
 * and VadeBitis are shared by the due-date dialogs and every reload, so a reload after an edit or
 * delete keeps the last chosen range. The endorse, bounce, collect and paid actions send a request
 * and show a message, but do not reload Rapor, so the grid keeps showing the old status until the
 * next reload.
 */
using Welroria.Business.Data;
using Welroria.Business.Data.Model.Cek_Senet;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Customer;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Resources = Welroria.Localization.Properties.Resources;

namespace Welroria.Modules.CekSenetModule
{
    public class frmCekSenetListesi : MetroForm
    {
        /// <summary>
        /// Lower due-date bound sent with every query. Null means no lower bound is passed. Listele
        /// and toolDepo_Click set it, and the Load handler reads it.
        /// </summary>
        private DateTime? VadeBaslangic;
        /// <summary>
        /// Upper due-date bound, paired with VadeBaslangic. toolDepo_Click clears both together
        /// when its dialog is cancelled.
        /// </summary>
        private DateTime? VadeBitis;
        /// <summary>
        /// Fixed at construction. It picks the window title and is sent as CekSenetTuru in every
        /// query, so one form instance only ever lists one kind.
        /// </summary>
        private ECekSenetTuru cekSenetTuru;

        /// <summary>
        /// Owns the context menu, which is created with this container in InitializeComponent, and
        /// is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroTile metroSelect;
        private MetroTile metroEditButton;
        private MetroTile metroDeleteButton;
        private MetroTile metroTile1;
        private MetroTile metroTile2;
        private MetroTile metroTile3;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem toolDepo;
        private ToolStripMenuItem dURUMFİLTRELEToolStripMenuItem;
        private MetroGrid metroCekSenetList;
        private MetroTile metroNewButton;
        private ToolStripMenuItem cİROLAToolStripMenuItem;
        private ToolStripMenuItem kARŞILIKSIZToolStripMenuItem;
        private ToolStripMenuItem öDENDİToolStripMenuItem;
        private ToolStripMenuItem öDENDİToolStripMenuItem1;

        /// <summary>
        /// This is null when the grid has no current row, or when the bound item is not a
        /// QCekSenet. Every row action checks it first.
        /// </summary>
        public QCekSenet SeciliSatir => metroCekSenetList.CurrentRow != null ? metroCekSenetList.CurrentRow.DataBoundItem as QCekSenet : null;
        /// <summary>
        /// Rows the grid is bound to. The status filter reads its Son_Pozisyon values and then
        /// replaces it with a narrowed list. Any reload replaces it with a fresh result.
        /// </summary>
        List<QCekSenet> Rapor = new List<QCekSenet>();

        /// <summary>
        /// The caller passes the kind to list. SeciliSatir can be read after the form closes with
        /// OK through the select action.
        /// </summary>
        public frmCekSenetListesi(ECekSenetTuru cekSenetTuru)
        {
            // Must run first, because the grid, tiles and menu used by the lines below are created
            // here.
            InitializeComponent();
            this.cekSenetTuru = cekSenetTuru;
            KeyDown += Screen_KeyDown;
            Load += frmCekSenetListesi_Load;
            if (cekSenetTuru == ECekSenetTuru.Cek)
                Text = "Çekler";
            else
                Text = "Senetler";
            // Runs after Text is set, so it acts on the already chosen title.
            DisplayLanguageOptions.Try(this);
            // At this point Rapor is still the empty list from its initializer, so the grid is
            // bound with no rows. The Load handler fills it when the form is shown.
            DataRefresh();
        }

        /// <summary>
        /// This rebinds the grid to whatever list Rapor holds at the moment. After Rapor is
        /// reassigned, this must be called for the grid to show the change.
        /// </summary>
        private void DataRefresh()
        {
            // Rebinding is the only way a new Rapor reaches the grid. Changing the list without
            // calling this leaves the grid on the old list.
            GridViewTemplate.Binding(metroCekSenetList, Rapor, this);
        }
        /// <summary>
        /// Progress callback attached to the query in Listele. It only rewrites the wait message
        /// and does not touch Rapor or the grid.
        /// </summary>
        private void CekSenetLoadingInfoMethod(QCekSenetLoadingInfo cekSenetLoadingInfo)
        {
            // A message sent with the progress info takes priority over the line counter.
            if (cekSenetLoadingInfo.Message != null)
            {
                Wait.Message = cekSenetLoadingInfo.Message;
            }
            else
            {
                // The progress text has the form "lines/maximum customer", for example "12/40 "
                // followed by the customer name.
                Wait.Message = string.Format("{0}/{1} {2}", cekSenetLoadingInfo.LineCount, cekSenetLoadingInfo.MaximumCount, cekSenetLoadingInfo.CustomerName);
            }
        }
        /// <summary>
        /// F1 handler. If no date control view is registered, pressing F1 has no effect at all, not
        /// even the license message.
        /// </summary>
        private void Listele()
        {
            // The license is checked on every list request. Without it, the form shows the error
            // and closes itself.
            if (License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                if (AddonService.DateControlView != null)
                {
                    var view = AddonService.DateControlView;
                    // The default range runs from the first day of the current month to the last
                    // day of the current year. In month M of year Y this gives Y-M-01 to Y-12-31,
                    // because the day before (Y+1)-01-01 is Y-12-31.
                    var dateResponse = view.Show(new QDateControlQuery() { EndDateVisible = true, StartDate = Convert.ToDateTime(string.Format("{0}-{1}-01 00:00:00", DateTime.Now.Year, DateTime.Now.Month)), EndDate = Convert.ToDateTime(string.Format("{0}-{1}-01 00:00:00", DateTime.Now.Year + 1, 1)).Date.AddDays(-1) });
                    // A null response means the date dialog was cancelled, so the range and the
                    // current list stay as they were.
                    if (dateResponse != null)
                    {
                        VadeBaslangic = dateResponse.StartDate;
                        VadeBitis = dateResponse.EndDate;
                        // The wait display is opened only after the date dialog returns, and
                        // closed after the grid is rebound, so it covers the fetch and the
                        // binding.
                        Wait.Show();
                        var data = new QCekSenetQuery()
                        {
                            CekSenetTuru = cekSenetTuru,
                            VadeTarihBaslangic = VadeBaslangic,
                            VadeTarihBitis = VadeBitis,
                            DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroCekSenetList)
                        };
                        // The handler is attached before Getir so that progress from the load can
                        // update the wait message.
                        data.CekSenetLoadingInfoMethod += CekSenetLoadingInfoMethod;
                        // Rapor is replaced as a whole here. Any status filter applied earlier is
                        // dropped by a reload.
                        Rapor = CEK_SENET.Getir(data);
                        DataRefresh();
                        Wait.Close();
                    }
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                Close();
            }
        }

        /// <summary>
        /// Lists the records within the current due-date bounds (none set: every record of the
        /// type): on opening, after an edit or a delete, and after the due-date filter.
        /// </summary>
        private void frmCekSenetListesi_Load(object sender, EventArgs e)
        {
            // Uses the same query as Listele, but without the date dialog, the license check, the
            // wait display or the progress handler. Both bounds may be null here, for example on
            // first open.
            Rapor = CEK_SENET.Getir(new QCekSenetQuery { CekSenetTuru = cekSenetTuru, VadeTarihBaslangic = VadeBaslangic, VadeTarihBitis = VadeBitis, DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroCekSenetList) });
            DataRefresh();
        }

        /// <summary>
        /// Key dispatcher shared by real key presses, the tiles (through metroSelect_Click) and
        /// double clicks (as F13). The checks are separate ifs, so only the branch whose key
        /// matches runs. The row actions return early when there is no current row.
        /// </summary>
        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            // F13 is the "select" action. The Seç tile and a double click on a row send it. It
            // closes the form with OK so the caller can read SeciliSatir.
            if (e.KeyData == Keys.F13)
            {
                // Setting DialogResult before Close is what lets a caller that opened this with
                // ShowDialog see OK.
                DialogResult = DialogResult.OK;
                Close();
            }

            if (e.KeyData == Keys.F1)
            {
                // This goes through the license check and the date dialog, unlike the reloads that
                // follow an edit or a delete.
                Listele();
            }
            if (e.KeyData == Keys.F2)
            {
                if (SeciliSatir == null)
                    return;

                // The edit form is opened modally with the row's number and id. The list is not
                // reloaded from the database here.
                new frmCekSenetEkleDegistir()
                {
                    // The row is read again for each property. Both values come from the same
                    // current row because nothing changes the selection in between.
                    CekSenetKodu = SeciliSatir.Numarasi,
                    Id = SeciliSatir.Id
                }.ShowDialog();
                // Runs after the edit dialog closes, whatever its result. It fetches the rows
                // again with the current due-date bounds, which also drops any status filter.
                frmCekSenetListesi_Load(this, null);
            }
            if (e.KeyData == Keys.F3)
            {
                if (SeciliSatir == null)
                    return;

                // Deletion runs immediately, without a confirmation prompt. A failure shows the
                // message returned by the data layer.
                QCekSenetYanit Sonuc = CEK_SENET.Sil(SeciliSatir.Id);
                if (Sonuc.Basarili == false)
                {
                    WelroriaMessage.Show(this, Sonuc.HataMesaj);
                }
                else
                {
                    // The list is reloaded only after a successful delete. After a failure the
                    // deleted row is not removed from the grid.
                    frmCekSenetListesi_Load(this, null);
                }
            }
            if (e.KeyData == Keys.F4)
            {
                if (SeciliSatir == null)
                    return;
                if (AddonService.DocumentDetailModule != null)
                {
                    // The selected row's id is passed as CekId. If no document detail module is
                    // registered, F4 does nothing.
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { CekId = SeciliSatir.Id });
                }
            }
            if (e.KeyData == Keys.F5) //AKTAR
            {
                if (AddonService.ExportModule != null)
                {
                    // The export takes the rows as the grid currently shows them, not Rapor
                    // directly. The visible column names are passed along with it.
                    var QCekSenets = GridViewTemplate.ToClass<QCekSenet>(metroCekSenetList);
                    // The export name is built from the form's Name, so it becomes
                    // "frmCekSenetListesi-QCekSenet". The window title is passed in a one-element
                    // array.
                    AddonService.ExportModule.Export(QCekSenets, string.Format("{0}-{1}", Name, "QCekSenet"), GridViewTemplate.ViewColumnNames(metroCekSenetList), new[] { Text });
                }
            }
            if (e.KeyData == Keys.F6)
            {
                // F6 is sent by the Menü tile, so the context menu with the filters and payment
                // actions is anchored to that tile.
                var button = metroTile3;

                // Y is zero, so the menu opens at the top edge of the Menü tile. X is the tile's
                // own location.
                Point showPoint = new Point(button.Location.X, button.Height - button.Height);

                // Show(control, point) takes the point relative to the given control.
                contextMenu.Show(button, showPoint);
            }
        }

        /// <summary>
        /// Runs before key events are raised, which is why Escape is handled here and not in
        /// Screen_KeyDown.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form. Every other key returns false, so it goes on to normal key
            // handling and to Screen_KeyDown.
            if (keyData == (Keys.Escape))
            {
                Close();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each tile stores its key name in Tag, for example "F3". KeysConverter turns that name
        /// back into a key, so the click behaves like the key press. A Tag that is not a valid key
        /// name would throw here.
        /// </summary>
        private void metroSelect_Click(object sender, EventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            // For the Sil tile the Tag is "F3", which converts to Keys.F3, and Screen_KeyDown then
            // runs the delete branch. The Seç tile's "F13" likewise becomes the select action.
            KeyEventArgs eventArgs = new KeyEventArgs((Keys)kc.ConvertFromString(((Button)sender).Tag.ToString()));
            Screen_KeyDown(this, eventArgs);
        }

        private void metroCekSenetList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell in e is not inspected. The caller gets whatever row SeciliSatir
            // reports as current.
            Screen_KeyDown(this, new KeyEventArgs(Keys.F13));
        }
        /// <summary>
        /// Cancelling the date dialog clears both bounds instead of keeping them.
        /// </summary>
        private void toolDepo_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                // Passing null gives the dialog no preset dates and no end-date setting, unlike
                // the query built in Listele.
                var dateResponse = AddonService.DateControlView.Show(null);
                if (dateResponse != null)
                {
                    VadeBitis = dateResponse.EndDate;
                    VadeBaslangic = dateResponse.StartDate;
                }
                else
                {
                    VadeBitis = null;
                    VadeBaslangic = null;
                }
                // Reloads through the Load handler, so it skips the license check and the wait
                // display that F1 uses.
                frmCekSenetListesi_Load(this, null);
            }
        }

        /// <summary>
        /// The status options are taken from the rows already loaded. Choosing one narrows Rapor
        /// itself, so a second status filter can only pick from what is left until F1 reloads.
        /// </summary>
        private void dURUMFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.OptionsView != null)
            {
                // Example: rows whose Son_Pozisyon values are A, A and B give the options A and B.
                // Picking B then leaves only the B rows in Rapor.
                List<String> options = Rapor.Select(x => x.Son_Pozisyon).Distinct().ToList();
                var sonuc = AddonService.OptionsView.OpenDynamicOptions(options);
                // A null result leaves Rapor and the grid unchanged.
                if (sonuc != null)
                {
                    // Exact string match. Rows whose position differs only in case or spacing are
                    // dropped.
                    Rapor = Rapor.Where(x => x.Son_Pozisyon == sonuc).ToList();
                    DataRefresh();
                }
            }
        }

        private void sADECEÇEKLERToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Endorse: the cheque moves from its own cash box to a customer chosen in the search
        /// dialog. The cash box is looked up by the row's KasaAdi.
        /// </summary>
        private void cİROLAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SeciliSatir != null)
            {
                // The cash box is taken from the row before the customer search, so the lookup
                // below uses the box the cheque currently sits in.
                string SafeName = SeciliSatir.KasaAdi;
                // Returns the chosen account. Null (no account chosen) ends the action with the
                // generic failure message.
                VIEW_CARI resultCustomer = AddonService.CustomerModule.ShowSearch();
                if (resultCustomer != null)
                {
                    // A cash box name that does not resolve stops the action before any currency
                    // work or payment.
                    TBL_KASA Kasa = KASALAR.Get(SafeName);
                    if (Kasa != null)
                    {
                        // Fresh currency list for this action. The rates edited below apply to the
                        // objects in this list and are what the payment carries.
                        var dovizler = PARA_BIRIMI.Currencys();
                        if (dovizler.Successful)
                        {
                            // The customer's currency is matched by name against ParaBirimi, and
                            // the cash box currency by id.
                            var customerCurrency = dovizler.Currencys.Where(r => r.DovizAdi == resultCustomer.ParaBirimi).FirstOrDefault();
                            var safeCurrency = dovizler.Currencys.Where(r => r.Id == Kasa.Para_Birimi_Id).FirstOrDefault();
                            // Exchange rates are only asked for when the cash box and the customer
                            // use different currencies. For each side that is not the main
                            // currency, the user can confirm or change the rate. A cancelled
                            // dialog keeps the stored rate.
                            if (safeCurrency.Id != customerCurrency.Id)
                            {
                                if (safeCurrency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                {
                                    ExchangeRateScreen exchangeRate = new ExchangeRateScreen();
                                    exchangeRate.Kur = safeCurrency.Kur;
                                    exchangeRate.CurrencyName = safeCurrency.DovizAdi;
                                    if (exchangeRate.ShowDialog() == DialogResult.OK)
                                    {
                                        // This overwrites the rate on the currency object from the
                                        // Currencys list. That rate is the one copied into the
                                        // payment below.
                                        safeCurrency.Kur = exchangeRate.Kur;
                                    }
                                }
                                if (customerCurrency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                {
                                    ExchangeRateScreen exchangeRate = new ExchangeRateScreen();
                                    exchangeRate.Kur = customerCurrency.Kur;
                                    exchangeRate.CurrencyName = customerCurrency.DovizAdi;
                                    if (exchangeRate.ShowDialog() == DialogResult.OK)
                                    {
                                        customerCurrency.Kur = exchangeRate.Kur;
                                    }
                                }
                            }

                            // The wait display is opened only after the rate dialogs have closed,
                            // so it covers just the PaymentReceipt call.
                            Wait.Show();
                            // NonPaid false together with a customer records an endorsement. The
                            // bounced action sends only the id with NonPaid true.
                            var sonuc = CEK_SENET.PaymentReceipt(new QCekSenetPayment()
                            {
                                SafeCurrency = new QPriceCurrency { AnaParaBirimi = safeCurrency.AnaParaBirimi, Id = safeCurrency.Id, Para_Birimi_Ad = safeCurrency.DovizAdi, Para_Birimi_Kur = safeCurrency.Kur, Para_Birim_Sembol = safeCurrency.DovizSembol },
                                CustomerCurrency = new QPriceCurrency { AnaParaBirimi = customerCurrency.AnaParaBirimi, Id = customerCurrency.Id, Para_Birimi_Ad = customerCurrency.DovizAdi, Para_Birimi_Kur = customerCurrency.Kur, Para_Birim_Sembol = customerCurrency.DovizSembol },
                                CekSenet_Id = SeciliSatir.Id,
                                Customer_Id = resultCustomer.Id,
                                KasaAdi = SafeName,
                                NonPaid = false
                            });
                            if (sonuc.Successful)
                            {
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                WelroriaMessage.Show(this, sonuc.ErrorMessage);
                            }
                            // Closed on both outcomes, after the message box has been dismissed.
                            Wait.Close();
                        }
                        else
                        {
                            // Shown when the currency list call reports failure. No payment is
                            // attempted.
                            WelroriaMessage.Show(this, "Döviz tespit edilemedi.");
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_KasaYok);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// This marks the selected cheque as bounced. No cash box, customer or currency data is
        /// sent, only the id and NonPaid true.
        /// </summary>
        private void kARŞILIKSIZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SeciliSatir != null)
            {
                Wait.Show();
                // Unlike endorsing, no currency, customer or cash box fields are set. Any such
                // fields are sent with their default values.
                var sonuc = CEK_SENET.PaymentReceipt(new QCekSenetPayment()
                {
                    CekSenet_Id = SeciliSatir.Id,
                    NonPaid = true
                });
                if (sonuc.Successful)
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                }
                else
                {
                    WelroriaMessage.Show(this, sonuc.ErrorMessage);
                }
                Wait.Close();
            }
            else
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// Collect: a row whose last position equals the endorsed text only gets a collection date.
        /// All other rows are transferred into a cash box or an account.
        /// </summary>
        private void öDENDİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SeciliSatir != null)
            {
                // Picks between the two outcomes below: a date update for an endorsed row, or a
                // transfer for any other row.
                bool CiroET = false;
                // The check compares against the localized resource text, so it depends on
                // Son_Pozisyon using that same text.
                if (SeciliSatir.Son_Pozisyon == Resources.Cek_Ciro)
                {
                    CiroET = true;
                }

                Wait.Show();
                // With islem at 1, the check below passes and the switch takes the cash box case.
                int islem = 1;
                if (islem > -1)
                {
                    if (CiroET)
                    {
                        // Only a start date is asked for here. A cancelled dialog skips the update
                        // without any message.
                        var tarih = AddonService.DateControlView.Show(new QDateControlQuery { EndDateVisible = false, StartDate = DateTime.Now });
                        if (tarih != null)
                        {
                            // The chosen start date is sent as the collection date.
                            var tarihsonuc = CEK_SENET.TahsilatTarihGuncelle(new QCekSenetTahsilatTarihGuncelle { Id = SeciliSatir.Id, Tahsilat_Tarih = tarih.StartDate });
                            if (tarihsonuc.Basarili)
                            {
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                // The error text for this call comes from Hata_Mesaj, not
                                // ErrorMessage as in the other calls.
                                WelroriaMessage.Show(this, tarihsonuc.Hata_Mesaj);
                            }
                        }
                    }
                    else
                    {
                        string KasaAdi = "";
                        int Cari_Id = 0;
                        // With islem 1, a cash box is chosen. The default branch picks a customer
                        // account instead. Only one of KasaAdi and Cari_Id is filled; the other
                        // stays at its empty or zero value.
                        switch (islem)
                        {
                            case 1:
                                var Kasa = AddonService.SafeModule.SelectSafe();
                                if (Kasa != null)
                                {
                                    KasaAdi = Kasa.KasaAdi;
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, Resources.CokluOdemeKasatespit);
                                    // The wait display is closed here because the return skips the
                                    // Wait.Close at the end of the method.
                                    Wait.Close();
                                    return;
                                }
                                break;
                            default:
                                var Cari = AddonService.CustomerModule.ShowSearch();
                                if (Cari != null)
                                {
                                    Cari_Id = Cari.Id;
                                }
                                else
                                {
                                    WelroriaMessage.Show(this, Resources.ErrorMessage_CariTespitEdilemedi);
                                }
                                break;
                        }

                        // The transfer is sent even when no customer was chosen. In
                        // that case Cari_Id stays 0.
                        var sonuc = CEK_SENET.PaymentTransferSafe(new QCekSenetPaymentTransferSafe() { CekSenet_Id = SeciliSatir.Id, KasaAdi = KasaAdi, Cari_Id = Cari_Id });
                        if (sonuc.Successful)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, sonuc.ErrorMessage);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, "İşlem iptal edildi.");
                }
                // Shared close for the date branch and the transfer branch.
                Wait.Close();
            }
            else
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// Paid via bank: the customer search only offers accounts of the bank customer type. The
        /// search returns a name, and the account id and currency are looked up from that name.
        /// </summary>
        private void öDENDİToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SeciliSatir != null)
            {
                // The bank customer type is resolved from a localized resource text, so the lookup
                // depends on the type being stored under that same name.
                var BankaTurId = CARILER.GetCustomerTypeId(Resources.Ekran_Musteri_CariTuru_Banka);
                string SafeName = SeciliSatir.KasaAdi;
                // This overload returns the chosen account's name as a string, not an account
                // object. Null ends the action with the generic failure message.
                string resultCustomer = AddonService.CustomerModule.ShowSearch(new QInterfaceShowSearch { CustomerTypeId = BankaTurId });
                if (resultCustomer != null)
                {
                    TBL_KASA Kasa = KASALAR.Get(SafeName);
                    if (Kasa != null)
                    {
                        var dovizler = PARA_BIRIMI.Currencys();
                        if (dovizler.Successful)
                        {
                            // The account's currency id and account id are both resolved from the
                            // returned name, so two accounts with the same name cannot be told
                            // apart here.
                            int Cari_Para_Birimi_Id = CARILER.GetirCariParaBirimi(resultCustomer, "");
                            int Cari_Id = CARILER.GetirCariId(resultCustomer);
                            // The currency record is read only to get its name, which is then
                            // matched against the list below.
                            var CariDoviz = PARA_BIRIMI.Read(Cari_Para_Birimi_Id);

                            // The account's currency is matched to the list by name, while the
                            // cash box currency is matched by id.
                            var customerCurrency = dovizler.Currencys.Where(r => r.DovizAdi == CariDoviz.ParaBirimAdi).FirstOrDefault();
                            var safeCurrency = dovizler.Currencys.Where(r => r.Id == Kasa.Para_Birimi_Id).FirstOrDefault();
                            // Same rate flow as endorsing. A rate dialog is shown only for a side
                            // whose currency differs from the other side and is not the main
                            // currency.
                            if (safeCurrency.Id != customerCurrency.Id)
                            {
                                if (safeCurrency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                {
                                    ExchangeRateScreen exchangeRate = new ExchangeRateScreen();
                                    exchangeRate.Kur = safeCurrency.Kur;
                                    exchangeRate.CurrencyName = safeCurrency.DovizAdi;
                                    if (exchangeRate.ShowDialog() == DialogResult.OK)
                                    {
                                        safeCurrency.Kur = exchangeRate.Kur;
                                    }
                                }
                                if (customerCurrency.Id != PARA_BIRIMI.GetMainCurrency.Id)
                                {
                                    ExchangeRateScreen exchangeRate = new ExchangeRateScreen();
                                    exchangeRate.Kur = customerCurrency.Kur;
                                    exchangeRate.CurrencyName = customerCurrency.DovizAdi;
                                    if (exchangeRate.ShowDialog() == DialogResult.OK)
                                    {
                                        customerCurrency.Kur = exchangeRate.Kur;
                                    }
                                }
                            }

                            Wait.Show();
                            // Tahsilat true marks this as a collection through the bank account,
                            // as opposed to an endorsement. The currency handling is the same as
                            // for endorsing.
                            var sonuc = CEK_SENET.PaymentReceipt(new QCekSenetPayment()
                            {
                                SafeCurrency = new QPriceCurrency { AnaParaBirimi = safeCurrency.AnaParaBirimi, Id = safeCurrency.Id, Para_Birimi_Ad = safeCurrency.DovizAdi, Para_Birimi_Kur = safeCurrency.Kur, Para_Birim_Sembol = safeCurrency.DovizSembol },
                                CustomerCurrency = new QPriceCurrency { AnaParaBirimi = customerCurrency.AnaParaBirimi, Id = customerCurrency.Id, Para_Birimi_Ad = customerCurrency.DovizAdi, Para_Birimi_Kur = customerCurrency.Kur, Para_Birim_Sembol = customerCurrency.DovizSembol },
                                CekSenet_Id = SeciliSatir.Id,
                                Customer_Id = Cari_Id,
                                KasaAdi = SafeName,
                                Tahsilat = true,
                                NonPaid = false
                            });
                            if (sonuc.Successful)
                            {
                                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                            }
                            else
                            {
                                WelroriaMessage.Show(this, sonuc.ErrorMessage);
                            }
                            Wait.Close();
                        }
                        else
                        {
                            // Shown when the currency list call reports failure. No payment is
                            // attempted.
                            WelroriaMessage.Show(this, "Döviz tespit edilemedi.");
                        }

                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_KasaYok);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
            }
        }

        /// <summary>
        /// The components container owns the context menu, so disposing it releases the menu along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid that fills the form and a right-docked column of seven tiles. Every tile
        /// uses metroSelect_Click, with Tags F13 and F1 to F6 that map to the Screen_KeyDown
        /// branches. The six-item context menu holds the filters and payment actions. The grid is
        /// added before the panel, so it is front-most in z-order and docked last. That lets its
        /// Fill take only the space the right-docked panel leaves. The grid is read-only, allows no
        /// added or deleted rows, and selects full rows, which gives CurrentRow a whole QCekSenet.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCekSenetListesi));
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.metroSelect = new MetroTile();
            this.metroNewButton = new MetroTile();
            this.metroEditButton = new MetroTile();
            this.metroDeleteButton = new MetroTile();
            this.metroTile1 = new MetroTile();
            this.metroTile2 = new MetroTile();
            this.metroTile3 = new MetroTile();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.toolDepo = new ToolStripMenuItem();
            this.dURUMFİLTRELEToolStripMenuItem = new ToolStripMenuItem();
            this.cİROLAToolStripMenuItem = new ToolStripMenuItem();
            this.kARŞILIKSIZToolStripMenuItem = new ToolStripMenuItem();
            this.öDENDİToolStripMenuItem = new ToolStripMenuItem();
            this.metroCekSenetList = new MetroGrid();
            this.öDENDİToolStripMenuItem1 = new ToolStripMenuItem();
            this.flowLayoutPanel1.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroCekSenetList)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroSelect);
            this.flowLayoutPanel1.Controls.Add(this.metroNewButton);
            this.flowLayoutPanel1.Controls.Add(this.metroEditButton);
            this.flowLayoutPanel1.Controls.Add(this.metroDeleteButton);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroTile2);
            this.flowLayoutPanel1.Controls.Add(this.metroTile3);
            this.flowLayoutPanel1.Dock = DockStyle.Right;
            this.flowLayoutPanel1.Location = new Point(861, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(143, 688);
            this.flowLayoutPanel1.TabIndex = 13;
            // 
            // metroSelect
            // 
            this.metroSelect.AccessibleDescription = "NULL";
            this.metroSelect.AccessibleName = "Ekran_CustomerSearch1_Sec";
            this.metroSelect.ActiveControl = null;
            this.metroSelect.Location = new Point(3, 3);
            this.metroSelect.Name = "metroSelect";
            this.metroSelect.Size = new Size(138, 94);
            this.metroSelect.TabIndex = 0;
            this.metroSelect.Tag = "F13";
            this.metroSelect.Text = "Seç";
            this.metroSelect.UseSelectable = true;
            this.metroSelect.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroNewButton
            // 
            this.metroNewButton.AccessibleDescription = "NULL";
            this.metroNewButton.AccessibleName = "";
            this.metroNewButton.ActiveControl = null;
            this.metroNewButton.Location = new Point(3, 103);
            this.metroNewButton.Name = "metroNewButton";
            this.metroNewButton.Size = new Size(138, 94);
            this.metroNewButton.TabIndex = 0;
            this.metroNewButton.Tag = "F1";
            this.metroNewButton.Text = "F1 : Listele";
            this.metroNewButton.UseSelectable = true;
            this.metroNewButton.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroEditButton
            // 
            this.metroEditButton.AccessibleDescription = "NULL";
            this.metroEditButton.AccessibleName = "Ekran_CustomerSearch1_Duzenle";
            this.metroEditButton.ActiveControl = null;
            this.metroEditButton.Location = new Point(3, 203);
            this.metroEditButton.Name = "metroEditButton";
            this.metroEditButton.Size = new Size(138, 94);
            this.metroEditButton.TabIndex = 0;
            this.metroEditButton.Tag = "F2";
            this.metroEditButton.Text = "F2 : Düzenle";
            this.metroEditButton.UseSelectable = true;
            this.metroEditButton.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroDeleteButton
            // 
            this.metroDeleteButton.AccessibleDescription = "NULL";
            this.metroDeleteButton.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroDeleteButton.ActiveControl = null;
            this.metroDeleteButton.Location = new Point(3, 303);
            this.metroDeleteButton.Name = "metroDeleteButton";
            this.metroDeleteButton.Size = new Size(138, 94);
            this.metroDeleteButton.TabIndex = 1;
            this.metroDeleteButton.Tag = "F3";
            this.metroDeleteButton.Text = "F3 : Sil";
            this.metroDeleteButton.UseSelectable = true;
            this.metroDeleteButton.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new Point(3, 403);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new Size(138, 94);
            this.metroTile1.TabIndex = 2;
            this.metroTile1.Tag = "F4";
            this.metroTile1.Text = "F4 : Hareketler";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleDescription = "NULL";
            this.metroTile2.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new Point(3, 503);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new Size(138, 94);
            this.metroTile2.TabIndex = 3;
            this.metroTile2.Tag = "F5";
            this.metroTile2.Text = "F5 : Aktar";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new EventHandler(this.metroSelect_Click);
            // 
            // metroTile3
            // 
            this.metroTile3.AccessibleDescription = "NULL";
            this.metroTile3.AccessibleName = "Ekran_CustomerSearch1_Sil";
            this.metroTile3.ActiveControl = null;
            this.metroTile3.Location = new Point(3, 603);
            this.metroTile3.Name = "metroTile3";
            this.metroTile3.Size = new Size(137, 82);
            this.metroTile3.TabIndex = 4;
            this.metroTile3.Tag = "F6";
            this.metroTile3.Text = "Menü";
            this.metroTile3.UseSelectable = true;
            this.metroTile3.Click += new EventHandler(this.metroSelect_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Font = new Font("Segoe UI", 20F);
            this.contextMenu.Items.AddRange(new ToolStripItem[] {
            this.toolDepo,
            this.dURUMFİLTRELEToolStripMenuItem,
            this.cİROLAToolStripMenuItem,
            this.kARŞILIKSIZToolStripMenuItem,
            this.öDENDİToolStripMenuItem,
            this.öDENDİToolStripMenuItem1});
            this.contextMenu.Name = "contextReceteMenu";
            this.contextMenu.Size = new Size(301, 278);
            // 
            // toolDepo
            // 
            this.toolDepo.Name = "toolDepo";
            this.toolDepo.Size = new Size(300, 42);
            this.toolDepo.Tag = "F10";
            this.toolDepo.Text = "VADE FİLTRELE";
            this.toolDepo.Click += new EventHandler(this.toolDepo_Click);
            // 
            // dURUMFİLTRELEToolStripMenuItem
            // 
            this.dURUMFİLTRELEToolStripMenuItem.Name = "dURUMFİLTRELEToolStripMenuItem";
            this.dURUMFİLTRELEToolStripMenuItem.Size = new Size(300, 42);
            this.dURUMFİLTRELEToolStripMenuItem.Text = "DURUM FİLTRELE";
            this.dURUMFİLTRELEToolStripMenuItem.Click += new EventHandler(this.dURUMFİLTRELEToolStripMenuItem_Click);
            // 
            // cİROLAToolStripMenuItem
            // 
            this.cİROLAToolStripMenuItem.Name = "cİROLAToolStripMenuItem";
            this.cİROLAToolStripMenuItem.Size = new Size(300, 42);
            this.cİROLAToolStripMenuItem.Text = "CİRO ET";
            this.cİROLAToolStripMenuItem.Click += new EventHandler(this.cİROLAToolStripMenuItem_Click);
            // 
            // kARŞILIKSIZToolStripMenuItem
            // 
            this.kARŞILIKSIZToolStripMenuItem.Name = "kARŞILIKSIZToolStripMenuItem";
            this.kARŞILIKSIZToolStripMenuItem.Size = new Size(300, 42);
            this.kARŞILIKSIZToolStripMenuItem.Text = "KARŞILIKSIZ";
            this.kARŞILIKSIZToolStripMenuItem.Click += new EventHandler(this.kARŞILIKSIZToolStripMenuItem_Click);
            // 
            // öDENDİToolStripMenuItem
            // 
            this.öDENDİToolStripMenuItem.Name = "öDENDİToolStripMenuItem";
            this.öDENDİToolStripMenuItem.Size = new Size(300, 42);
            this.öDENDİToolStripMenuItem.Text = "TAHSİL ET";
            this.öDENDİToolStripMenuItem.Click += new EventHandler(this.öDENDİToolStripMenuItem_Click);
            // 
            // metroCekSenetList
            // 
            this.metroCekSenetList.AllowUserToAddRows = false;
            this.metroCekSenetList.AllowUserToDeleteRows = false;
            this.metroCekSenetList.AllowUserToOrderColumns = true;
            this.metroCekSenetList.AllowUserToResizeRows = false;
            this.metroCekSenetList.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.metroCekSenetList.BorderStyle = BorderStyle.None;
            this.metroCekSenetList.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.metroCekSenetList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(0, 174, 219);
            headerStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            headerStyle.ForeColor = Color.FromArgb(255, 255, 255);
            headerStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            headerStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.metroCekSenetList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.metroCekSenetList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = Color.FromArgb(255, 255, 255);
            cellStyle.Font = new Font("Segoe UI", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            cellStyle.ForeColor = Color.Black;
            cellStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.metroCekSenetList.DefaultCellStyle = cellStyle;
            this.metroCekSenetList.Dock = DockStyle.Fill;
            this.metroCekSenetList.EnableHeadersVisualStyles = false;
            this.metroCekSenetList.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.metroCekSenetList.GridColor = Color.FromArgb(255, 255, 255);
            this.metroCekSenetList.Location = new Point(20, 60);
            this.metroCekSenetList.Name = "metroCekSenetList";
            this.metroCekSenetList.ReadOnly = true;
            this.metroCekSenetList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(0, 174, 219);
            rowHeaderStyle.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Pixel);
            rowHeaderStyle.ForeColor = Color.FromArgb(255, 255, 255);
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            rowHeaderStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.metroCekSenetList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.metroCekSenetList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroCekSenetList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroCekSenetList.Size = new Size(841, 688);
            this.metroCekSenetList.TabIndex = 15;
            // 
            // öDENDİToolStripMenuItem1
            // 
            this.öDENDİToolStripMenuItem1.Name = "öDENDİToolStripMenuItem1";
            this.öDENDİToolStripMenuItem1.Size = new Size(300, 42);
            this.öDENDİToolStripMenuItem1.Text = "ÖDENDİ";
            this.öDENDİToolStripMenuItem1.Click += new EventHandler(this.öDENDİToolStripMenuItem1_Click);
            // 
            // frmCekSenetListesi
            // 
            this.AccessibleDescription = "NULL";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 768);
            this.Controls.Add(this.metroCekSenetList);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCekSenetListesi";
            this.Text = " ";
            this.WindowState = FormWindowState.Maximized;
            this.flowLayoutPanel1.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroCekSenetList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
