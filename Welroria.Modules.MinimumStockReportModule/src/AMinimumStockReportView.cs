/*
 * A report window that loads minimum-stock rows from an add-on module into a grid, shows how many
 * rows and distinct suppliers they have, and can export them or turn them into supplier orders.
 * Function keys drive everything: tile and menu clicks are turned into keys by ClickedButton, and
 * ProcessCmdKey and the KeyDown event both pass keys to Form_KeyDown. F10 to F14 set the filter
 * fields, which F1 then sends with the next report query. The field result holds the last loaded
 * report; F3 orders from it, so orders follow the last F1, not any later filter change.
 * LoadControl is a hidden control that the add-on writes progress text into, and its TextChanged
 * handler forwards that text to the wait window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Services.AddonService;
using System.Threading.Tasks;
using Welroria.Domain.Model;
using Welroria.Business.Templates;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Localization.Properties;

namespace Welroria.Modules.MinimumStockReportModule
{
    public partial class AMinimumStockReportView : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The last loaded report. Loading replaces it as a whole, and Calculate and the F3 order
        /// read it.
        /// </summary>
        private QMinimumStockResponse result = new QMinimumStockResponse();
        
        /// <summary>
        /// Never added to the form; it is only a carrier for progress text passed to the add-on
        /// through the query objects.
        /// </summary>
        Control LoadControl = new Control();
        public AMinimumStockReportView()
        {
            InitializeComponent();
            // Cross-thread checks are switched off because the report and order tasks touch
            // LoadControl off the UI thread; their continuations run on the UI thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            result.Reports = new List<QMinimumStock>();
            LoadControl.TextChanged += LoadControl_TextChanged;
            // The grid is bound to the empty list first, so it starts with no rows and Calculate
            // shows 0 for both counters instead of the designer's sample texts.
            GridViewTemplate.Binding(metroProductList, result.Reports, this);
            KeyDown += Form_KeyDown;
            Load += ReportView_Load;
            Calculate();
            Welroria.Localization.DisplayLanguageOptions.Try(this);
        }

        private void LoadControl_TextChanged(object sender, EventArgs e)
        {
            if (LoadControl.Text.Contains("/"))
            {
                if (Welroria.Services.Message.Wait.Message != "")
                {
                    Welroria.Services.Message.Wait.Message = "";
                }
                // Total is only written when it changes, while Line is written on every update.
                int Total = Convert.ToInt32(LoadControl.Text.Split('/')[1]);
                int Line = Convert.ToInt32(LoadControl.Text.Split('/')[0]);
                if (Welroria.Services.Message.Wait.Total!= Total)
                {
                    Welroria.Services.Message.Wait.Total = Total;
                }
                Welroria.Services.Message.Wait.Line = Line;
            }
            else {
                Welroria.Services.Message.Wait.Message = LoadControl.Text;
            }
        }
     
        /// <summary>
        /// Row count and supplier count, both formatted N0. For example, three rows with supplier
        /// codes A, A and B show 3 and 2.
        /// </summary>
        private void Calculate()
        {
            metroSatirSayisi.Text = result.Reports.Count.ToString("N0");
            metroTedarikciSayisi.Text = result.Reports.Select(x => x.BuyingCustomerCode).Distinct().ToList().Count.ToString("N0");
        }

        /// <summary>
        /// Report filters. Each is null until it is picked through F10 to F14, and each F1 sends
        /// all five in the query as they are.
        /// </summary>
        private int? CustomerId = null;
        private int? StoreId = null;
        private int? GroupId = null;
        private string Marka = null;
        private string ManufacturerName;

        /// <summary>
        /// When the report module is absent this does nothing: no wait window opens and the grid
        /// stays as it was.
        /// </summary>
        private void Loading()
        {
            if (AddonService.MinimumStockReportModule != null)
            {

                Welroria.Services.Message.Wait.Show();
                Enabled = false;
                // The visible column names are read here on the UI thread, before the task starts,
                // and go with the query.
                var DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroProductList);
                Task.Factory.StartNew(() =>
                {
                    result = AddonService.MinimumStockReportModule.GetReport(new QMinimumStockQuery()
                    {
                        CustomerId = CustomerId,
                        GroupId = GroupId,
                        ManufacturerName = ManufacturerName,
                        Marka = Marka,
                        StoreId = StoreId,
                        LoadControl = LoadControl,
                        DisplayColumnNames = DisplayColumnNames
                    });
                }).ContinueWith(x =>
                {
                    // A thrown exception is turned into an empty response that carries the base
                    // exception's message. This makes the failure go through the same error path
                    // as a failed response.
                    if (x.IsFaulted) result = new QMinimumStockResponse { Reports = new List<QMinimumStock>(), ErrorMessage = x.Exception.GetBaseException().Message };
                    if (result.Successful)
                    {
                        // Only a successful load rebinds the grid and recounts; a failure keeps
                        // the old rows.
                        GridViewTemplate.Binding(metroProductList, result.Reports, this);
                        Calculate();
                        for (int i = 0; i < metroProductList.Columns.Count; i++)
                        {
                            // Visible double columns get two decimals, since rebinding can produce
                            // new column objects.
                            if (metroProductList.Columns[i].Visible && metroProductList.Columns[i].ValueType == typeof(double))
                            {
                                metroProductList.Columns[i].DefaultCellStyle.Format = "N2";
                            }
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(result.ErrorMessage))
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                        }
                    }
                    // The form is enabled again and the wait window closed on success and on
                    // failure alike.
                    Enabled = true;
                    Welroria.Services.Message.Wait.Close();
                }, TaskScheduler.FromCurrentSynchronizationContext());

            }
        }

        private void ReportView_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every command key is passed to Form_KeyDown. Function keys are then reported as handled;
        /// other keys go on to the focused control and base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Form_KeyDown(this, new KeyEventArgs(keyData));
            if (keyData >= Keys.F1 && keyData <= Keys.F24)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
               Loading();
            }

            // The export runs synchronously on the UI thread. It takes its rows from the grid
            // through ToClass and passes only the visible column names and the window title, so it
            // follows what the grid shows. The export name is built from the form name and the row
            // type name.
            if (e.KeyData == Keys.F2)
            {
                
                Welroria.Services.Message.Wait.Show();
                if (AddonService.ExportModule != null)
                {
                    var data = GridViewTemplate.ToClass<QMinimumStock>(this.metroProductList);
                    var exportResult = AddonService.ExportModule.Export(data, $"{this.Name}-{nameof(QMinimumStock)}", GridViewTemplate.ViewColumnNames(metroProductList), new string[] { this.Text });
                    if (!exportResult.Successful)
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, exportResult.ErrorMessage);
                    }
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, "Modül yüklü değil");
                }
                Welroria.Services.Message.Wait.Close();
            }

            if (e.KeyData == Keys.F3)
            {
                Enabled = false;
                Welroria.Services.Message.Wait.Show();
                // orderResult stays null when the report module is absent, and the message below
                // relies on that null to choose the module-not-installed text.
                QMinimumStockResponse orderResult = null;
                Task.Factory.StartNew(
                    // Order siparişi oluştur
                    () =>
                    {
                        if (AddonService.MinimumStockReportModule != null)
                        {

                            orderResult = AddonService.MinimumStockReportModule.ImportOrder(new QMinimumStockOrderQuery()
                            {
                                LoadControl = LoadControl,
                                Reports = result.Reports,
                            });

                        }
                    }).ContinueWith(x =>
                {
                    Welroria.Services.Message.Wait.Close();
                    Enabled = true;
                    // An order that threw or that ImportOrder reports as failed shows its message,
                    // an absent module says so; only a successful order shows the success message.
                    Welroria.Services.Message.WelroriaMessage.Show(this, x.IsFaulted ? x.Exception.GetBaseException().Message : orderResult == null ? Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled : !orderResult.Successful ? orderResult.ErrorMessage : "Tedarikçi siparişleri oluşturuldu");
                    // Under Mono a form disabled and enabled again takes no keys until a control
                    // of it is focused: the wait window gave the focus back while the form was
                    // disabled, and the message does not give it back either.
                    metroProductList.Focus();

                }, TaskScheduler.FromCurrentSynchronizationContext());

            }

            if (e.KeyData == Keys.F4)
            {
                // Opens the filter menu at the tile's Location, taken as a point within the tile.
                FiltreMenu.Show(metroTileMenu, new System.Drawing.Point(metroTileMenu.Location.X, metroTileMenu.Location.Y));
            }

            if (e.KeyData == Keys.F10)
            {
                if (AddonService.MinimumStockReportModule != null)
                {
                    // This local result shadows the report field; only the group list is read
                    // here.
                    var result = AddonService.MinimumStockReportModule.GetGroups();
                    if (result.Successful)
                    {
                        var list = result.Groups;
                        var groupNames = result.Groups.Select(x => x.GroupName).ToList();
                        var groupName = AddonService.OptionsView.OpenDynamicOptions(groupNames);
                        if (groupName != null)
                        {
                            // When no group has the chosen name, or the match has Id 0, the filter
                            // is cleared, just as it is when the picker is cancelled.
                            GroupId = list.Where(x => x.GroupName == groupName).Select(x => x.Id).FirstOrDefault();
                            if (GroupId == 0)
                            {
                                GroupId = null;
                            }
                        }
                        else
                        {
                            GroupId = null;
                        }


                    }
                    else
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                }
            }
            
            if (e.KeyData == Keys.F11)
            {
                if (AddonService.MinimumStockReportModule != null)
                {
                    var result = AddonService.MinimumStockReportModule.GetMarka();
                    if (result.Successful)
                    {
                        
                        // Distinct removes repeated brand names from the picker. A choice is only
                        // kept if it is in that list; anything else, including a cancel, clears
                        // the brand filter.
                        var markaNames = result.Markalar.Select(x => x).Distinct().ToList();
                        var markaName = AddonService.OptionsView.OpenDynamicOptions(markaNames);
                        if (markaName != null && markaNames.Contains(markaName))
                        {
                            Marka = markaName;
                        }
                        else {
                            Marka = null;
                        }


                    }
                    else
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                }
            }
            
            // Works as a toggle. With no customer set it opens the customer search, and a pick
            // stores the Id, shows the customer name on the menu item and returns early. A
            // cancelled search, a missing module, or pressing again while a customer is set leaves
            // CustomerId null and puts the default label back.
            if (e.KeyData == Keys.F12)
            {
                if (!CustomerId.HasValue)
                {
                    if (AddonService.CustomerModule != null)
                    {
                        VIEW_CARI customer = AddonService.CustomerModule.ShowSearch();
                        if (customer != null)
                        {
                            this.CustomerId = customer.Id;
                            this.cARİSEÇToolStripMenuItem.Text = customer.Unvan;
                            return;
                        }
                    }
                }
                else
                {
                    this.CustomerId = null;
                    
                }
                this.cARİSEÇToolStripMenuItem.Text = "F12 : CARİ SEÇ";
            }

            if (e.KeyData == Keys.F13)
            {
                if (AddonService.StoreModule != null)
                {
                    StoreResponse response = AddonService.StoreModule.OpenModule(null);
                    // A null response leaves the store filter as it was. A response without a
                    // positive store Id clears the filter and puts the default label back.
                    if (response != null)
                    {
                        if (response.SelectStoreId > 0)
                        {
                            this.f11DEPOSEÇToolStripMenuItem.Text = response.SelectStore;
                            this.StoreId = response.SelectStoreId;
                        }
                        else
                        {
                            this.f11DEPOSEÇToolStripMenuItem.Text = "F13 : DEPO SEÇ";
                            this.StoreId = null;
                        }
                    }
                    
                }
            }
            
            if (e.KeyData == Keys.F14)
            {
                if (AddonService.MinimumStockReportModule != null)
                {
                    var result = AddonService.MinimumStockReportModule.GetManufacturer();
                    if (result.Successful)
                    {
                        if (AddonService.OptionsView != null)
                        {
                            string listValue = AddonService.OptionsView.OpenDynamicOptions(result.Manufacturers.Select(x => x.ManufacturerName).ToList());
                            // A cancel or an empty choice returns early, so the earlier
                            // manufacturer and its label stay. No path in this handler clears
                            // ManufacturerName once it is set.
                            if (listValue == null || listValue == "") return;
                            ManufacturerName = listValue;
                        }
                        else
                        {
                            Welroria.Services.Message.WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                        }
                    }
                    else
                    {
                        Welroria.Services.Message.WelroriaMessage.Show(this, result.ErrorMessage);
                    }
                }
                else
                {
                    Welroria.Services.Message.WelroriaMessage.Show(this, Welroria.Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                }
                // Runs after error messages too and shows the current manufacturer, or the default
                // text when none has been picked.
                f12ÜRETİCİSEÇToolStripMenuItem.Text = ManufacturerName == null ? "F14 : ÜRETİCİ SEÇ" : ManufacturerName;
            }

            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Turns a clicked control's Tag, such as "F1" or "F10", into the matching Keys value with
        /// KeysConverter, so clicks and key presses share one handler. The designer sets a Tag on
        /// every tile and filter menu item.
        /// </summary>
        private void ClickedButton(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();
            KeyEventArgs arg = null;
            if (sender is Button)
                arg = new KeyEventArgs((Keys)converter.ConvertFromString(((Button)sender).Tag.ToString()));
            if (sender is ToolStripMenuItem)
                arg = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
            Form_KeyDown(this, arg);
        }
    }
}
