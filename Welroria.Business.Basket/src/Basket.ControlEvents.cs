/*
 * Handles the basket's work around saving a document, its screen controls, and choosing a customer
 * or store. After a document is saved, SaveChangeContinue prints it, syncs it, clears the basket,
 * offers a follow-up collection and then calls the caller's callback. ApplyChanges wires the
 * controller's controls to the handlers below. It uses the controls' AccessibleName as a one-time
 * setup marker, and loads parts from a linked technical service record only once. The scale and
 * price handlers preview totals in TutarBox and add lines through Add. SelectCustomer resolves a
 * customer, then adjusts the document type, currency, price type and payment method to match.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.TaxRegister;
using static Welroria.Domain.Model.ScaleEvent;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Teknik_Servis;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.SYNC.Domain.Model;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.FileService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.SYNC.Domain;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// Runs the post-save steps in a fixed order: printing, kitchen print, order-confirmation
        /// print, central sync, clearing, loading-screen close, collection prompt and order-file
        /// delete. It then hands the response to AfterSaveChanges as the very last step.
        /// </summary>
        public void SaveChangeContinue(string OtomatikYazdirilacakYazici, QSaveResponse saveResponse, bool _apiSiparisOnayYazdirilacak, DAfterSaveChanges AfterSaveChanges)
        {
            var documentID = saveResponse.DocumentId;
            // The customer code is read before the basket is cleared further down, because the
            // collection prompt afterwards needs the customer of the document just saved.
            string cusCode = GetCustomerCode;

            if (OtomatikYazdirilacakYazici != null)
            {
                try
                {
                    if (OtomatikYazdirilacakYazici != null)
                    {
                        // The printer setting is a comma-separated list, so "A,B" prints the
                        // ticket twice, once per entry. When the terminal's automatic printer is
                        // active, each call gets null instead of the name, but the number of
                        // prints still follows the number of entries.
                        foreach (var item in OtomatikYazdirilacakYazici.Split(',').ToList())
                        {
                            BPrint.PrintTicket(documentID, LocalSettings.Terminal.OtomatikYaziciAktif ? null : item);
                        }
                    }
                    else
                    {
                        foreach (var item in new List<string>() { OtomatikYazdirilacakYazici })
                        {
                            BPrint.PrintTicket(documentID, LocalSettings.Terminal.OtomatikYaziciAktif ? null : item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Print failures are logged and not rethrown, so a printer problem does not
                    // stop the sync, clearing and callback that follow.
                    Logger.WriteLog(ex, "PrintTicket SaveChanges", "Yazdırma sırasında hata oluştu. " + ex.Message);
                }
            }

            // When the self-service kitchen parameter is on, a group print for the kitchen is made
            // as well.
            if (AppServices.ParametreService.SelfServisMutfakAktif)
            {
                BPrint.PrintGroup(documentID);
            }

            // The order-confirmation print needs all of these: at least one product order API
            // module, EVRAK.TaxRun true for this document type and return flag, a non-empty
            // printer name parameter, and the caller's flag.
            if (AddonService.GeneralProductOrderAPIModule.Count > 0 && EVRAK.TaxRun(DocumentType, Iade) && AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi != null && AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi.Length > 0 && _apiSiparisOnayYazdirilacak)
            {
                BPrint.PrintTicketDocument(new Domain.Model.QPrintTicketDocument()
                {
                    Evrak_Id = documentID,
                    PrinterName = AppServices.ParametreService.UrunSatisOnayOtomatikYazdirilacakYaziciAdi,
                });
            }

            // The immediate central sync runs only when the integration settings exist with the
            // live connection on and an integration service is present.
            if ((LocalSettings.SoftwareIntegrationSettings != null && LocalSettings.SoftwareIntegrationSettings.AnlikBaglantiAktif) && (ExtensionService.SoftwareIntegrationService != null))
            {
                var serviceResult = ExtensionService.SoftwareIntegrationService.DocumentSYNC(new QDocumentSYNC()
                {
                    Evrak_Id = documentID,
                });
                // A sync error is shown and logged but does not abort; the document stays saved
                // and the remaining steps still run.
                if (serviceResult.ErrorMessage != null)
                {
                    WelroriaMessage.Show(ActiveMainForm, "Merkez aktarımında hata : " + serviceResult.ErrorMessage);
                    Logger.WriteLog(new Exception(serviceResult.ErrorMessage), "SaveEvrak", serviceResult.ErrorMessage + " Evrak Id : " + documentID, false);
                }
            }

            // The basket is cleared before the loading screen is closed and before the document
            // counter is increased.
            ClearAll(false, true, true, true);

            CloseLoading();

            AppServices.TotalDocumentCount++;

            // The prompt appears only if the parameter is on and the saved document had a customer
            // code. On OK that customer is selected again into the now empty basket, so the user
            // can type an amount and press the collection key.
            if (AppServices.ParametreService.EvrakSonundaTahsilatOdemeSor && cusCode != null && cusCode.Length > 0)
                if (WelroriaMessage.Show(ActiveMainForm, Resources.Message_TahsilatveyaOdemeYapilacak, "Bilgi") == DialogResult.OK)
                {
                    SelectCustomer(cusCode);
                    WelroriaMessage.Show(ActiveMainForm, Resources.Message_TutarGiripTahsilatTusunaBasin);
                }

            // The automatic order file is deleted once its document is saved. A failed delete is
            // only logged.
            if (OtomatikSiparisYolu != null && OtomatikSiparisYolu.Length > 0)
            {
                try
                {
                    FileService.FileDelete(OtomatikSiparisYolu);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "OtomatikSiparisYolu", "");
                }
            }

            // The document id read at the start is written back onto the response before the
            // response goes to the callback.
            saveResponse.DocumentId = documentID;
            // In graphics mode the form's controls are re-enabled, and focus returns to the
            // product box before the callback runs.
            if (!GraphicsModeOff)
            {
                ControlChange.ChangeControlEnable(ActiveMainForm, true);
            }

            ProTextFocus();

            AfterSaveChanges.Invoke(saveResponse);
        }

        /// <summary>
        /// Builds a Ticket for the tax POS device. A null Customer gives empty name and tax number,
        /// and a null InvoiceNumber becomes "". The invoice type comes from SelectedCustomer, not
        /// from the Customer argument: Fatura_Tipi 1 gives EFatura, 2 gives EArsivFatura, and any
        /// other value or no customer gives KagitFatura. Cancel is set only for SatisIptal
        /// documents.
        /// </summary>
        private void YazarkasaGonder(double totalDiscount, List<string> ProductSerial, TBL_CARI Customer, string InvoiceNumber, List<TicketItem> _yazarkasa, List<TaxPayment> _yazarkasaOdeme)
        {
            AppServices.TaxPOSService.ApplyPOS(new Ticket
            {
                TotalDiscount = totalDiscount,
                SerialNumber = ProductSerial,
                CustomerName = Customer == null ? "" : Customer.Unvan,
                InvoiceNumber = InvoiceNumber ?? "",
                TaxNo = Customer == null ? "" : Customer.VergiNumarasi,
                InvoiceType = SelectedCustomer == null ? Domain.Model.Model.TaxRegister.InvoiceType.KagitFatura : SelectedCustomer.Fatura_Tipi == 1 ? Domain.Model.Model.TaxRegister.InvoiceType.EFatura : SelectedCustomer.Fatura_Tipi == 2 ? Domain.Model.Model.TaxRegister.InvoiceType.EArsivFatura : Domain.Model.Model.TaxRegister.InvoiceType.KagitFatura,
                Cancel = DocumentType == EVRAK_TURLERI.SatisIptal,
                TicketItems = _yazarkasa,
                UserName = AppServices.CurrentLoggedInUser.Ad,
                PaymentList = _yazarkasaOdeme
            });
        }

        /// <summary>
        /// When graphics mode is off there is no wait window or form to touch, so this does
        /// nothing.
        /// </summary>
        public void CloseLoading()
        {
            if (!GraphicsModeOff)
            {
                Wait.Close();
                ControlChange.ChangeControlEnable(ActiveMainForm, true);
            }
        }

        /// <summary>
        /// Receives scale readings through the SetData delegate assigned in ApplyChanges.
        /// ScaleBox.Tag must already hold the chosen product code. A positive Amount is added as
        /// the quantity. Otherwise a positive Total is turned into a quantity: a total of 30 at
        /// price 12 gives 2.5, which is added at price 12.
        /// </summary>
        public void ScaleData(QScaleInfo scaleInfo)
        {
            if (Controller.ScaleBox.Tag == null)
            {
                WelroriaMessage.Show(ActiveMainForm, "Ürün seçimi yapılmalıdır.");
                return;
            }

            if (scaleInfo.Amount > 0)
            {
                Add(Controller.ScaleBox.Tag.ToString(), scaleInfo.Amount, true);
            }
            else if (scaleInfo.Total > 0)
            {
                var amount = scaleInfo.Total / Controller.ScaleBoxControl.Price;
                Add(Controller.ScaleBox.Tag.ToString(), amount, true, Controller.ScaleBoxControl.Price);
            }
            // The product choice and scale control are reset even when neither value was positive.
            // This way every reading needs a fresh product selection.
            Controller.ScaleBox.Tag = null;
            if (Controller.ScaleBoxControl != null)
                Controller.ScaleBoxControl.Reset();
        }

        /// <summary>
        /// Wires handlers to whichever controller controls exist, then refreshes totals and raises
        /// change events. Each handler is removed before it is added, so repeated calls leave
        /// exactly one subscription. An AccessibleName of null marks a control that has not been
        /// set up yet.
        /// </summary>
        public void ApplyChanges()
        {
            if (Controller != null)
            {
                if (Controller.ScaleBox != null)
                {
                    // On the first pass the scale box is disabled and marked as set up with an
                    // empty AccessibleName.
                    if (Controller.ScaleBox.AccessibleName == null)
                    {
                        Controller.ScaleBox.Enabled = false;
                        Controller.ScaleBox.AccessibleName = "";
                    }

                    if (Controller.ScaleBoxControl != null)
                    {
                        // SetData is assigned rather than added, so calling this repeatedly just
                        // replaces the scale callback.
                        Controller.ScaleBoxControl.SetData = new ResponseData(ScaleData);
                        Controller.ScaleBoxControl.QuantityChanged -= new KeyEventHandler(ScaleQuantity_KeyDown);
                        Controller.ScaleBoxControl.QuantityChanged += new KeyEventHandler(ScaleQuantity_KeyDown);
                    }

                    Controller.ScaleBox.KeyDown -= new KeyEventHandler(_scaleBox_KeyDown);
                    Controller.ScaleBox.KeyDown += new KeyEventHandler(_scaleBox_KeyDown);

                    Controller.ScaleBox.TextChanged -= ScaleBox_TextChanged;
                    Controller.ScaleBox.TextChanged += ScaleBox_TextChanged;
                }

                if (Controller.PriceBox != null)
                {
                    Controller.PriceBox.KeyDown -= PriceBox_KeyDown;
                    Controller.PriceBox.KeyDown += PriceBox_KeyDown;
                }

                // The grid is bound to the basket lines only while its AccessibleName is null.
                // When currency is active, the mandatory currency column index is passed along,
                // and the Sira column is moved first.
                if (Controller.GridView != null && Controller.GridView.AccessibleName == null)
                {
                    ((DataGridView)Controller.GridView).Binding(this.Urunler, ActiveMainForm, this.DovizAktif ? DovizZorunluKolonIndex : null);
                    ((DataGridView)Controller.GridView).Columns["Sira"].DisplayIndex = 0;
                    ((DataGridView)Controller.GridView).Columns["Sira"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // For order documents with fewer than 4 quantity digits, the three quantity
                    // columns are shown right-aligned with four decimals, so 2.5 appears as
                    // 2.5000.
                    if (GetDocumentType == EVRAK_TURLERI.SIPARIS && Welroria.Services.AppServices.ParametreService.CurrentQuantityDigits < 4)
                    {
                        ((DataGridView)Controller.GridView).Columns["Miktar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        ((DataGridView)Controller.GridView).Columns["Miktar"].DefaultCellStyle.Format = "N4";

                        ((DataGridView)Controller.GridView).Columns["EvrakBirimMiktar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        ((DataGridView)Controller.GridView).Columns["EvrakBirimMiktar"].DefaultCellStyle.Format = "N4";

                        ((DataGridView)Controller.GridView).Columns["Fark"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        ((DataGridView)Controller.GridView).Columns["Fark"].DefaultCellStyle.Format = "N4";
                    }

                    ((DataGridView)this.Controller.GridView).CellEndEdit -= new DataGridViewCellEventHandler(Basket_CellEndEdit);
                    ((DataGridView)this.Controller.GridView).CellEndEdit += new DataGridViewCellEventHandler(Basket_CellEndEdit);
                }

                // The product box gets its key handlers once, then is marked with an empty
                // AccessibleName.
                if (Controller.ProTextBox != null && Controller.ProTextBox.AccessibleName == null)
                {
                    Controller.ProTextBox.KeyUp -= new KeyEventHandler(ProTextBox_KeyUp);
                    Controller.ProTextBox.KeyUp += new KeyEventHandler(ProTextBox_KeyUp);

                    Controller.ProTextBox.KeyDown -= new KeyEventHandler(ProTextBox_KeyDown);
                    Controller.ProTextBox.KeyDown += new KeyEventHandler(ProTextBox_KeyDown);

                    Controller.ProTextBox.AccessibleName = "";
                }

                // The total and item-count boxes are refreshed from the current document, then the
                // customer, payment type and document type events fire so listeners redraw.
                if (Controller.TutarBox != null)
                {
                    Controller.TutarBox.Text = Translate.ToTotalToString(DocumentMainTotal);
                }

                if (Controller.CesitBox != null)
                {
                    Controller.CesitBox.Text = Urunler.Count.ToString();
                }

                if (CustomerChanged != null)
                {
                    CustomerChanged.Invoke();
                }
                if (PaymentTypeChanged != null)
                {
                    PaymentTypeChanged.Invoke();
                }
                if (DocumentTypeChanged != null)
                {
                    DocumentTypeChanged.Invoke();
                }
            }

            // The linked technical service record is loaded once. The flag is set before the
            // query, so a later call adds no parts again even if no record was found.
            if (!TeknikServis_Getirildi)
            {
                if (TeknikServis_Guid.HasValue)
                {
                    TeknikServis_Getirildi = true;

                    var teknikServis = Dao.Query<TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == TeknikServis_Guid).FirstOrDefault();
                    if (teknikServis != null)
                    {
                        // The service record's customer is selected only for a positive Cari_Id
                        // that resolves to a non-empty customer code.
                        if (teknikServis.Cari_Id > 0)
                        {
                            var cari = Dao.Select<TBL_CARI, string>(a => a.CariKod, a => a.Id == teknikServis.Cari_Id).FirstOrDefault();
                            if (cari != null)
                            {
                                if (cari != "")
                                {
                                    SelectCustomer(cari);
                                }
                            }
                        }

                        // Only part movements with a positive quantity become basket lines.
                        var parcaHareketList = Dao.Query<TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Evrak_Guid == teknikServis.Guid && a.Miktar > 0).ToList();

                        // The currency list is read once, outside the loop, and then searched for
                        // each part.
                        var DovizListesi = Dao.Query<TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();

                        foreach (var parcaHareket in parcaHareketList)
                        {
                            var GetProductCode = URUNLER.GetProductCode(parcaHareket.Parca_Id);
                            if (GetProductCode != null && GetProductCode != "")
                            {
                                var ParaBirimiId = Dao.Select<TBL_URUN, int>(a => a.Para_Birimi_Id, a => a.Id == parcaHareket.Parca_Id).FirstOrDefault();

                                // Each part's price is divided by the rate of the product's
                                // currency, with a missing or zero rate counted as 1. A price of
                                // 100 at rate 25 is added as 4; with no matching currency it stays
                                // 100.
                                var para_birimi_kur = DovizListesi
                                        .Where(r => r.Id == ParaBirimiId)
                                        .Select(a => a.Kur)
                                        .FirstOrDefault();

                                if (para_birimi_kur == 0)
                                {
                                    para_birimi_kur = 1;
                                }

                                Add(GetProductCode, parcaHareket.Miktar, true, parcaHareket.Fiyat / para_birimi_kur, parcaHareket.IskontoOran);
                            }
                        }
                    }
                }
            }

            // The customer screen is refreshed on every call, even when no controller is set.
            SendCustomerScreen();
        }

        /// <summary>
        /// While the scale quantity changes, TutarBox previews the document total plus the pending
        /// line. The line's unit price is read from ScaleBox.AccessibleDescription. With a document
        /// total of 50, price 10 and quantity 3, the box shows 80.
        /// </summary>
        private void ScaleQuantity_KeyDown(object sender, KeyEventArgs e)
        {
            if (Controller.ScaleBoxControl != null && Controller.TutarBox != null && Controller.ScaleBox.Tag != null)
            {
                var price = Translate.ToDouble(Controller.ScaleBox.AccessibleDescription);
                if (price > 0)
                {
                    var quantity = Translate.ToDouble(Controller.ScaleBoxControl.metroMiktar.Text);
                    ControlChange.ChangeControlText(Controller.TutarBox, Translate.ToTotalToString(DocumentMainTotal + price * quantity));
                    TotalValue = Controller.TutarBox.Text;

                    // Update runs only when neither the scale box nor the scale quantity box has
                    // focus.
                    if (TotalValue == Controller.TutarBox.Text && !Controller.ScaleBox.Focused)
                    {
                        if (Controller.ScaleBoxControl == null || !Controller.ScaleBoxControl.metroMiktar.Focused)
                        {
                            Update(false, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, the product stored in PriceBox.Tag is added at the typed price. The box and
        /// tag are cleared before Add, so the pending product is used once.
        /// </summary>
        private void PriceBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (Controller.PriceBox != null && Controller.PriceBox.Tag != null)
                {
                    var pInfo = Controller.PriceBox.Tag as QPriceBoxProductInfo;
                    var amount = pInfo.Amount;
                    var getPrice = Translate.ToPrice(Controller.PriceBox.Text);
                    Controller.PriceBox.Text = "";
                    Controller.PriceBox.Tag = null;
                    Add(pInfo.ProductCode, amount, true, Price: getPrice);
                }
            }
        }

        /// <summary>
        /// Unlike the quantity handler, this preview shows only price times quantity, without the
        /// document total. An empty or zero quantity counts as 1, so price 10 with an empty box
        /// shows 10.
        /// </summary>
        private void ScaleBox_TextChanged(object sender, EventArgs e)
        {
            if (Controller.ScaleBox != null && Controller.TutarBox != null)
            {
                if (Controller.ScaleBox.Tag != null)
                {
                    var price = Translate.ToDouble(Controller.ScaleBox.AccessibleDescription);
                    if (price > 0)
                    {
                        var quantity = Translate.ToDouble(Controller.ScaleBox.Text);
                        quantity = quantity == 0 ? 1 : quantity;
                        ControlChange.ChangeControlText(Controller.TutarBox, Translate.ToTotalToString(price * quantity));
                        TotalValue = Controller.TutarBox.Text;
                    }
                }

                // This check runs even without a pending scale product. Update is called only when
                // TotalValue matches the box and neither scale input has focus.
                if (TotalValue == Controller.TutarBox.Text && !Controller.ScaleBox.Focused)
                {
                    if (Controller.ScaleBoxControl == null || !Controller.ScaleBoxControl.metroMiktar.Focused)
                    {
                        Update(false, true);
                    }
                }
            }
        }

        private void Basket_Click(object sender, EventArgs e)
        {
            ProTextFocus();
        }

        /// <summary>
        /// Arrow keys are left alone so they can move through the grid; any other key sends focus
        /// back to the product box.
        /// </summary>
        private void Basket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Down && e.KeyData != Keys.Up && e.KeyData != Keys.Right && e.KeyData != Keys.Left)
            {
                ProTextFocus();
            }
        }

        private void ProTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region Eklenecek
        /// <summary>
        /// Asks whether to apply the price type to all lines or one. The first option sets it on
        /// every line. Any other answer sets it only on the first line whose stock code matches
        /// ProductCode, and no match changes nothing.
        /// </summary>
        public void SetPriceTypeName(string PriceTypeName, string ProductCode)
        {
            var sData = new List<string> { "TÜMÜ", "SEÇİLİ" };
            var option = AddonService.OptionsView.OpenDynamicOptions(sData);

            if (option == sData[0])
            {
                foreach (var Product in Urunler)
                {
                    Product.FiyatAdi = PriceTypeName;
                }
            }
            else
            {
                var pr = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
                if (pr != null)
                    pr.FiyatAdi = PriceTypeName;
            }
        }

        /// <summary>
        /// An empty ProductCode asks the user. The first option moves every line to StoreName, and
        /// any other answer moves only SelectedProduct. A non-empty code changes only the first
        /// matching line.
        /// </summary>
        public void SetProductStore(string ProductCode, string StoreName)
        {
            if (ProductCode == "")
            {
                var sData = new List<string> { "TÜMÜ", "SEÇİLİ" };
                var option = AddonService.OptionsView.OpenDynamicOptions(sData);

                if (option == sData[0])
                {
                    foreach (var Product in Urunler)
                    {
                        Product.Depo = StoreName;
                    }
                }
                else
                {
                    this.SelectedProduct.Depo = StoreName;
                    return;
                }
            }
            else
            {
                var pr = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
                if (pr != null)
                    pr.Depo = StoreName;
            }
        }

        /// <summary>
        /// Only the first line with this stock code gets the sales representative; if no line
        /// matches, nothing changes.
        /// </summary>
        public void SetProductSalesRepresentative(string ProductCode, int SalesId)
        {
            var pr = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
            if (pr != null)
                pr.PlasiyerId = SalesId;
        }

        /// <summary>
        /// As with the representative, only the first matching line is changed, and no match
        /// changes nothing.
        /// </summary>
        public void SetSorumlulukMerkezi(string ProductCode, int SorumlulukMerkeziId)
        {
            var pr = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
            if (pr != null)
                pr.SorumlulukMerkeziId = SorumlulukMerkeziId;
        }
        /// <summary>
        /// Switches the basket to a purchase request between two stores. It sets cash payment,
        /// drops the customer, stores both store names and puts every line in the first store.
        /// </summary>
        public void SelectStore(string store, string store2)
        {
            this.Payment_Type = PaymentType.Nakit;

            // The document date is reset only when switching from another document type and both
            // stores are given.
            if (DocumentType != EVRAK_TURLERI.SATINALMA_TALEP)
            {
                if (store != null && store2 != null)
                    DocumentDate = null;
            }

            DocumentType = EVRAK_TURLERI.SATINALMA_TALEP;
            this.SelectedCustomer = null;
            this.SelectedStore = store;
            this.SelectedStore2 = store2;
            Urunler.ForEach(x => x.Depo = store);
            if (CustomerChanged != null)
            {
                CustomerChanged.Invoke();
            }
            if (DocumentTypeChanged != null)
            {
                DocumentTypeChanged.Invoke();
            }
        }

        /// <summary>
        /// Three paths lead to a customer. If a customer is already selected and no code is passed,
        /// the customer is cleared and the method returns. A code or barcode is looked up directly.
        /// With neither, the customer module's search dialog opens, and cancelling it returns at
        /// once. Technical sales documents reject any change.
        /// </summary>
        public void SelectCustomer(string carikod = null, string barcode = null)
        {
            if (this.DocumentType == EVRAK_TURLERI.TeknikSatisFisi)
            {
                WelroriaMessage.Show(ActiveMainForm, Resources.ErrorMessage_CheckingDocumentCustomerSelected);
                return;
            }
            else
            {
                if (this.SelectedCustomer != null && carikod == null)
                {
                    this.SelectedCustomer = null;
                    if (CustomerChanged != null)
                    {
                        CustomerChanged.Invoke();
                    }
                    return;
                }

                if (barcode != null || carikod != null)
                {
                    SelectedCustomer = CARILER.Getir(carikod, barcode);
                    // When the lookup fails, a code that passes BarcodeCheck is moved to the
                    // barcode argument. The customer module is then offered the values to create a
                    // new customer, and the lookup is tried once more.
                    if (SelectedCustomer == null)
                    {
                        if (CARILER.BarcodeCheck(carikod))
                        {
                            barcode = carikod;
                            carikod = null;
                        }

                        if (AddonService.CustomerModule != null)
                        {
                            AddonService.CustomerModule.NewCustomer(carikod, barcode);
                        }

                        SelectedCustomer = CARILER.Getir(barcode, "");
                    }
                }
                else
                {
                    if (AddonService.CustomerModule != null)
                    {
                        var GetChoose = AddonService.CustomerModule.ShowSearch();
                        if (GetChoose != null)
                        {
                            SelectedCustomer = CARILER.Getir(GetChoose.CariKod, "");
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }

            // A customer with Durum false is refused and cleared, and focus goes back to the
            // product box.
            if (SelectedCustomer != null)
            {
                if (!SelectedCustomer.Durum)
                {
                    WelroriaMessage.Show(ActiveMainForm, "Pasif cari kartı ile işlem yapılamaz");
                    SelectedCustomer = null;
                    ProTextFocus();
                    return;
                }

                var CariTipi = SelectedCustomer.Cari_Turu;
                // The customer type row is found by Id equal to Cari_Turu + 1, and its comma list
                // gives the allowed document types. A list such as "3," leaves one entry, so the
                // document is forced to type 3; with zero or several entries nothing is forced.
                var EvrakTurleri = Dao.Select<TBL_CARI_TIPI, string>(a => a.Aktif_Evrak_Turleri, a => a.Id == CariTipi + 1).FirstOrDefault() ?? "";
                var GetEvrakTurleri = EvrakTurleri.Split(',').Where(a => a.Length > 0).ToList();

                if (GetEvrakTurleri.Count == 1)
                {
                    this.ApplyDocumentType((EVRAK_TURLERI)GetEvrakTurleri.FirstOrDefault().ToInt(), 2);
                }

                // The current type is then mapped to its customer-specific type. If the mapping
                // differs, it is applied with mode 0 for return documents and mode 2 otherwise.
                var cariEvrakTuru = EVRAK.SelectCustomerDocument(DocumentType);
                if (cariEvrakTuru != DocumentType)
                {
                    this.ApplyDocumentType(cariEvrakTuru, GetReturnType ? 0 : 2);
                }

                // If a basket line already uses the customer's currency symbol, the customer's
                // currency is rebuilt from that line's currency data, so the document currency
                // follows the basket's rate. Without such a line, the customer's own currency is
                // converted.
                if (SelectedCustomer.Para_Birimi != null)
                {
                    var Doviz = Urunler.Where(x => x.Doviz != null && x.Doviz.Para_Birim_Sembol == SelectedCustomer.Para_Birimi.ParaBirimSembol).FirstOrDefault();
                    if (Doviz != null)
                    {
                        SelectedCustomer.Para_Birimi = new TBL_PARA_BIRIMI()
                        {
                            ParaBirimAdi = Doviz.Doviz.Para_Birimi_Ad,
                            Kur = Doviz.Doviz.Para_Birimi_Kur,
                            ParaBirimSembol = Doviz.Doviz.Para_Birim_Sembol,
                            AnaParaBirimi = Doviz.Doviz.AnaParaBirimi,
                            Id = Doviz.Doviz.Id
                        };
                    }
                    DocumentCurrency = Doviz != null ? Doviz.Doviz : PARA_BIRIMI.ToCurrency(SelectedCustomer.Para_Birimi);
                }

                if (SelectedCustomer.FiyatTipi != null)
                {
                    // With a PriceList license, every line takes the customer's price type, and
                    // CustomerScreenOn is held false while the lines change.
                    if (Welroria.Services.ControlService.License.CheckLicense("PriceList").ActiveLicense)
                    {
                        CustomerScreenOn = false;
                        Urunler.ForEach(x => { x.FiyatAdi = SelectedCustomer.FiyatTipi.FiyatTipi_Ad; });
                        CustomerScreenOn = true;
                    }
                }

                if (CustomerChanged != null)
                {
                    CustomerChanged.Invoke();
                }

                // Prices are recalculated only when lines exist, and the payment method switches
                // to customer account.
                if (Urunler.Count > 0)
                {
                    Update(true, true);
                }

                ChangePaymentMethods(PaymentType.Cari);

                // When the parameter asks for finishing on customer barcode and no document is
                // being loaded, the document is saved at once with an empty callback. If the
                // second parameter is set, cash payment is chosen first.
                if (AppServices.ParametreService.CustomerBarcodeSendFinishDocument && !LoadingDocument)
                {
                    if (AppServices.ParametreService.CariSecildigindeIslemiNakitSonlandir)
                    {
                        ChangePaymentMethods(PaymentType.Nakit);
                    }
                    SaveChanges(false, false, a => { });
                }
            }

            // Focus returns to the product box after every path that reaches the end, including
            // the deselect path, which returns before this line.
            ProTextFocus();
        }
        #endregion
    }
}
