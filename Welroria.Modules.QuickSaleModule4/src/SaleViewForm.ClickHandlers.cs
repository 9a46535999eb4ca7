/*
 * Handles clicks for the sale form, mostly by routing them elsewhere. Several buttons and menu
 * items fake a key press (Insert, F12 or F8) and pass it to SaleViewForm_KeyDown, so clicks and
 * keyboard shortcuts share one path. Other handlers open optional addon views through AddonService
 * only when that addon is present. Dispose releases the designer components container.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using Welroria.Business.Basket;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.ScaleModule;
using Welroria.Business.Types;
using Welroria.Controls.ShortcutsControl;
using Welroria.Controls.UI;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Modules.ScaleModule;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.AppServices;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.Presentation.TotalScreen;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace Welroria.Modules.QuickSaleModule4
{
    public partial class SaleViewForm : MetroForm
    {
          private IContainer components;
        public System.Windows.Forms.Timer fiyatUyariTimer;
        private ShortcutsModernUI shortcutsModernUI1;
        private MetroTile btnBitirYazdir;
        /// <summary>
        /// Reads the current selection from dgvBasket on every access. The promotion handler treats
        /// null as no selection and does nothing.
        /// </summary>
        public BasketView SelectedProduct
        {
            get
            {
                return dgvBasket.SelectedProduct;
            }
        }
        /// <summary>
        /// If the product module is present and a basket line is selected, this opens its promotion
        /// screen for that line's ProductId. With no selection it returns silently. Without the
        /// module it shows the not-installed message.
        /// </summary>
        private void pROMOSYONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                if (SelectedProduct == null)
                    return;
                AddonService.ProductModule.UrunPromosyonEkran(new QUrunPromosyonEkran
                {
                    ProductId = SelectedProduct.ProductId
                });
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }
        /// <summary>
        /// Sends Insert through the keyboard handler so this menu item behaves exactly like the
        /// key.
        /// </summary>
        private void FİYATGÖRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(sender, new KeyEventArgs(Keys.Insert));
        }
        private void MetroCesitDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void MetroAlisverisDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void metroButton29_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Insert));
        }
        /// <summary>
        /// Does nothing while fiyatUyariTimer is null. Otherwise it stores the current time in
        /// ParametreService.FiyatUyariOnayTarih, formatted by DateTime.ToString in the current
        /// culture. It then opens the barcode view if that addon exists.
        /// </summary>
        private void metroUyari_Click(object sender, EventArgs e)
        {
            if (fiyatUyariTimer == null)
                return;
           ParametreService.FiyatUyariOnayTarih = DateTime.Now.ToString();
            if (AddonService.BarcodeOperationView != null)
                AddonService.BarcodeOperationView.OpenBarcodeView();
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductCountingView != null)
                AddonService.ProductCountingView.OpenModule();
        }
        private void toolStripMenuItem2_Click_1(object sender, EventArgs e)
        {
            if (AddonService.TableView != null)
                AddonService.TableView.OpenTicket();
        }
        private void Status_PanelClick(object sender, StatusBarPanelClickEventArgs e)
        {
        }
        /// <summary>
        /// The action depends on the button's current caption, compared with localized resources.
        /// The Yazdir caption sends F12 and the Bitir caption sends F8. Any other text does
        /// nothing.
        /// </summary>
        private void btnBitirYazdir_Click(object sender, EventArgs e)
        {
            if (btnBitirYazdir.Text == Resources.Ekran_AnaEkran_Yazdir)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F12));
            }
            else if (btnBitirYazdir.Text == Resources.Ekran_AnaEkran_Bitir)
            {
                SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F8));
            }
        }

        private void totalScreenModernUI1_Load(object sender, EventArgs e)
        {

        }

        private void backSpace_Click(object sender, EventArgs e)
        {
            // SendKeys delivers the backspace to whichever control has focus, not to a fixed
            // field.
            System.Windows.Forms.SendKeys.Send("{BS}");
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
            // Passes a new Control with Text "BOŞ" as the sender and null event args to
            // shortcutsModernUI1.productButton_Click.
            shortcutsModernUI1.productButton_Click(new Control { Text = "BOŞ" }, null);
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only on explicit disposal. base.Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
