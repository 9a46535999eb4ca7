/*
 * Runs integration syncs one at a time on a worker task, started by a button, by the countdown
 * timer, or once at startup from a method name. Each start method stops the timer, disables the
 * sync buttons and puts one progress bar in front; its continuation on the UI thread restores both
 * and calls EndSYNC. When the countdown expires a document sync runs, and RemainingTimeReady then
 * walks a chain of further syncs, each gated by a parameter. Service events feed the shared
 * loadingBar and the log list, going through Invoke when raised off the UI thread.
 */
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.SYNC.Domain;
using Welroria.SYNC.Domain.Model;
using static Welroria.SYNC.Domain.Model.Event;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.SYNC.Presentation
{
    public partial class SYNCForm : MetroForm
    {
        /// <summary>
        /// Seconds left in the countdown; RemainingTime shows and decrements it once per timer tick
        /// and starts the timed sync once it drops below zero.
        /// </summary>
        private int tick;
        /// <summary>
        /// Continuation task of the most recent sync, not the sync work itself; TimerStopClick
        /// chains onto it, waits on it and disposes it.
        /// </summary>
        private Task task;
        /// <summary>
        /// Optional document date range chosen from the menu and passed into every DocumentSYNC
        /// query, manual or timed.
        /// </summary>
        private DateTime? BaslangicTarih, BitisTarih;
        /// <summary>
        /// Optional document type filter, sent to DocumentSYNC as its int value or as null.
        /// </summary>
        private EVRAK_TURLERI? Evrak_Tipi;
        /// <summary>
        /// Set only after a successful Login response; RemainingTime retries the login while this
        /// is false.
        /// </summary>
        private bool Login = false;
        /// <summary>
        /// Startup method name; when non-empty, EndSYNC writes the log to a file and closes the
        /// form after the first sync finishes.
        /// </summary>
        private string method = "";
        /// <summary>
        /// Progress bar of the running sync. Each start method points it at its own bar before
        /// starting, and SoftwareIntegrationService_SetLog writes progress into whichever bar it
        /// holds.
        /// </summary>
        ProgressBar loadingBar;

        /// <summary>
        /// Next step of the timed sync chain, or null when no chain is in progress, in which case
        /// RemainingTimeReady does nothing after a manual sync.
        /// </summary>
        ESYNCType? RemainingTimeSYNCType ;
        private bool Closing;

        public SYNCForm(string method)
        {
            InitializeComponent();

            // When no integration service is loaded the constructor stops here: no events are
            // attached, no login happens and the timer is not started, so the sync buttons keep
            // their disabled designer state.
            ExtensionService.Start();

            if (ExtensionService.SoftwareIntegrationService == null)
            {
                WelroriaMessage.PopUpMessage("Lütfen entegrasyon modülünü yükleyiniz");
                return;
            }

            // These events may be raised from the worker thread running a sync, which is why their
            // handlers go through the Invoke helpers below.
            ExtensionService.SoftwareIntegrationService.SetLog += SoftwareIntegrationService_SetLog;
            ExtensionService.SoftwareIntegrationService.SetNotifyMessage += SoftwareIntegrationService_SetNotifyMessage;
            ExtensionService.SoftwareIntegrationService.ProductSYNCEnd += SoftwareIntegrationService_ProductSYNCEnd;
            // A stored interval of zero is raised to one minute, so the first countdown is at
            // least 60 seconds.
            Properties.Settings.Default.Minutes = Properties.Settings.Default.Minutes == 0 ? 1 : Properties.Settings.Default.Minutes;
            nmSayac.Text = Properties.Settings.Default.Minutes.ToString();

            tick = (60 * Properties.Settings.Default.Minutes);
            ServiceControl(); 
            // The title is also the file name EndSYNC writes the log to; a title of A-B gives
            // A-B.txt in the working directory.
            Text = AppServices.AktifSube.Unvan + "-" + AppServices.AktifSube.Sube_Adi;
            this.method = method;
            // A known method name starts that one sync right away; an unknown or empty name leaves
            // the form waiting on the timer and the buttons.
            switch (method)
            {
                case "Customers":
                    metroCariStart_Click(metroCariStart, null);
                    break;
                case "Products":
                    ProductStartClick(metroStokStart, null);
                    break;
                case "CreateDocument":
                    DocumentSYNCStartClick(metroEvrakStart, null);
                    break;
                case "ProductStockInfo":
                    metroStokBakiyeStart_Click(this, null);
                    break;
                case "CustomerEdit":
                    metroYeniCariGonder_Click(this, null);
                    break;
                case "ProductEdit":
                    metroStokUpdateStart_Click(this, null);
                    break;
                case "CustomerBalanceInfo":
                    metroCariBakiyeStart_Click(this, null);
                    break;
                default:
                    break;
            }
        }

        private void SoftwareIntegrationService_SetNotifyMessage(string Message)
        {
            SetNotifyIcon(Message);
        }

        private void SoftwareIntegrationService_ProductSYNCEnd()
        {
        }

        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Logs in with the current user's credentials and warehouse and responsibility codes, then
        /// enables the sync buttons and restarts the countdown from the text box.
        /// </summary>
        private void ServiceControl()
        {
            var response = ExtensionService.SoftwareIntegrationService.Login(AppServices.CurrentLoggedInUser.KullaniciAdi,
                                                                             AppServices.CurrentLoggedInUser.Sifre,
                                                                             AppServices.CurrentLoggedInUser.Depo.EntegrasyonKodu, AppServices.CurrentLoggedInUser.SorumlulukKodu);
            if (response.Successful)
                Login = true;

            // The buttons are enabled whether or not the login succeeded; only Login records the
            // outcome.
            ChangeButtonState(true, metroCariStart);
            ChangeButtonState(true, metroEvrakStart);            
            ChangeButtonState(true, metroStokStart);
            ChangeButtonState(true, metroSYNCStop);
            ChangeButtonState(true, metroStokBakiyeStart);
            ChangeButtonState(true, metroStokUpdateStart);
            ChangeButtonState(true, metroYeniCariGonder);
            ChangeButtonState(true, metroCariBakiyeStart);
            TimerStartClick(this, null);
        }

        /// <summary>
        /// Starts the full product sync. Every start method below follows this pattern: stop the
        /// countdown so no timed sync overlaps, disable the buttons, select a bar, run the work on
        /// a thread-pool task, then undo all of it in a UI-thread continuation that ends with
        /// EndSYNC.
        /// </summary>
        private void ProductStartClick(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar1;
            // The bar is docked to fill its tab page, so bringing it to the front covers that
            // tab's buttons while the sync runs; sending it back reveals them again.
            loadingBar.BringToFront();
            // FromCurrentSynchronizationContext captures the UI context here, so the continuation
            // can touch the timer and controls directly; it runs whether the sync task finished
            // normally or faulted.
            task = Task.Factory.StartNew(ProductSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);                    
                    SendToBack(loadingBar);
                    EndSYNC();
                    
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Enables or disables one button, going through Invoke when called off the UI thread; the
        /// argument is cast to Button before use.
        /// </summary>
        private void ChangeButtonState(bool state, object button)
        {
            var bt = button as Button;

            if (bt.InvokeRequired)
                bt.Invoke((ChangeState)SetState, state, bt);
            else
                SetState(state, bt);
        }

        /// <summary>
        /// Covers the Start button and every sync button but not metroSYNCStop, which stays usable
        /// while a sync runs.
        /// </summary>
        private void ChangeAllButtonsState(bool state)
        {
            ChangeButtonState(state, metroSYNCStart);
            ChangeButtonState(state, metroStokStart);
            ChangeButtonState(state, metroStokBakiyeStart);
            ChangeButtonState(state, metroEvrakStart);
            ChangeButtonState(state, metroCariStart);
            ChangeButtonState(state, metroStokUpdateStart);
            ChangeButtonState(state, metroYeniCariGonder);
            ChangeButtonState(state, metroCariBakiyeStart);
        }

        private void SetState(bool state, Button button)
        {
            
            button.Enabled = state;
        }

        /// <summary>
        /// Called once a second by timer1. With a 10-minute setting tick starts at 600 and the
        /// label shows 00:10:00, then 00:09:59 and so on; after showing 00:00:00 tick becomes -1
        /// and the next call runs the timed sync instead.
        /// </summary>
        private void RemainingTime()
        {
            if (tick >= 0)
            {
                TimeSpan t = TimeSpan.FromSeconds(this.tick--);
                lbSayac.Text = t.ToString();
                return;
            }

            this.timer1.Stop();
            // The next countdown is read again from the text box, so an edited interval takes
            // effect here even without pressing Başlat.
            this.tick = (60 * System.Convert.ToInt32(this.nmSayac.Text));

            timer1.Stop();

            // A failed login skips this round: the countdown is restarted and the login is tried
            // again when it next expires.
            if (!Login)
            {
                ServiceControl();
                if (!Login)
                {
                    timer1.Start();
                    return;
                }
            }

            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar2;
            loadingBar.BringToFront();


            try
            {
                // The chain cursor is set before the document sync so that its continuation,
                // through EndSYNC and RemainingTimeReady, goes on with the customer step. Full
                // order: documents, customers, new customers, customer balances, products, new
                // products, product stock balances.
                RemainingTimeSYNCType = ESYNCType.Cari;
                DocumentSYNCStartClick(null, null);
            }
            catch (AggregateException ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "RemainingTime");
                AddToList(ex.Message);
            }
        }

        /// <summary>
        /// Worker-thread body of the document sync: builds the query from the current date and type
        /// filters and logs success or the service's error message.
        /// </summary>
        private void DocumentSYNC()
        {
            ISoftwareIntegrationService integrationService = ExtensionService.SoftwareIntegrationService;


            QDocumentSYNC documentSYNCSearch = new QDocumentSYNC
            {
                BaslangicTarih = BaslangicTarih,
                BitisTarih = BitisTarih,
                Evrak_Tipi = Evrak_Tipi == null ? null : (int?)Evrak_Tipi.Value
            };

            var response = integrationService.DocumentSYNC(documentSYNCSearch);

            if (response.Successful)
            {
                AddToList(Resources.Message_IslemBasarili);
            }
            else
                AddToList(response.ErrorMessage);
        }

        /// <summary>
        /// After the integration product sync the optional InterPOS export module runs too,
        /// reporting through the same log handler, so its progress also lands in the product bar.
        /// </summary>
        private void ProductSYNC()
        {
            ExtensionService.SoftwareIntegrationService.ProductSYNC();
            if (AddonService.InterPOSProductExportModule != null)
            {
                AddonService.InterPOSProductExportModule.Export(SoftwareIntegrationService_SetLog);
            }
         }

        /// <summary>
        /// Messages containing a slash are read as done/total progress. For 12/340 the bar maximum
        /// becomes 340 if it differs, the value becomes 12 and metroCount shows 12/340. Text after
        /// a second slash is ignored, so 1/2/3 reads as 1 of 2.
        /// </summary>
        private void SoftwareIntegrationService_SetLog(string message)
        {
            int gidecek = 0; int tamamlanan = 0;
            if (message.Contains("/"))
            {
                try
                {
                    tamamlanan = Convert.ToInt32(message.Split('/')[0]);
                    gidecek = Convert.ToInt32(message.Split('/')[1]);
                    // The maximum is set before the value so that a value above the old maximum is
                    // still accepted.
                    if (gidecek != loadingBar.Maximum)
                    {
                        SetProgressMaximum(gidecek);
                    }
                    LoadProgress(tamamlanan);
                    SetText(metroCount, message);
                }
                catch
                {
                    // Anything that fails above, such as text that is not two numbers (abc/def) or
                    // no bar selected yet, falls back to an ordinary log line.
                    AddToList(message);
                }
            }
            else
            {
                AddToList(message);
            }
        }

        /// <summary>
        /// This and the helpers below share one shape: if the control belongs to another thread,
        /// call the worker method through Invoke with a typed delegate, otherwise call it directly.
        /// </summary>
        private void SetProgressMaximum(int max)
        {
            if (loadingBar.InvokeRequired)
                loadingBar.Invoke((SetProgress)SetMax, max);
            else
                SetMax(max);
        }
        /// <summary>
        /// Overload of the form's own SendToBack that takes a control; it sends that control, not
        /// the form, to the back.
        /// </summary>
        private void SendToBack(Control cl)
        {
            if (cl.InvokeRequired)
                cl.Invoke((SendToBackDelegate)SetMax, cl);
            else
                SetMax(cl);
        }
        /// <summary>
        /// The two SetMax overloads are resolved by argument type: this one moves a control behind
        /// its siblings, the int one sets the current bar's maximum.
        /// </summary>
        private void SetMax(Control cl)
        {
            cl.SendToBack();
        }
        private void SetMax(int max)
        {
            loadingBar.Maximum = max;
        }
        private void LoadProgress(int durum)
        {
            if (loadingBar.InvokeRequired)
                loadingBar.Invoke((MakeProgress)LoadingBar, durum);
            else
                LoadingBar(durum);
        }
        private void LoadingBar(int durumu)
        {
            loadingBar.Value = durumu;
        }

        /// <summary>
        /// Callable from the worker task; the item is added on the thread that owns lstLog.
        /// </summary>
        private void AddToList(string message)
        {
            if (lstLog.InvokeRequired)
                lstLog.Invoke((AddListItem)SetItem, message);
            else
                SetItem(message);
        }
        private void SetText(Control cl, string message)
        {
            if (cl.InvokeRequired)
                cl.Invoke((SetTextDelegate)SetTextV, cl, message);
            else
                SetTextV(cl, message);
        }
        private void SetTextV(Control cl, string message)
        {
            cl.Text = message;
        }
        /// <summary>
        /// Advances the timed chain one step. Each case moves the cursor first, then either starts
        /// its sync, whose continuation calls back here through EndSYNC, or, when its parameter is
        /// off, recurses at once. Example: with the customer parameter off and new-customer on,
        /// Cari becomes YeniCari, the recursion makes it CariBakiye and starts the new-customer
        /// send.
        /// </summary>
        private void RemainingTimeReady()
        {
            if (RemainingTimeSYNCType !=null)
            {
                switch (RemainingTimeSYNCType)
                {
                    case ESYNCType.Cari:
                        RemainingTimeSYNCType = ESYNCType.YeniCari;
                        if (AppServices.ParametreService.TimeFinishedCustomerSYNCCall)
                        {
                            metroCariStart_Click(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
                    case ESYNCType.YeniCari:
                        RemainingTimeSYNCType = ESYNCType.CariBakiye;
                        if (AppServices.ParametreService.TimeFinishedNewCustomerSYNCCall)
                        {
                            metroYeniCariGonder_Click(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
                    case ESYNCType.CariBakiye:
                        RemainingTimeSYNCType = ESYNCType.Urun;
                        if (AppServices.ParametreService.TimeFinishedCustomerSYNCBalanceCall)
                        {
                            metroCariBakiyeStart_Click(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
                    case ESYNCType.Urun:
                        RemainingTimeSYNCType = ESYNCType.YeniUrun;
                        if (AppServices.ParametreService.TimeFinishedProductSYNCCall)
                        {
                            ProductStartClick(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
                    case ESYNCType.YeniUrun:
                        RemainingTimeSYNCType = ESYNCType.UrunBakiye;
                        if (AppServices.ParametreService.TimeFinishedNewProductSYNCCall)
                        {
                            metroStokUpdateStart_Click(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
                    case ESYNCType.UrunBakiye:
                        // The last step clears the cursor, so the chain stops after product
                        // balances and later manual syncs do not resume it.
                        RemainingTimeSYNCType = null;
                        if (AppServices.ParametreService.TimeFinishedProductBalanceSYNCCall)
                        {
                            metroStokBakiyeStart_Click(this, null);
                        }
                        else
                        {
                            RemainingTimeReady();
                        }
                        break;
         
                    default:
                        break;
                }
            }
            
        }
        /// <summary>
        /// Runs on the UI thread at the end of every sync continuation.
        /// </summary>
        private void EndSYNC()
        {
            RemainingTimeReady();
            // In startup-method mode the log list is saved, replacing any earlier file of that
            // name, and the form closes after this single sync.
            if (method.Length > 0)
            {
                var Lines = new List<string>();
                foreach (var item in lstLog.Items)
                {
                    Lines.Add(item.ToString());
                }
                var filePath = string.Format("{0}.txt", Text);
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }


                File.WriteAllLines(filePath, Lines);
                Close();
            }
        }
        /// <summary>
        /// Runs on the UI thread. Each entry is prefixed with the local date and time, and the new
        /// last item is selected so the list scrolls to it.
        /// </summary>
        private void SetItem(string message)
        {
            lstLog.Items.Add(DateTime.Now.ToString() + " " + message);
            lstLog.SelectedIndex = lstLog.Items.Count - 1;
            // One file per day in the working directory, named from the current culture's short
            // date with dots and slashes removed. The file is opened and closed for every message.
            StreamWriter w = File.AppendText(Environment.CurrentDirectory + "//Log" + DateTime.Now.ToShortDateString().Replace(".", "").Replace("/", "") + ".txt");
            w.WriteLine(lstLog.Items[lstLog.Items.Count - 1].ToString());
            w.Close();
        }
        /// <summary>
        /// Balloon tips are shown only while the form is minimized, which also means hidden in the
        /// tray.
        /// </summary>
        private void SetNotifyIcon(string message)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon1.BalloonTipText = message;
                notifyIcon1.ShowBalloonTip(5);
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            RemainingTime();
        }

        /// <summary>
        /// Parses the minute interval; Convert.ToInt32 throws on text that is not a whole number.
        /// Example: 15 gives tick 900 and is saved as the new Minutes setting.
        /// </summary>
        private void TimerStartClick(object sender, EventArgs e)
        {
            var timecontrol = Convert.ToInt32(nmSayac.Text);
            // Zero or a negative value does not start the timer and resets the box to 1 instead.
            if (timecontrol > 0)
            {
                tick = (60 * timecontrol);
                timer1.Start();
                Properties.Settings.Default.Minutes = timecontrol;
                Properties.Settings.Default.Save(); ;
            }
            else
                nmSayac.Text = "1";
        }

        /// <summary>
        /// Stops the countdown once no sync is running; at the end only the product, customer and
        /// document buttons are re-enabled.
        /// </summary>
        private void TimerStopClick(object sender, EventArgs e)
        {
            if (task != null && !task.IsCompleted)
            {
                // The running sync's continuation starts the timer again, so the stop is repeated
                // after it; waiting here would block the thread that continuation runs on.
                task.ContinueWith((antecedent) => TimerStopClick(sender, e), TaskScheduler.FromCurrentSynchronizationContext());
                return;
            }
            // Waiting on a finished task returns at once; it surfaces any fault of the
            // continuation, which is swallowed before the task is disposed.
            if (task != null && task.IsCompleted)
            {
                try
                {
                    task.Wait();
                }
                catch { }
                finally
                {
                    task.Dispose();
                }
            }
            timer1.Stop();
            if (loadingBar != null)
                loadingBar.SendToBack();
            ChangeButtonState(true, metroStokStart);
            ChangeButtonState(true, metroCariStart);
            ChangeButtonState(true, metroEvrakStart);
        }

        private void ClearButtonClick(object sender, EventArgs e)
        {
            lstLog.Items.Clear();
        }

        /// <summary>
        /// Used both by the document button and by RemainingTime, which passes null arguments.
        /// </summary>
        private void DocumentSYNCStartClick(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar2;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(DocumentSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void CustomerSYNC()
        {
            var response = ExtensionService.SoftwareIntegrationService.CustomerSYNC();

            if (response.Successful)
                AddToList(Resources.CustomerSYNCSuccessful);
            else
                AddToList(response.ErrorMessage);
        }

        /// <summary>
        /// Customer list sync, shown on the customer tab's bar.
        /// </summary>
        private void metroCariStart_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar3;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(CustomerSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void metroTaxIncluding_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void metroTabPage1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the login view for the current company and branch; if no user is logged in
        /// afterwards the form closes, otherwise the title is refreshed for the possibly changed
        /// branch.
        /// </summary>
        private void lockImage_Click(object sender, EventArgs e)
        {
            if (AddonService.LoginView != null)
            {
                AddonService.LoginView.Login(new QLoginQuery
                {
                    Company = LocalSettings.EnabledCompany.CompanyName,
                    Branch=AppServices.AktifSube.Sube_Adi
                });
                if (!AppServices.LoggedUser)
                {
                    Closing = true;
                    this.Close();
                }
                else
                {
                    Text = AppServices.AktifSube.Unvan + "-" + AppServices.AktifSube.Sube_Adi;
                    this.Refresh();
                }
            }
        }

        void ProductStockSYNC()
        {
            var response = ExtensionService.SoftwareIntegrationService.ProductStockSYNC();

            if (response.Successful)
                AddToList(Resources.CustomerSYNCSuccessful);
            else
                AddToList(response.ErrorMessage);
        }

        /// <summary>
        /// Product stock balance sync, shown on the balances tab's bar.
        /// </summary>
        private void metroStokBakiyeStart_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar4;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(ProductStockSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Sends newly opened products; only failures are logged.
        /// </summary>
        void ProductUpdateStart()
        {
            var response = ExtensionService.SoftwareIntegrationService.ProductEdit();

            if (!response.Successful)
                AddToList(response.ErrorMessage);
        }

        private void metroStokUpdateStart_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar1;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(ProductUpdateStart).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Sends newly opened customers; only failures are logged.
        /// </summary>
        void CustomerEditSYNC()
        {
            var response = ExtensionService.SoftwareIntegrationService.CustomerEdit();

            if (!response.Successful)
                AddToList(response.ErrorMessage);

        }
        private void metroYeniCariGonder_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar3;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(CustomerEditSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void lstLog_DoubleClick(object sender, EventArgs e)
        {
            if (lstLog.SelectedItem != null)
            {
                MessageBox.Show(lstLog.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Customer balance sync; its progress appears on the customer tab's bar.
        /// </summary>
        private void metroCariBakiyeStart_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            ChangeAllButtonsState(false);
            loadingBar = metroProgressBar3;
            loadingBar.BringToFront();
            task = Task.Factory.StartNew(CustomerBalanceSYNC).ContinueWith((antecedent) =>
                {
                    timer1.Start();
                    ChangeAllButtonsState(true);
                    loadingBar.SendToBack();
                    EndSYNC();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void CustomerBalanceSYNC()
        {
            var response = ExtensionService.SoftwareIntegrationService.CustomerBalanceSYNC();

            if (response.Successful)
                AddToList(Resources.CustomerBalanceSYNCSuccessful);
            else
                AddToList(response.ErrorMessage);
        }

        /// <summary>
        /// Minimizing hides the form, taking it off the taskbar; the tray icon brings it back.
        /// </summary>
        private void SYNCForm_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
                notifyIcon1.BalloonTipText = "WelroriaSYNC arka planda çalışmaya devam ediyor.";
                notifyIcon1.ShowBalloonTip(5);
            }
        }

        /// <summary>
        /// Wired to MouseClick in the designer, so a single click on the tray icon restores the
        /// window.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Logging failures are swallowed so they cannot stop the form from closing.
        /// </summary>
        private void SYNCForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Services.LoggingService.Logger.WriteLog(null, "WelroriaSYNC Closing", "");
            }
            catch { }
        }

        /// <summary>
        /// Picks the document date range. Cancelling the dialog gives a null result, which clears
        /// both dates and the label, so later document syncs send null dates.
        /// </summary>
        private void tarihSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.DateControlView != null)
            {
                var result = AddonService.DateControlView.Show(new QDateControlQuery
                {
                    EndDateVisible = true
                });

                if (result != null)
                {
                    BaslangicTarih = result.StartDate;
                    BitisTarih = result.EndDate;
                    lblFiltre.Text = string.Format("Evrak Tarih : {0} - {1}", BaslangicTarih.Value.ToShortDateString(), BitisTarih.Value.ToShortDateString());
                }
                else
                {
                    BaslangicTarih = null;
                    BitisTarih = null;
                    lblFiltre.Text = "";
                }
            }
            else
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
        }

        /// <summary>
        /// Opens the context menu over the log list at the Menu button's x position; with the
        /// designer sizes y is 117 - 25 = 92 in lstLog's coordinates.
        /// </summary>
        private void metroMenu_Click(object sender, EventArgs e)
        {
            var bt = metroMenu;
            var point = new Point(bt.Location.X, lstLog.Height - bt.Height);
            contextMenuStrip1.Show(lstLog, point);
        }

        /// <summary>
        /// Lets the user pick a document type by name from the full list; a name not in the list,
        /// or no choice, clears the filter and its label.
        /// </summary>
        private void evrakTürüSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.OptionsView != null)
            {
                var Documents = Document.AllDocumentName;
                var Option = AddonService.OptionsView.OpenDynamicOptions(Documents);

                if (Option != null)
                {
                    if (Documents.Contains(Option))
                    {
                        Evrak_Tipi = Document.GetDocument(Option);
                        lblEvrakTipiFiltre.Text = string.Format("Evrak Tipi : {0}", Option);
                    }
                    else
                        Evrak_Tipi = null;
                }
                else
                    Evrak_Tipi = null;

                if (Evrak_Tipi==null)
                    lblEvrakTipiFiltre.Text = "";
            }
            else
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
        }

        /// <summary>
        /// Typed delegates for Control.Invoke, which takes a Delegate, so the method groups passed
        /// to it must be cast to a concrete delegate type.
        /// </summary>
        private delegate void AddListItem(string message);
        private delegate void ChangeState(bool state, Button button);
        private delegate void MakeProgress(int durum);
        private delegate void SendToBackDelegate(Control cl);
        private delegate void SetProgress(int max);
        private delegate void SetTextDelegate(Control cl, string message);
    }
}
