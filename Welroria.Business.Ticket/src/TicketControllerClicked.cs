/*
 * Handles clicks on restaurant group buttons and fills the product panel with one button per
 * product in the chosen group. A group click clears the panel, asks the ticket controller to
 * rebuild the group buttons, and builds product buttons only for buttons without an
 * AccessibleName. Product controls are created once per group, sized from the panel and parameter
 * settings, and cached on the group so later clicks reuse them. The TaskCancelled and StartedTask
 * fields are shared between the click handler and the product loop, and are reset after each
 * build.
 */
using Welroria.Business.Convert;
using Welroria.Business.Print;
using Welroria.Business.ScaleRead;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model.Model.Table ;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Welroria.Business.Ticket.Ticket;

namespace Welroria.Business.Ticket
{
    public class TicketControllerClicked
    {
        public event ClickEvent ProductButtonClicked;
        public TicketController ticketController;
        public TicketControllerClicked()
        {
            // Turns off WinForms cross-thread checks for every control in the process, not only
            // this class's controls.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region Main Buttons
        private int GetTableColumnCount(int buttonCount)
        {
            // Returns the largest divisor of the count from 6 down to 1. Since 1 divides every
            // integer, the result is always between 1 and 6. For example, 28 gives 4 and 14 gives
            // 2.
            for (int i = 6; i > 0; i--)
            {
                if (buttonCount % i == 0)
                    return i;
            }
            return 0;
        }
        #endregion
        #region Control[] AddNewRange
        private delegate void AddControlDelegate(Control Control, Control control2);
        /// <summary>
        /// Adds control2 to the Controls of the first argument. When called off the UI thread, the
        /// call is sent to the owning thread through Invoke.
        /// </summary>
        public static void AddControl(Control Control, Control control2)
        {
            Control ctrl = Control as Control;
            if (ctrl.InvokeRequired)
            {
                ctrl.Invoke(new AddControlDelegate(AddControlUC), ctrl, control2);
            }
            else
            {
                AddControlUC(Control, control2);
            }
        }

        private static void AddControlUC(Control Control, Control control2)
        {
            Control.Controls.Add(control2);
        }
        #endregion
        #region AddNewRange()
        private delegate void StringArgReturningVoidDelegate(Control control);
        #endregion


        private bool TaskCancelled = false;
        private System.Threading.Tasks.Task StartedTask = null;

        internal void GroupButtonClicked(Object sender, EventArgs e)
        {
            try
            {
                Button SelectedButton = (Button)sender;
                if (SelectedButton.Text.Length == 0) return;
                if (ticketController.ProductPanel == null) Logger.WriteLog(null, "GroupButtonClicked", "ProductPanel Null geçilemez");
                #region
                // While a recorded task has not been cancelled, this click does not switch groups.
                // It closes the wait dialog and sets the flag that makes the product loop skip its
                // remaining items.
                if (TaskCancelled == false && StartedTask != null)
                {
                    Wait.Close();
                    TaskCancelled = true;
                    return;
                }
                #endregion

                ControlChange.FlowPanelControlsClear(ticketController.ProductPanel);
                // A TabIndex of 0 is passed on as null. Any other TabIndex is passed as the parent
                // id.
                ticketController.CreateGroupButtons(SelectedButton.TabIndex == 0 ? null : (int?)SelectedButton.TabIndex);
                if (SelectedButton.AccessibleName == null)
                    CreateProductButton(SelectedButton.Text);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "GroupButtonClicked", "Group Button Clicked Error");
            }
        }
        public void CreateProductButton(string groupName)
        {
            // Groups are looked up by their display name. An unknown name leaves the list empty,
            // so nothing is built, but the task state is still reset at the end.
            QRestoranGrup groups = AppServices.RestoranGrup.Where(r => r.Grup_Isim == groupName).FirstOrDefault();
            List<QRestoranUrun> products = new List<QRestoranUrun>();
            if (groups != null)
                products = groups.Urunler;
            if (products.Count > 0)
            {
                if (groups.UrunControls != null)
                {
                    // Cached controls keep their old handler, so the current ProductButtonClicked
                    // delegate is assigned again before they are shown.
                    foreach (var item in groups.UrunControls)
                    {
                        ((ProductControl)item).MyCustomClickEvent = this.ProductButtonClicked;
                    }
                    ControlChange.ChangeAddRangeControl(ticketController.ProductPanel, groups.UrunControls);
                }
                else
                {
                    // If the group has no size of its own, the defaults are a quarter of the panel
                    // width and 80 pixels high.
                    int ConstButtonWidth = groups?.Restoran_Button_Genislik != null ? groups.Restoran_Button_Genislik.Value : ticketController.ProductPanel.Width / 4;
                    int ConstButtonHeight = groups?.Restoran_Button_Yukseklik != null ? groups.Restoran_Button_Yukseklik.Value : 80;

                    int maxProductCountInScreen = (ticketController.ProductPanel.Height / ConstButtonHeight) * (ticketController.ProductPanel.Width / ConstButtonWidth);

                    int productFullCount = products.Count;

                    // The count is rounded up to even, then raised to the number of default-sized
                    // buttons that fit on screen. Example: an 800x600 panel gives
                    // (600/80=7)*(800/200=4)=28 slots, so 9 products become 10 and then 28.
                    if (productFullCount % 2 == 1) productFullCount++;
                    if (productFullCount < maxProductCountInScreen) productFullCount = maxProductCountInScreen;

                    // A nonzero ProductColumnNumber parameter overrides the divisor search. If the
                    // rounded count does not exceed the column count, a single column is used.
                    int columnCount = AppServices.ParametreService.ProductColumnNumber == 0 ? GetTableColumnCount(productFullCount) : AppServices.ParametreService.ProductColumnNumber;
                    columnCount = productFullCount <= columnCount ? 1 : columnCount;
                    // Both sizes depend on whether the group sets a button width. Without one, in
                    // the 28-slot example, with 4 columns the height is 600/7=85, rounded down to
                    // 80 and reduced to 70. The width is 200 plus twice the scroll bar width, and
                    // each control later drops a fifth of it.
                    int Width = groups?.Restoran_Button_Genislik != null ? ConstButtonWidth : ticketController.ProductPanel.Width / columnCount + SystemInformation.VerticalScrollBarWidth * 2;
                    int Height = groups?.Restoran_Button_Genislik != null ? ConstButtonHeight : ticketController.ProductPanel.Height / (productFullCount / columnCount) / 10 * 10;
                    Height -= 10;

                    int ProductFontSize = AppServices.ParametreService.UrunButtonFont;
                    #region RafNo Order
                    if (products.Where(x => x.RafNo != null).Select(x => x.RafNo).Distinct().Where(x => x.Length > 0).Count() > 0)
                    {
                        var OrderList = products;
                        // Products with a positive shelf number come first, in shelf order.
                        // Products with a null or empty shelf value, or one that does not
                        // convert to a positive number, follow in their original order.
                        products = products.Where(x => x.RafNo != null && x.RafNo.ToInt() > 0).OrderBy(x => x.RafNo.ToInt()).ToList();
                        products.AddRange(OrderList.Where(x => x.RafNo == null || x.RafNo == "" || x.RafNo.ToInt() <= 0).ToList());
                    }
                    #endregion
                    // In full-screen mode, a back entry with Id 0 is placed first. The loop below
                    // colours it red and gives it no price.
                    if (AppServices.ParametreService.RestoranGrupTamEkran) products.Insert(0, new QRestoranUrun { Id = 0, UrunAdi = "Geri" });

                    List<ProductControl> productControls = new List<ProductControl>();
                    foreach (var item in products)
                    {
                        // Once a click sets TaskCancelled, the remaining products are skipped, but
                        // the loop still runs to the end.
                        if (TaskCancelled == false)
                        {
                            ProductControl pcntrl = new ProductControl();
                            pcntrl.TabIndex = item.Id;
                            pcntrl.ForeColor = Color.Black;

                            pcntrl.UrunAdi = item.UrunAdi;
                            pcntrl.StokKodu = item.Kod;
                            pcntrl.txtFiyat.AccessibleName = item.Kod;
                            pcntrl.txtUrunAdi.AccessibleName = item.Kod;
                            pcntrl.AccessibleName = item.Kod;
                            pcntrl.Size = new Size(Width - Width / 5, Height);
                            pcntrl.AccessibleDescription = "NULL";
                            // A positive UrunButtonFont fixes the font size. Otherwise the size is
                            // fitted to the name label. In both cases the result is raised to at
                            // least 10.
                            if (ProductFontSize > 0) pcntrl.FontSize = ProductFontSize;
                            else pcntrl.FontSize = LabelAutoFontCalculator.Run(pcntrl.UrunAdiControl, true).Size;
                            pcntrl.Id = item.Id;
                            pcntrl.MyCustomClickEvent = this.ProductButtonClicked;
                            pcntrl.BackColor = Color.LightSkyBlue;
                            if (item.Id == 0)
                                pcntrl.BackColor = Color.Red;
                            else
                            {
                                pcntrl.Fiyat = item.Fiyat;
                            }

                            if (pcntrl.FontSize < 10)
                                pcntrl.FontSize = 10;
                            productControls.Add(pcntrl);
                            // Each control is added to the panel as soon as it is built, instead
                            // of in one batch at the end.
                            ControlChange.ChangeAddControl(ticketController.ProductPanel, pcntrl);

                        }
                    }
                    // The built array is stored on the group, so the next click on this group
                    // takes the reuse branch above.
                    groups.UrunControls = productControls.ToArray();
                }
                if (AppServices.ParametreService.RestoranGrupTamEkran)
                {
                    // In full-screen mode the group panel is hidden. The controls now on the
                    // product panel are copied into a new list on the ticket controller.
                    ticketController.splitContainerProductGroup.Panel1Collapsed = true;
                    ticketController.productControls = new List<Control>();
                    foreach (var item in ticketController.ProductPanel.Controls)
                    {
                        ticketController.productControls.Add((Control)item);
                    }
                }
            }
            // Clears the task state on every path through this method, so the next group click is
            // handled normally.
            StartedTask = null;
            TaskCancelled = false;
        }
    }
}
