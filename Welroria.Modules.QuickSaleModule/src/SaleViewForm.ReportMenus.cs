/*
 * Menu and click handlers on the quick-sale form that open reports, balance queries, document
 * lists and other optional screens. Most handlers first check that the matching add-on module on
 * AddonService or AppServices is present and do nothing when it is null. Some open the module
 * directly with a query object. The Z-report, price-check and operation-type items instead replay
 * a key press through SaleViewForm_KeyDown, so they share the keyboard path. Document-list
 * handlers add the chosen document to SelectedBasket.
 */
using Welroria.Business.Operation;
using Welroria.Controls.UI;
using Welroria.Domain.Model;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Basket;
using System.Security.Principal;
using Welroria.Services.ControlService;
using Welroria.Presentation.TotalScreen;
using Welroria.Business.Workflows;
using Welroria.Business.Data;
using Welroria.Business.Convert;
using Welroria.Localization;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using WelroriaLoc = Welroria.Localization.Properties.Resources;

namespace Welroria.Modules.QuickSaleModule
{
    public partial class SaleViewForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Shows the shift document report for the logged-in user, and silently does nothing when
        /// the document detail module is not installed.
        /// </summary>
        private void vARDİYARAPORUToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (AddonService.DocumentDetailModule == null)
                return;

            // The shift lookup gets a fresh QUser copied from the current user, with the user's
            // Kasa_Id passed as Nakit_Kasa_Id.
            var vardiyaInformation = VARDIYA.VardiyaBilgi(new QUser
            {
                Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id,
                Id = AppServices.CurrentLoggedInUser.Id,
                Nakit_Kasa_Id = AppServices.CurrentLoggedInUser.Kasa_Id,
                Sifre = AppServices.CurrentLoggedInUser.Sifre,
                Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id
            });
            // A failed lookup shows the lookup's own error text. A successful lookup with no start
            // date shows a fixed localized message instead.
            if (vardiyaInformation.Basarili)
            {
                if (vardiyaInformation.BaslangicTarihi.HasValue)
                {
                    // The report window runs from the shift start to the last second of the current
                    // calendar day, so a shift still running after midnight keeps its later sales.
                    AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty
                    {
                        StartDate = vardiyaInformation.BaslangicTarihi.Value,
                        EndDate = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59)),
                        UserId = AppServices.CurrentLoggedInUser.Id
                    });
                }
                else
                    WelroriaMessage.Show(this, WelroriaLoc.ErrorMessage_VardiyaTespitEdilemedi);
            }
            else
                WelroriaMessage.Show(this, vardiyaInformation.HataMesaj);
        }
        /// <summary>
        /// Opens the balance query screen with the API URL from the parameters. Without that
        /// module, it falls back to the payment screen of the first registered payment module,
        /// opened with a zero amount. It does nothing if neither is available.
        /// </summary>
        private void gSİSTEMBAKİYESORGULAToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (AddonService.GSistemModule != null)
            {
                AddonService.GSistemModule.BakiyeSorgulamaEkrani(new QGlobalSistemBakiyeSorgulama { Link = AppServices.ParametreService.GSistemAPIURL });
                return;
            }
            var gsistemModule = AddonService.PaymentModule.FirstOrDefault();
            if (gsistemModule != null)
                gsistemModule.OdemeEkrani(new QOdemeEkrani { Tutar = 0 });
        }
        /// <summary>
        /// Each Z-report item sets the report type and then sends a synthetic F10 through the
        /// form's own key handler. MenuOpen is true only while that call runs and is cleared right
        /// after it returns.
        /// </summary>
        private void gİDERZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.ZSale;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;
        }
        /// <summary>
        /// Same F10 path as the other Z-report items, with the purchase type. Setting the type
        /// before raising MenuOpen has the same effect, because both are set before the key handler
        /// runs.
        /// </summary>
        private void aLIMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZReportFormType = EZReportFormType.ZPurchase;
            MenuOpen = true;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;

        }
        private void sATIŞZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.ZPOS;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;

        }
        private void üRETİMZRAPORUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MenuOpen = true;
            ZReportFormType = EZReportFormType.ZProduction;
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F10));
            MenuOpen = false;

        }
        /// <summary>
        /// Needs both the product module and a selected product. If no product is selected, it
        /// returns with no message. A missing module shows the module-not-installed message.
        /// </summary>
        private void pROMOSYONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                if (SelectedProduct == null)
                    return;

                AddonService.ProductModule.UrunPromosyonEkran(new QUrunPromosyonEkran { ProductId = SelectedProduct.ProductId });
            }

            else
                WelroriaMessage.Show(this, WelroriaLoc.ErrorMessage_ModuleNotInstalled);
        }

        /// <summary>
        /// Reuses the Insert-key behaviour of the form's key handler, passing on the menu item as
        /// sender.
        /// </summary>
        private void FİYATGÖRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(sender, new KeyEventArgs(Keys.Insert));
        }

        /// <summary>
        /// Keeps the two panels mutually exclusive and drops the grid's data binding, so it must be
        /// bound again before it shows data.
        /// </summary>
        private void MetroCesitDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
            metroAlisverisDetay.Visible = !metroCesitDetayGoster.Visible;
            metroAlisverisDetay.DataSource = null;
        }

        /// <summary>
        /// Shows metroKDVler only while metroVergiDetayGoster is hidden, and clears metroKDVler's
        /// data source on every change.
        /// </summary>
        private void MetroAlisverisDetayGoster_VisibleChanged(object sender, EventArgs e)
        {
            metroKDVler.Visible = !metroVergiDetayGoster.Visible;
            metroKDVler.DataSource = null;
        }
        private void metroButton29_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.Insert));
        }

        /// <summary>
        /// The two parts are independent. A warning whose text starts with the fixed prefix shows
        /// the collected text, or a fixed fallback line, and then still goes on to the
        /// price-warning part below.
        /// </summary>
        private void metroUyari_Click(object sender, EventArgs e)
        {
            if (metroUyari.Text.StartsWith("MERKEZ BAĞLANTISI"))
            {
                if (asmxServiceOnline != null)
                {
                    if (sb.Length == 0)
                    {
                        sb.AppendLine("İçerik Bulunamadı");
                    }
                    WelroriaMessage.Show(this, sb.ToString());
                }
            }

            // With a price-warning timer present, it stores the current time as a string as the
            // acknowledgement time and then opens the barcode view if that add-on exists.
            if (fiyatUyariTimer == null)
                return;
            AppServices.ParametreService.FiyatUyariOnayTarih = DateTime.Now.ToString();

            if (AddonService.BarcodeOperationView != null)
                AddonService.BarcodeOperationView.OpenBarcodeView();
        }
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            if (AddonService.ProductCountingView != null)
                AddonService.ProductCountingView.OpenModule();
        }
        private void toolStripMenuItem2_Click_1(object sender, System.EventArgs e)
        {
            if (AddonService.TableView != null)
                AddonService.TableView.OpenTicket();
        }

        private void evrakKontroluToolStrip_Click(object sender, EventArgs e)
        {
            if (AddonService.EvrakKontrolView != null)
                AddonService.EvrakKontrolView.KontrolEkranGoster();
        }

        /// <summary>
        /// Month-to-date cumulative report from the first day of the current month. For example, on
        /// 17 March it starts on 1 March.
        /// </summary>
        private void toolAylikKumulatifRapor_Click(object sender, EventArgs e)
        {
            if (AppServices.SimpleReportModule != null)
                AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery { EReportDateType = EReportDateType.cumulative_monthly, StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), EndDate = DateTime.Now.ToSQLDate(false) });
        }

        /// <summary>
        /// Year-to-date cumulative report starting on 1 January of the current year.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (AppServices.SimpleReportModule != null)
                AppServices.SimpleReportModule.OpenModule(new QEndDaysReportQuery { EReportDateType = EReportDateType.cumulative_yearly, StartDate = new DateTime(DateTime.Now.Year, 1, 1), EndDate = DateTime.Now.ToSQLDate(false) });
        }

        /// <summary>
        /// Reuses the F11 handling of the form's key handler.
        /// </summary>
        private void iŞLEMTÜRÜDEĞİŞTİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaleViewForm_KeyDown(this, new KeyEventArgs(Keys.F11));
        }

        /// <summary>
        /// Opens the document list limited to e-invoice documents. If a document is chosen, its id
        /// is appended right after the configured starting character, with no separator, and added
        /// to the current basket. A null result adds nothing.
        /// </summary>
        private void eFaturaIslemler_Click(object sender, EventArgs e)
        {
            if (AddonService.DocumentDetailModule != null)
            {
                var result = AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty { EInvoiceDocument = true });
                if (result != null)
                    SelectedBasket.Add($"{AppServices.ParametreService.DocumentStartingCharacter}{result.DocumentId}");
            }
        }

        private void eFaturaGelenFaturalar_Click(object sender, EventArgs e)
        {
            if (AddonService.EInvoiceView != null)
                AddonService.EInvoiceView.ShowEInvoiceView(new QEInvoiceViewQuery());
        }

        /// <summary>
        /// Same as the e-invoice item, but with default query properties.
        /// </summary>
        private void toolIslemler_Click(object sender, EventArgs e)
        {
            if (AddonService.DocumentDetailModule != null)
            {
                var result = AddonService.DocumentDetailModule.OpenModule(new QDocumentDetailProperty());
                if (result != null)
                    SelectedBasket.Add($"{AppServices.ParametreService.DocumentStartingCharacter}{result.DocumentId}");
            }
        }

        /// <summary>
        /// Standard designer dispose pattern: designer components are released only on an explicit
        /// dispose, and the base form always disposes.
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
