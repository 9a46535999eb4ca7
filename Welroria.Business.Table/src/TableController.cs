/*
 * Shows the restaurant's tables as buttons in a tab control, one tab per location with a flow
 * panel of table buttons, and keeps their colours, timers, customer names and totals current. The
 * constructor hooks the login button and window resizing, and VerileriOlustur loads data, sets up
 * the caller-ID delivery location and starts a two-second timer. Each tick runs CreateTableButton
 * on a thread-pool task. The first pass builds the tabs and buttons, and later passes repaint only
 * tables changed since the previous pass. TaskStop is a shared gate: it is true when a refresh may
 * start, and it is set false while a build, a ticket, a caller-ID call or a login is in progress.
 * Clicking a button either returns the table Id to the caller through DialogResult.OK or opens
 * that table's ticket.
 */
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Business.Table
{
    /// <summary>
    /// Owns the tab control's contents and the refresh timer, and records which table the user
    /// picked.
    /// </summary>
    public class TableController
    {
        /// <summary>
        /// Set from the clicked button's TabIndex and reset to 0 after a ticket opens. OnCallerId
        /// opens the new delivery table's ticket only while this is 0.
        /// </summary>
        public int SelectedTableId { get; set; }
        /// <summary>
        /// Refresh gate. True lets the timer, a resize or a status change start CreateTableButton,
        /// which sets it false for its own run and true again at the end, even after an error.
        /// </summary>
        public bool TaskStop = true;
        /// <summary>
        /// Guards only the check-and-set of TaskStop, so a timer task and a resize task cannot both
        /// start a build.
        /// </summary>
        private readonly object buildLock = new object();
        private TabControl tabControl;
        /// <summary>
        /// Picker mode: a button click closes Screen with DialogResult.OK instead of opening a
        /// ticket.
        /// </summary>
        public bool SelectedTableCloseScreen;
        public Form Screen { get; set; }
        private List<TBL_MASA_HAREKET> Hareketler = new List<TBL_MASA_HAREKET>();
        /// <summary>
        /// Colours restored on a button whose table has no movement status, and cleared of customer
        /// and total.
        /// </summary>
        private Color FirstBackColor = Color.White;
        private Color FirstForeColor = Color.Black;
        /// <summary>
        /// Non-null while a customer-screen print task runs. The print continuation sets it back to
        /// null, and ToPrintClass and SetControlActiveStatus poll it every 300 ms before going on.
        /// </summary>
        private CancellationTokenSource taskCancellation;
        /// <summary>
        /// Id of the location named Resources.PaketServis, where caller-ID tables are created. It
        /// stays 0 unless a caller-ID module is present.
        /// </summary>
        private int YerIdPaketServis = 0;
        /// <summary>
        /// Index of the delivery location's tab, recorded during a full build. While it is 0 the
        /// delivery count check in CreateTableButton is skipped, so a delivery tab at index 0 is
        /// not watched.
        /// </summary>
        private int TabPageIndexPaketServis = 0;
        private bool CustomerScreenOn = true;
        /// <summary>
        /// Company name at the last load. SetControlActiveStatus compares it with the enabled
        /// company to decide whether to rebuild everything.
        /// </summary>
        private string AktifSirketAdi = "";
        private bool RefreshControlStart = false;
        /// <summary>
        /// Set when the delivery tab's button count no longer matches the database. The next
        /// CreateTableButton pass then rebuilds only that tab.
        /// </summary>
        private bool PaketServisRefresh = false;
        /// <summary>
        /// Change watermark for repaint passes. Null means the next pass repaints every table that
        /// has movements; otherwise only tables with Guncelleme_Tarih later than this are
        /// repainted.
        /// </summary>
        private DateTime? Guncelleme_Tarih = null;

        /// <summary>
        /// The Tick handler runs on the UI thread and only starts a background refresh.
        /// VerileriOlustur sets the interval to 2000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer(); //Setting up new Timer 

        /// <summary>
        /// Picker-mode callers read SelectedTableId after Screen closes with OK. No buttons exist
        /// yet when the constructor returns: the first timer tick finds no tab pages and does the
        /// full build.
        /// </summary>
        public TableController(TabControl tabControl, Control loginButton, Form Screen, bool SelectedTableCloseScreen = false)
        {
            // Picker mode is known before VerileriOlustur, which leaves the caller-ID hook to the
            // table map that opens tickets.
            this.SelectedTableCloseScreen = SelectedTableCloseScreen;
            this.tabControl = tabControl;
            // Lets the user log in again from this screen. See LoginButton_Click.
            loginButton.Click += LoginButton_Click;
            this.Screen = Screen;
            // A resize clears the tabs so that buttons are rebuilt at sizes matching the new page
            // size.
            this.Screen.SizeChanged += Screen_SizeChanged;
            VerileriOlustur();
        }

        /// <summary>
        /// Pauses refreshes (false) or resumes them (true), and when resuming reloads everything if
        /// the enabled company changed since the last load.
        /// </summary>
        public void SetControlActiveStatus(bool active)
        {
            // Setting false does not stop a CreateTableButton pass already running, and that pass
            // sets TaskStop back to true when it ends.
            TaskStop = active;
            timer.Enabled = active;
            // Waits for a customer-screen print task to finish. The print continuation clears the
            // field from a thread-pool thread, so this loop can finish even when it runs on the UI
            // thread.
            while (taskCancellation != null)
            {
                Thread.Sleep(300);
            }
            if (active && AktifSirketAdi != LocalSettings.EnabledCompany.CompanyName)
            {
                VerileriOlustur();
                // Runs on the calling thread. Because VerileriOlustur has just cleared the tab
                // pages, this pass is a full build.
                RefreshControl();
            }
        }

        /// <summary>
        /// Resets the screen for the enabled company. It clears the tabs, reloads movements,
        /// ensures the delivery location exists when caller ID is available, starts the timer and
        /// refreshes the customer screen.
        /// </summary>
        private void VerileriOlustur()
        {
            if (tabControl.Controls.Count > 0)
            {
                ControlChange.ClearTabPages(tabControl);
            }
            AktifSirketAdi = LocalSettings.EnabledCompany.CompanyName;

            Hareketler = Dao.Query<TBL_MASA_HAREKET>().ToList();

            // Picker screens skip the caller-ID hook, so incoming calls are handled only by a
            // screen that can open tickets.
            if (AddonService.CallerIdModule != null && !SelectedTableCloseScreen)
            {
                AddonService.CallerIdModule.OnCallerId(OnCallerId);
                // FirstOrDefault over int Ids returns 0 when no location has that name, so 0 means
                // the location must be created.
                var CagriMerkeziPaketServis = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r=>r.YerAd==Resources.PaketServis).FirstOrDefault();
                if (CagriMerkeziPaketServis == 0)
                {
                    TBL_MASA_YER tBL_MASA_YER = new TBL_MASA_YER();
                    tBL_MASA_YER.YerAd = Resources.PaketServis;
                    var facade = WorkspaceFactory.Create();
                    facade.Add(tBL_MASA_YER);
                    facade.CommitChanges();

                    // The new location's Id is read back by name after the commit.
                    YerIdPaketServis = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == Resources.PaketServis).FirstOrDefault();
                }
                else
                {
                    YerIdPaketServis = CagriMerkeziPaketServis;
                }
            }

            // A WinForms Timer starts with a 100 ms interval. This check makes the first call set
            // the interval and subscribe Tick once, so later calls do not add a second handler.
            if (timer.Interval != 2000)
            {
                timer.Interval = 2000;
                timer.Enabled = true;
                timer.Tick += TimeChanged;
            }
            SendCustomerScreen();
        }

        /// <summary>
        /// Refreshes the customer-facing screen only when a template name is configured on the
        /// terminal or in the parameters, and not in smart-device mode.
        /// </summary>
        public void SendCustomerScreen()
        {
            if (LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 || AppServices.ParametreService.CustomerScreenTemplateName.Length > 0)
            {
                if (CustomerScreenOn && !AppServices.SmartDeviceEnabled)
                {
                    ToPrintClass();
                }
            }
        }

        /// <summary>
        /// Opens the customer screen view and prints an empty ticket to it with the chosen template
        /// on a background task. Only one such task runs at a time, enforced through
        /// taskCancellation.
        /// </summary>
        private void ToPrintClass()
        {
            try
            {
                if (AddonService.CustomerScreenView != null)
                {
                    AddonService.CustomerScreenView.OpenScreen();
                }

                // The terminal's template setting wins over the global parameter. Only the first
                // comma-separated entry is used, so "A,B" gives "A".
                string[] Parameter = LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 ? LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Split(',') : AppServices.ParametreService.CustomerScreenTemplateName.Split(',');
                var printTemplateName = "";
                if (Parameter.Length == 1)
                {
                    printTemplateName = Parameter[0];
                }
                else
                {
                    printTemplateName = Parameter[0];
                }

                // A template name of "0" turns the customer screen output off.
                if (printTemplateName == "0")
                {
                    return;
                }

                //Fiş parametrelerin oluşturulması
                QFixedParameter fixedParameter = null;
                List<QProductParameter> productParameter = new List<QProductParameter>();

                // Header fields carry the current user, branch and time. Numbers and texts are
                // zero or empty, and the product list stays empty.
                fixedParameter = new QFixedParameter
                {
                    EvrakAciklama = "",
                    EvrakFaturaNo = "",
                    EvrakHedefDepo = "",
                    EvrakKaynakDepo = "",
                    EvrakKullaniciAdi = AppServices.CurrentLoggedInUser.Ad,
                    EvrakKullaniciSoyisim = AppServices.CurrentLoggedInUser.Soyad,
                    EvrakNumarasi = 0,
                    EvrakOdemeTuru = "",
                    EvrakTarih = DateTime.Now,
                    EvrakToplamKDV = 0,
                    IsletmeUnvan = AppServices.AktifSube.Unvan,
                    IsletmeSubeAdi = AppServices.AktifSube.Sube_Adi
                };

                // Waits for a previous print task to clear taskCancellation before claiming it for
                // this one.
                while (taskCancellation != null)
                {
                    Thread.Sleep(300);
                }
                taskCancellation = new CancellationTokenSource();
                var token = taskCancellation.Token;
                try
                {
                    //Fiş yazdırma
                    Task.Factory.StartNew(() =>
                    {
                        BPrint.PrintTicket(fixedParameter, productParameter, printTemplateName);
                    }, token).ContinueWith(x =>
                    {
                        if (AddonService.CustomerScreenView != null)
                        {
                            AddonService.CustomerScreenView.RefreshScreen();
                        }
                        taskCancellation = null;
                    });
                }
                catch
                {

                }

            }
            catch (Exception Ex)
            {
                Logger.WriteLog(Ex, "ToPrintClass", "Müşteri ekranına yazılamadı.", true);
            }
        }

        /// <summary>
        /// Handles an incoming call. It edits or creates the customer for the calling number, then
        /// gives that customer a new table in the delivery location and opens its ticket when no
        /// table is selected.
        /// </summary>
        private void OnCallerId(QCallerId CallerIdInfo)
        {
            if (AddonService.CallerIdModule != null)
            {
                // Pauses timer and resize rebuilds while the customer dialog and ticket are open.
                // TaskStop is restored after the catch, so a failure still reopens the gate.
                TaskStop = false;
                try
                {
                    var RP = AddonService.CustomerModule.EditCustomer(new QEditCustomer
                    {
                        Phone = CallerIdInfo.PhoneNumber
                    });
                    if (RP.Successful)
                    {
                        var facade = WorkspaceFactory.Create();
                        // 0 when no customer has the returned code, in which case the table is
                        // linked to customer Id 0.
                        var CustomerId = Dao.Select<TBL_CARI, int>(r => r.Id, r => r.CariKod == RP.CustomerCode).FirstOrDefault();
                        // A customer who already has a delivery table gets no new table and no
                        // ticket opened here.
                        var Masa = Dao.Query<TBL_MASA>(r => r.Cari_Id == CustomerId && r.YerId == YerIdPaketServis).FirstOrDefault();
                        if (Masa == null)
                        {
                            Masa = new TBL_MASA();
                            Masa.YerId = YerIdPaketServis;
                            // The name is the current short time, a line break and the number of
                            // delivery tables before this one is added. For example, with three
                            // existing tables at 14:05 the name is "14:05" + newline + "3".
                            Masa.Adi = DateTime.Now.ToShortTimeString() + Environment.NewLine + Dao.Count<TBL_MASA>(r => r.YerId == YerIdPaketServis);
                            Masa.Cari_Id = CustomerId;
                            facade.Add(Masa);
                            facade.CommitChanges();
                            if (SelectedTableId == 0)
                            {
                                // The new table's Id is read back by its name and location, since
                                // it is not taken from the added entity.
                                int SelectedTableId = Dao.Select<TBL_MASA, int>(r => r.Id, r => r.Adi == Masa.Adi && r.YerId == Masa.YerId).FirstOrDefault();
                                if (AddonService.TicketView != null)
                                {
                                    AddonService.TicketView.OpenTicket(SelectedTableId);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "OnCallerId", "", true);
                }
                TaskStop = true;
            }
        }

        /// <summary>
        /// Starts a background refresh unless a build, ticket, caller-ID call or login holds the
        /// gate.
        /// </summary>
        private void TimeChanged(object sender, EventArgs e)
        {
            if (!TaskStop)
            {
                return;
            }
            if (RefreshControlStart)
            {
                return;
            }
            Task.Factory.StartNew(RefreshControl).ContinueWith(x =>
            {

            });

        }

        /// <summary>
        /// Builds or repaints the table buttons on whatever thread calls it.
        /// </summary>
        private void RefreshControl()
        {
            CreateTableButton();
        }

        /// <summary>
        /// Ignored while the gate is closed. Otherwise the cleared tab control makes the background
        /// CreateTableButton do a full build at the new page size.
        /// </summary>
        private void Screen_SizeChanged(object sender, EventArgs e)
        {
            if (!TaskStop)
            {
                return;
            }


            ControlChange.ClearTabPages(tabControl);
            Task.Factory.StartNew(CreateTableButton);
        }

        /// <summary>
        /// Pauses refreshes and shows the login view. If no user is logged in afterwards, it closes
        /// the whole screen; otherwise it resumes, which rebuilds if the company changed.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            if (AddonService.LoginView != null)
            {
                SetControlActiveStatus(false);
                AddonService.LoginView.Login(null);
                if (!AppServices.LoggedUser)
                {
                    Screen.Close();
                    return;
                }
                SetControlActiveStatus(true);

                Screen.Refresh();
            }
        }

        /// <summary>
        /// Returns the largest divisor of buttonCount from 6 down to 1, used as the column count.
        /// For example, 8 gives 4, 10 gives 5, 14 gives 2 and 0 gives 6. Since every integer is
        /// divisible by 1, the loop returns before reaching the final line.
        /// </summary>
        private int GetTableColumnCount(int buttonCount)
        {
            for (int i = 6; i > 0; i--)
            {
                if (buttonCount % i == 0)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the button caption from the table name, then "-" and the customer name if one is
        /// given, then "-", a line break and the short time if a time is given. For example, "Masa
        /// 5" with customer "Customer" and time 14:05 becomes "Masa 5-Customer-" + newline +
        /// "14:05".
        /// </summary>
        private string GetTableText(string tableName, DateTime? tar, string CustomerName, TBL_MASA Masa)
        {
            string NyLTxt = tableName;

            if (CustomerName != null && CustomerName.Length > 0)
            {
                NyLTxt = NyLTxt + "-" + CustomerName;
            }

            if (tar != null)
            {
                // A time in the midnight hour (hour 0) is left off the caption.
                if (tar.Value.Hour > 0)
                {
                    NyLTxt = NyLTxt + "-" + Environment.NewLine + tar.Value.ToShortTimeString();
                }
            }

            return NyLTxt;
        }
        /// <summary>
        /// Either builds all tabs and buttons (when there are no tabs or the delivery tab is stale)
        /// or repaints existing buttons from table movements changed since Guncelleme_Tarih. It
        /// runs on thread-pool tasks and on the thread that calls SetControlActiveStatus.
        /// </summary>
        public void CreateTableButton()
        {
            int hareketsayisi = 0;
            try
            {
                // Only one pass runs at a time. A caller that finds the gate closed returns at
                // once instead of waiting.
                lock (buildLock)
                {
                    if (!TaskStop)
                    {
                        return;
                    }
                    TaskStop = false;
                }

                //Çağrı Merkezi'nden masa açma işlemi varsa
                if (AddonService.CallerIdModule != null)
                {
                    if (TabPageIndexPaketServis > 0)
                    {
                        var AktifMusteriliMasa = Dao.Count<TBL_MASA>(r => r.YerId == YerIdPaketServis);

                        if (tabControl.TabPages.Count > TabPageIndexPaketServis)
                        {
                            // Compares the delivery tables in the database with the buttons in
                            // that tab's flow panel. A new caller-ID table makes the counts differ
                            // and triggers a delivery-tab rebuild.
                            if (AktifMusteriliMasa != tabControl.TabPages[TabPageIndexPaketServis].Controls[0].Controls.Count)
                                PaketServisRefresh = true;
                        }
                    }
                }

                if (tabControl.TabPages.Count == 0 || PaketServisRefresh)
                {
                    // After any build the watermark is cleared, so the next repaint pass colours
                    // every table that has movements.
                    Guncelleme_Tarih = null;
                    if (PaketServisRefresh)
                    {
                        ControlChange.RemoveTabPages(tabControl, TabPageIndexPaketServis);
                    }
                    List<TBL_MASA_YER> masalar;
                    if (!PaketServisRefresh)
                    {
                        // A full build loads every named location with its tables. The
                        // delivery-only rebuild loads just that location and appends its tab
                        // again.
                        masalar = Dao.Query<TBL_MASA_YER>(x => x.YerAd != null, x => x.Masalar).ToList();
                    }
                    else
                    {
                        masalar = Dao.Query<TBL_MASA_YER>(x => x.Id == YerIdPaketServis, x => x.Masalar).ToList();
                    }
                    PaketServisRefresh = false;


                    foreach (var table in masalar)
                    {
                        TabPage page = new TabPage();
                        FlowLayoutPanel flow = new FlowLayoutPanel();
                        page.Text = table.YerAd;
                        flow.BackColor = Color.Transparent;
                        flow.Dock = DockStyle.Fill;
                        ControlChange.ChangeAddControl(page, flow);
                        ControlChange.ChangeTabControlPageAdd(tabControl, page);
                        // Remembers where the delivery tab landed so the count check above can
                        // find its flow panel.
                        if (Resources.PaketServis == page.Text)
                        {
                            TabPageIndexPaketServis = tabControl.TabPages.Count - 1;
                        }
                        var tableCount = table.Masalar.Count;

                        // An odd table count is rounded up to even before choosing the grid. For
                        // example, 7 tables gives 8, which gives 4 columns and 2 rows.
                        if (tableCount % 2 == 1)
                        {
                            tableCount = tableCount + 1;
                        }

                        int ColumnCount = GetTableColumnCount(tableCount);
                        // The column count exceeds tableCount only when tableCount is 0, which
                        // becomes 1 column. No buttons are laid out in that case anyway.
                        ColumnCount = tableCount >= ColumnCount ? ColumnCount : 1;

                        if (tableCount > 0)
                        {
                            int RowCount = tableCount / ColumnCount;
                            // An exception here stops laying out the rest of this location's
                            // buttons, but other locations are still built.
                            try
                            {
                                // Each button takes an equal share of the page, less a 10 px
                                // horizontal and 6 px vertical margin.
                                var width = page.Width / ColumnCount;
                                width = width - 10;
                                var height = page.Height / RowCount;
                                height = height - 6;
                                int Y;
                                int.TryParse(table.Y, out Y);
                                foreach (var itemTable in table.Masalar)
                                {
                                    Control itemButton = ButtonYarat(width, height, itemTable);
                                    try
                                    {
                                        ControlChange.ChangeAddControl(flow, itemButton);
                                    }
                                    catch { }
                                    hareketsayisi++;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {

                    // Ids of tables saved after the watermark. With no watermark the list is empty
                    // and the pass repaints every table that has movements.
                    List<int> GuncellenenMasalar = Guncelleme_Tarih != null ? Dao.Query<TBL_MASA>(a => a.Guncelleme_Tarih > Guncelleme_Tarih).ToList().Select(a => a.Id).ToList() : new List<int>();
                    // When tables exist but none changed, the pass does no further database work.
                    if (GuncellenenMasalar.Count > 0 || Guncelleme_Tarih == null)
                    {
                        var Hareketler = Dao.Query<TBL_MASA_HAREKET>().Select(x => new
                        {
                            x.Id,
                            x.DurumId,
                            x.MasaId,
                            x.KayitTarih,
                            x.SonKullanmaTarihi
                        }).Distinct().ToList();

                        var masalar = Dao.Query<TBL_MASA>().ToList();
                        var Yerler = Dao.Query<TBL_MASA_YER>().ToList();
                        // The first repaint covers only tables that have movements; the others
                        // keep the colours set by ButtonYarat. Later passes narrow both tables and
                        // movements to the changed Ids.
                        if (Guncelleme_Tarih == null)
                        {
                            List<int> MovementsTableId = Hareketler.Select(a => a.MasaId).Distinct().ToList();
                            masalar = masalar.Where(r => MovementsTableId.Contains(r.Id)).ToList();
                        }
                        else
                        {
                            masalar = masalar.Where(r => GuncellenenMasalar.Contains(r.Id)).ToList();
                            Hareketler = Hareketler.Where(r => GuncellenenMasalar.Contains(r.MasaId)).ToList();
                        }
                        // The next watermark is four seconds before now, so tables saved during
                        // this pass are read again on the next one.
                        Guncelleme_Tarih = DateTime.Now.AddSeconds(-4);

                        foreach (TabPage tp in tabControl.TabPages)
                        {
                            // The foreach casts every control in the flow panel to TableButton.
                            // Any other control throws outside the per-button try, which ends the
                            // whole pass through the outer catch.
                            foreach (TableButton tpc in tp.Controls[0].Controls)
                            {
                                try
                                {
                                    // Buttons are matched to tables by the tab text equal to the
                                    // location name and by MasaAdi equal to the table name.
                                    // MasaAdi must therefore hold the plain table name.
                                    var YerId = Yerler.Where(x => x.YerAd == tp.Text).Select(x => x.Id).FirstOrDefault();
                                    var Masa = masalar.Where(x => x.YerId == YerId && x.Adi == tpc.MasaAdi).FirstOrDefault();
                                    if (Masa != null)
                                    {
                                        int MasaId = Masa.Id;
                                        string adi = Masa.Adi;
                                        string CariAdi = "";
                                        DateTime? IlkUrunTarih = null;
                                        TableButton cntrl = tpc;

                                        // Colour priority: a movement past its expiry date makes
                                        // the table red, then a table with no active user is
                                        // coloured by its newest movement's status, and otherwise
                                        // the table is shown as in use by someone.
                                        var HareketlerinSonKullanma = Hareketler.Where(r => r.MasaId == Masa.Id && r.SonKullanmaTarihi != null).ToList();
                                        bool SonKullanmaVar = false;
                                        foreach (var hrkt in HareketlerinSonKullanma)
                                        {
                                            DateTime now = DateTime.Now;
                                            if (now >= hrkt.SonKullanmaTarihi)
                                            {
                                                SonKullanmaVar = true;
                                                break;
                                            }
                                        }
                                        if (SonKullanmaVar)
                                        {
                                            cntrl.UCBackColor = Color.Red; //Kırmız renk kullanıldı.
                                            cntrl.UCForeColor = Color.White;
                                        }
                                        else if (Masa.Aktif_Kullanici_Id == null)
                                        {
                                            // Status of the newest movement by Id. It is 0 when
                                            // the table has none, which falls to the reset branch.
                                            var DurumId = Hareketler.Where(x => x.MasaId == MasaId).OrderByDescending(x => x.Id).Select(x => x.DurumId).FirstOrDefault();

                                            // Status 1 uses the new-order colours from parameters,
                                            // defaulting to orange on black.
                                            if (DurumId == 1)
                                            {
                                                if (AppServices.ParametreService.RestoranYeniSiparisArkaPlanMasaRengi.Length > 0)
                                                {
                                                    cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranYeniSiparisArkaPlanMasaRengi);
                                                }
                                                else
                                                {
                                                    cntrl.UCBackColor = Color.Orange;
                                                }
                                                if (AppServices.ParametreService.RestoranYeniSiparisYaziMasaRengi.Length > 0)
                                                {
                                                    cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranYeniSiparisYaziMasaRengi);
                                                }
                                                else
                                                {
                                                    cntrl.UCForeColor = Color.Black;
                                                }
                                            }
                                            else if (DurumId == 2)
                                            {
                                                if (AppServices.ParametreService.RestoranAdisyonArkaPlanMasaRengi.Length > 0)
                                                {
                                                    cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranAdisyonArkaPlanMasaRengi);
                                                }
                                                else
                                                {
                                                    cntrl.UCBackColor = Color.SaddleBrown;
                                                }
                                                if (AppServices.ParametreService.RestoranAdisyonYaziMasaRengi.Length > 0)
                                                {
                                                    cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranAdisyonYaziMasaRengi);
                                                }
                                                else
                                                {
                                                    cntrl.UCForeColor = Color.White;
                                                }
                                            }
                                            else
                                            {
                                                cntrl.UCBackColor = FirstBackColor;
                                                cntrl.UCForeColor = FirstForeColor;
                                                cntrl.CariAdi = "";
                                                cntrl.Toplam = 0;
                                            }
                                        }
                                        else
                                        {
                                            if (AppServices.ParametreService.RestorantIslemYapiliyorMasaRengi.Length > 0)
                                            {
                                                cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestorantIslemYapiliyorMasaRengi);
                                            }
                                            else
                                            {
                                                cntrl.UCBackColor = Color.Black;
                                            }
                                            if (AppServices.ParametreService.RestorantIslemYapiliyorYaziMasaRengi.Length > 0)
                                            {
                                                cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestorantIslemYapiliyorYaziMasaRengi);
                                            }
                                            else
                                            {
                                                cntrl.UCForeColor = Color.White;
                                            }
                                        }

                                        // The timer starts from the latest movement when
                                        // RestoranSureSonSiparisSaatHesapla is on, and otherwise
                                        // from the earliest.
                                        var ilkUrunSaat = AppServices.ParametreService.RestoranSureSonSiparisSaatHesapla ? Hareketler.Where(r => r.MasaId == MasaId).OrderByDescending(r => r.KayitTarih).Select(r => r.KayitTarih).FirstOrDefault() : Hareketler.Where(r => r.MasaId == MasaId).OrderBy(r => r.KayitTarih).Select(r => r.KayitTarih).FirstOrDefault();
                                        // With no movements, FirstOrDefault gives
                                        // DateTime.MinValue (year 1), which clears the button's
                                        // timer.
                                        if (ilkUrunSaat.Year != 1)
                                        {
                                            IlkUrunTarih = ilkUrunSaat;
                                            cntrl.IlkUrunTarih = (DateTime)IlkUrunTarih;
                                            cntrl.Sure();
                                        }
                                        else
                                        {
                                            cntrl.IlkUrunTarih = null;
                                        }
                                        if (Masa.Cari_Id != null)
                                        {
                                            string CariName = Dao.Select<TBL_CARI, string>(x => x.Unvan, x => x.Id == Masa.Cari_Id).FirstOrDefault();
                                            if (CariName != null)
                                            {
                                                CariAdi = CariName;
                                                cntrl.CariAdi = CariAdi;
                                            }
                                        }

                                        // The responsibility centre is shown in the customer slot
                                        // only when the table has no customer.
                                        if (Masa.SorumlulukMerkezi != null)
                                        {
                                            if (Masa.Cari_Id == null)
                                            {
                                                CariAdi = CariAdi + Masa.SorumlulukMerkezi;
                                                cntrl.CariAdi = CariAdi;
                                            }
                                        }

                                        // Total shown on the button: the sum of price × quantity −
                                        // discount for each movement, plus the price of each
                                        // variation Id listed in pipe-separated descriptions. For
                                        // example, one movement at 50 × 2 with discount 10 gives
                                        // 90.
                                        if (AppServices.ParametreService.MasaButtonToplamTutarYaz)
                                        {
                                            double IndirimMiktari = 0;
                                            var Hareket = Dao.Query<TBL_MASA_HAREKET>(a => a.MasaId == Masa.Id && a.Aciklama != null && a.Aciklama.Length > 0 && a.Aciklama.Contains("|")).ToList();
                                            foreach (var har in Hareket)
                                            {
                                                // Movements discounted by exactly 100% of price ×
                                                // quantity add back no variation prices.
                                                if ((har.Indirim_Tutar / (har.Fiyat * har.Miktar) * 100) != 100)
                                                {
                                                    foreach (var item in har.Aciklama.Split('|').ToList())
                                                    {
                                                        // Empty pieces, such as the one after a trailing
                                                        // "|", and pieces that are not integers are skipped.
                                                        if (item != null && item.Length > 0)
                                                        {
                                                            int id = 0;
                                                            if (int.TryParse(item, out id))
                                                            {
                                                                IndirimMiktari += Dao.Select<TBL_URUN_VARYASYON, double>(a => a.Fiyat, a => a.Id == id).FirstOrDefault();
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            double ToplamTutar = IndirimMiktari + Dao.Sum<TBL_MASA_HAREKET>(r => ((r.Fiyat) * r.Miktar) - (r.Indirim_Tutar), r => r.MasaId == Masa.Id);
                                            cntrl.Toplam = ToplamTutar;
                                        }

                                        // Resets the caption to the plain table name so the next
                                        // pass can still match this button.
                                        cntrl.MasaAdi = adi;
                                    }
                                    hareketsayisi++;
                                }
                                catch (Exception ex)
                                {
                                    Logger.WriteLog(ex, "CreateTableButton", tpc.Text + " masada hata oluştu", false);
                                }
                            }
                        }
                    }
                }

                // Reopens the gate for the next timer tick. The catch below does the same after
                // logging.
                TaskStop = true;
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "CreateTableButton", "Table Button Creating ERROR", true);
                TaskStop = true;
            }
        }

        /// <summary>
        /// Creates a table button sized for the grid. It is coloured from the table's movements and
        /// shows the customer name, and its TabIndex (set through UCTabIndex) carries the table Id.
        /// </summary>
        private Control ButtonYarat(int Width, int Height, TBL_MASA table)
        {
            string itemName = table.Adi;
            string CariName = "";

            var cntrl = new TableButton(TableButtonClick);
            
            // Empty-table colours apply only when a background colour is configured; otherwise
            // TableButton's own defaults remain.
            if (AppServices.ParametreService.RestoranBosArkaPlanMasaRengi.Length > 0)
            {
                cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranBosArkaPlanMasaRengi);
                cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranBosYaziMasaRengi);
            }

            // Status of the movement with the lowest Id for this table, or 0 when there are none,
            // which leaves the empty-table colours.
            var DurumId = Dao.Query<TBL_MASA_HAREKET>(x => x.MasaId == table.Id).OrderBy(x => x.Id).Select(x => x.DurumId).FirstOrDefault();

            if (DurumId == 1)
            {
                if (AppServices.ParametreService.RestoranYeniSiparisArkaPlanMasaRengi.Length > 0)
                {
                    cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranYeniSiparisArkaPlanMasaRengi);
                }
                else
                {
                    cntrl.UCBackColor = Color.Orange;
                }
                if (AppServices.ParametreService.RestoranYeniSiparisYaziMasaRengi.Length > 0)
                {
                    cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranYeniSiparisYaziMasaRengi);
                }
                else
                {
                    cntrl.UCForeColor = Color.Black;
                }
            }

            if (DurumId == 2)
            {
                if (AppServices.ParametreService.RestoranAdisyonArkaPlanMasaRengi.Length > 0)
                {
                    cntrl.UCBackColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranAdisyonArkaPlanMasaRengi);
                }
                else
                {
                    cntrl.UCBackColor = Color.SaddleBrown;
                }
                if (AppServices.ParametreService.RestoranAdisyonYaziMasaRengi.Length > 0)
                {
                    cntrl.UCForeColor = ColorOperation.GetColor(AppServices.ParametreService.RestoranAdisyonYaziMasaRengi);
                }
                else
                {
                    cntrl.UCForeColor = Color.White;
                }
            }

            if (table.Cari_Id != null)
            {
                string Name = Dao.Select<TBL_CARI, string>(x => x.Unvan, x => x.Id == table.Cari_Id).FirstOrDefault();
                if (Name != null)
                {
                    CariName = Name;
                }
            }

            if (CariName != null && CariName.Length > 0)
            {
                cntrl.CariAdi = CariName;
            }

            cntrl.Size = new Size(Width, Height);
            // With no time and no customer, GetTableText returns just the table name. The repaint
            // pass relies on that name to match buttons to tables.
            cntrl.MasaAdi = GetTableText(itemName, null, "", table);
            cntrl.UCTabIndex = table.Id;
            cntrl.AccessibleDescription = "NULL";
            cntrl.Click += TableButtonClick;

            return cntrl;

        }

        /// <summary>
        /// In picker mode, records the table and closes Screen with OK. Otherwise it opens the
        /// table's ticket with refreshes paused, then updates the customer screen.
        /// </summary>
        private void TableButtonClick(object sender, EventArgs e)
        {
            // The table Id comes from the clicked control's TabIndex, which ButtonYarat set to the
            // table Id.
            var button = (Control)sender;

            //TabIndex'de masaIdsi kayıtlı
            SelectedTableId = button.TabIndex;
            if (SelectedTableCloseScreen)
            {
                //DialogResult ile masayı buraya aktaracağız.
                Screen.DialogResult = DialogResult.OK;
                Screen.Close();
            }
            else
            {
                TaskStop = false;
                if (AddonService.TicketView != null)
                {
                    AddonService.TicketView.OpenTicket(SelectedTableId);
                    // Cleared so a later caller-ID table can open its own ticket. It is left set
                    // when no ticket view exists.
                    SelectedTableId = 0;
                }

                TaskStop = true;
                SendCustomerScreen();
                // Terminals with a sales transfer path configured return to the login prompt after
                // each ticket.
                if (LocalSettings.Terminal.Satis_Aktarim_Yolu != null && LocalSettings.Terminal.Satis_Aktarim_Yolu.Length > 0)
                {
                    LoginButton_Click(this, null);
                }
            }
        }
    }
}
