/*
 * Keeps the header values of the basket's current document and moves them to and from the invoice
 * dialog. It also colors the basket grid by document type, return mode and price-check mode, lets
 * the user pick a permitted document type, and edits exchange rates. SetInvoiceDescription loads
 * active cargo companies with their shipment statuses and the responsibility centers through Dao.
 * It fills a QInvoice from the private header properties and copies the dialog's answer back into
 * them. DocumentCurrencyRateEdit writes an edited rate into DocumentCurrency, the selected
 * customer's currency and the matching basket lines before recalculating. TransactionTypeSelected
 * feeds the name chosen in DocumentTypeSelected into ApplyDocumentType.
 */
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.Kargo;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Modules.ScaleModule;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Convert;

namespace Welroria.Business.Basket
{
    public partial class Basket : IBasket
    {
        /// <summary>
        /// DocumentGridColor sets this to the Resources.Iade text in return mode and restores the
        /// first line's label when leaving it, raising ProductChanged each time so listeners can
        /// redraw.
        /// </summary>
        public string LastProductName;
        /// <summary>
        /// Read in two places: its Fatura_Tipi decides whether the fixed IBAN parameter is written
        /// into a description field, and its Para_Birimi rate is kept in step when a matching
        /// currency rate is edited.
        /// </summary>
        private Welroria.Infrastructure.Data.Model.Cari.TBL_CARI SelectedCustomer { get; set; }

        /// <summary>
        /// When true, DocumentGridColor uses the price-check color parameters, overriding both the
        /// document colors and the return colors.
        /// </summary>
        public bool FiyatGor { get; set; }
        /// <summary>
        /// A null argument clears every header field and returns without opening a dialog. Any
        /// non-null value, including the default empty string, goes on to the dialog. DocumentDate
        /// and SorumlulukMerkezi_Id are not cleared by the null path.
        /// </summary>
        public void SetInvoiceDescription(string val = "")
        {
            if (val == null)
            {
                DocumentInvoiceNumber = "";
                DocumentDescription = "";
                DocumentCargo = "";
                DocumentCargoNumber = "";
                DocumentDescription2 = "";
                DocumentDescription3 = "";
                DocumentDescription4 = "";
                DocumentDescription5 = "";
                DocumentDescription6 = "";
                DocumentDescription7 = "";
                DocumentDescription8 = "";
                DocumentDescription9 = "";
                ShippingDate = null;
                Teslim_Cari_Id = null;
                Kargo_Guid = null;
                Kargo_Gonderim_Guid = null;
                return;
            }

            // Without an invoice view nothing is loaded or shown, and the header fields stay as
            // they are.
            if (AppServices.InvoiceView != null)
            {
                // Only cargo companies with Aktif set are offered. Their shipment statuses are
                // then queried one company at a time, so there is one extra query per company.
                var kargoAd = Welroria.Persistance.Data.Dao.Select<TBL_KARGO, QKargo>(a => new QKargo { Kargo = a.Kargo_Adi, Kargo_Guid = a.Guid }, a => a.Aktif).ToList();
                foreach (var kr in kargoAd)
                {
                    kr.Gonderim_Durumlar = Welroria.Persistance.Data.Dao.Select<TBL_KARGO_GONDERIM_DURUM, QKargoGonderimDurum>(
                        a => new QKargoGonderimDurum
                        {
                            Gonderim_Adi = a.Gonderim_Durum_Adi,
                            Gonderim_Guid = a.Guid
                        }, a => a.Kargo_Guid == kr.Kargo_Guid).ToList();
                }

                // A customer id of -1 is passed as a null Cari_Id to the responsibility center
                // lookup.
                var paramSorumlulukMerkezi = new QSorumlulukMerkeziQuery
                {
                    Cari_Id = GetCustomerId == -1 ? (int?)null : GetCustomerId
                };
                var sorumlulukMerkezleri = SORUMLULUK_MERKEZI.Getir(paramSorumlulukMerkezi);

                // The fixed IBAN is written only when the selected customer's Fatura_Tipi is 3 and
                // both parameters are non-empty. It is written before the dialog opens, so the
                // dialog shows it as an ordinary description value.
                if (SelectedCustomer != null && SelectedCustomer.Fatura_Tipi == 3 && AppServices.ParametreService.KamuFaturalarindaSabitIBAN.NullToString().Length > 0 && AppServices.ParametreService.EFaturaEkSahaAlanAdi.NullToString().Length > 0)
                {
                    // The parameter holds a field number. A non-numeric value skips the IBAN step.
                    if (int.TryParse(AppServices.ParametreService.EFaturaEkSahaAlanAdi, out int ekAdIndex))
                    {
                        string ekAdIndexString = ekAdIndex.ToString();
                        // Field 1 maps to the unsuffixed DocumentDescription, while other numbers
                        // are appended as they are: "1" gives DocumentDescription and "4" gives
                        // DocumentDescription4.
                        if (ekAdIndex == 1)
                            ekAdIndexString = "";

                        var headerItemName = "DocumentDescription" + ekAdIndexString;
                        PropertyInfo prop = GetType().GetProperty(headerItemName);
                        // If no property of the built name is found by reflection, nothing is
                        // written.
                        if (prop != null)
                        {
                            prop.SetValue(this, AppServices.ParametreService.KamuFaturalarindaSabitIBAN);
                        }
                    }
                }

                // Aciklama1 to Aciklama8 map to DocumentDescription2 to DocumentDescription9, one
                // number apart. Unset invoice and shipping dates are shown as the current time.
                // EvrakSeriFokus is true only for sales documents.
                var openInvoiceModui = AppServices.InvoiceView.OpenInvoiceModule(new QInvoice
                {
                    Kargolar = kargoAd,
                    Teslim_Cari_Id = Teslim_Cari_Id,
                    Kargo = DocumentCargo,
                    KargoNumarasi = DocumentCargoNumber,
                    EvrakSeriFokus = GetDocumentType == EVRAK_TURLERI.SATIS,
                    SorumlulukMerkezleri = sorumlulukMerkezleri.Select(x => x.SorumlulukMerkeziAdi).ToList(),
                    InvoiceDate = DocumentDate ?? DateTime.Now,
                    ShippingDate = ShippingDate ?? DateTime.Now,
                    InvoiceNumber = DocumentInvoiceNumber,
                    InvoiceDesc = DocumentDescription,
                    Aciklama1 = DocumentDescription2,
                    Aciklama2 = DocumentDescription3,
                    Aciklama3 = DocumentDescription4,
                    Aciklama4 = DocumentDescription5,
					Aciklama5 = DocumentDescription6,
                    Aciklama6 = DocumentDescription7,
                    Aciklama7 = DocumentDescription8,
                    Aciklama8 = DocumentDescription9
                });
                // A null result leaves every header field unchanged. Otherwise all dialog values,
                // including nulls, replace the stored ones.
                if (openInvoiceModui != null)
                {
                    SetDocumentDate(openInvoiceModui.InvoiceDate);
                    DocumentInvoiceNumber = openInvoiceModui.InvoiceNumber;
                    DocumentDescription = openInvoiceModui.InvoiceDesc;
                    DocumentCargo = openInvoiceModui.Kargo;
                    DocumentCargoNumber = openInvoiceModui.KargoNumarasi;
                    DocumentDescription2 = openInvoiceModui.Aciklama1;
                    DocumentDescription3 = openInvoiceModui.Aciklama2;
                    DocumentDescription4 = openInvoiceModui.Aciklama3;
                    DocumentDescription5 = openInvoiceModui.Aciklama4;

					DocumentDescription6 = openInvoiceModui.Aciklama5;
                    DocumentDescription7 = openInvoiceModui.Aciklama6;
                    DocumentDescription8 = openInvoiceModui.Aciklama7;
                    DocumentDescription9 = openInvoiceModui.Aciklama8;
                    ShippingDate = openInvoiceModui.ShippingDate;
                    Teslim_Cari_Id = openInvoiceModui.Teslim_Cari_Id;
                    Kargo_Guid = openInvoiceModui.Kargo_Guid;
                    Kargo_Gonderim_Guid = openInvoiceModui.Kargo_Gonderim_Guid;

                    // Only the first returned responsibility center name is used. A null list, an
                    // empty list or an empty first name gives "", which leaves
                    // SorumlulukMerkezi_Id as it was.
                    var SecilenSorumlulukMerkezi = openInvoiceModui.SorumlulukMerkezleri == null ? "" :
                            openInvoiceModui.SorumlulukMerkezleri.Count > 0 && openInvoiceModui.SorumlulukMerkezleri[0].Length > 0 ?
                           openInvoiceModui.SorumlulukMerkezleri[0] : "";
                    if (SecilenSorumlulukMerkezi != "")
                    {
                        // Names are compared case-insensitively through ToLower. If nothing
                        // matches, FirstOrDefault stores the default value of Id.
                        SorumlulukMerkezi_Id = sorumlulukMerkezleri.Where(x => x.SorumlulukMerkeziAdi.ToLower() == SecilenSorumlulukMerkezi.ToLower()).Select(x => x.Id).FirstOrDefault();
                    }
                }
            }
        }
        /// <summary>
        /// When null, the invoice dialog is opened with the current time instead.
        /// </summary>
        private Nullable<DateTime> DocumentDate { get; set; }
        public void SetDocumentDate(DateTime? date)
        {
            DocumentDate = date;
        }
        private Nullable<int> SorumlulukMerkezi_Id { get; set; }
        private Nullable<DateTime> ShippingDate { get; set; }
        private string DocumentInvoiceNumber { get; set; }
        private string DocumentCargoNumber { get; set; }
        private string DocumentCargo { get; set; }
        private Nullable<int> Teslim_Cari_Id { get; set; }
        private Nullable<Guid> Kargo_Guid { get; set; }
        private Nullable<Guid> Kargo_Gonderim_Guid { get; set; }

        /// <summary>
        /// Dereferenced without a null check by DocumentCurrencyRateEdit, so it must be set before
        /// a rate is edited.
        /// </summary>
        public QPriceCurrency DocumentCurrency { get; set; }
        /// <summary>
        /// Owner window for the single-currency warning in DocumentCurrencyRateEdit.
        /// </summary>
        public Form ActiveMainForm { get; set; }
        /// <summary>
        /// Does nothing without a grid. Colors are decided in order: the document's parameters,
        /// falling back to White and Black; the return colors; then the price-check colors. They
        /// are applied only when the grid is a MetroGrid.
        /// </summary>
        public void DocumentGridColor(string documentName)
        {
            if (Controller.GridView != null)
            {
                var documentBgColor = AppServices.ParametreService.DocumentBackgroundColor(documentName);
                if (documentBgColor == null || documentBgColor.Length <= 0)
                {
                    documentBgColor = "White";
                }
                var documentFontColor = AppServices.ParametreService.DocumentForeColor(documentName);
                if (documentFontColor == null || documentFontColor.Length <= 0)
                {
                    documentFontColor = "Black";
                }

                // ProductChanged is raised on every call while in return mode, and once more on
                // the first call after leaving it, when the label falls back to the first line or
                // to "" for an empty basket.
                if (GetReturnType)
                {
                    documentBgColor = "#ffaaaa";
                    documentFontColor = "Black";
                    LastProductName = Resources.Iade;
                    if (ProductChanged != null)
                        ProductChanged(null, null);
                }
                else if (LastProductName == Resources.Iade)
                {
                    LastProductName = Urunler.Count > 0 ? LastProductNameCreate(Urunler[0].UrunAdi, Urunler[0].VergiliFiyat) : "";
                    if (ProductChanged != null)
                        ProductChanged(null, null);
                }

                // The price-check parameters are not checked here. An empty font color is skipped
                // below, and an unreadable color code ends in the error popup.
                if (FiyatGor)
                {
                    documentBgColor = AppServices.ParametreService.FiyatGorArkaPlanRengi;
                    documentFontColor = AppServices.ParametreService.FiyatGorYaziRengi;
                }

                if (Controller.GridView is MetroGrid)
                {
                    // If GetColor throws, the popup is shown and any assignments made before the
                    // failing one remain applied to the grid.
                    try
                    {
                        ((MetroGrid)Controller.GridView).AccessibleDefaultActionDescription = "Color";
                        ((MetroGrid)Controller.GridView).BackgroundColor = ColorOperation.GetColor(documentBgColor);
                        ((MetroGrid)Controller.GridView).DefaultCellStyle.BackColor = ColorOperation.GetColor(documentBgColor);

                        if (documentFontColor != null && documentFontColor.Length > 0)
                        {
                            ((MetroGrid)Controller.GridView).DefaultCellStyle.ForeColor = ColorOperation.GetColor(documentFontColor);
                        }
                    }
                    catch
                    {
                        WelroriaMessage.PopUpMessage("Renk kodu hatası.");
                    }
                }
            }
        }
        /// <summary>
        /// Evrak türü seçiyor.
        /// </summary>
        public void TransactionTypeSelected()
        {
            // Null comes back when the user lacks permission or picks nothing.
            string transactionTypeSelected = DocumentTypeSelected();
            if (transactionTypeSelected != null)
            {
                // A result of SON_EVRAK counts as no match, so ApplyDocumentType is not called.
                EVRAK_TURLERI selectedType = EVRAK_TURLERI.SON_EVRAK;
                selectedType = Document.GetDocument(transactionTypeSelected);
                if (selectedType != EVRAK_TURLERI.SON_EVRAK)
                {
                    ApplyDocumentType(selectedType);
                }
            }
        }
        /// <summary>
        /// Evrak Türü (Alım,satış vb. için) seçilen evrak tipi adı döner.
        /// </summary>
        public string DocumentTypeSelected()
        {
            // The general line-add permission gates the whole list. Each document name must then
            // pass its own add permission, formatted through IslemYetkiFormat with -1 for both
            // ids.
            var islemSatırYonetim = PermissionService.IslemSatırYonetim;
            if (islemSatırYonetim.Value.Ekle)
            {
                List<string> documentNames = new List<string>();
                List<string> otherDocumentNames = new List<string>();
                foreach (var perm in Document.DocumentNames)
                {
                    if (PermissionService.GetPermission(string.Format(LocalSettings.IslemYetkiFormat, perm), -1, -1).Value.Ekle)
                    {
                        // Names for which DocumentOutput returns true are listed first. The rest
                        // follow after them, each group in the order of Document.DocumentNames.
                        if (EVRAK.DocumentOutput(Document.GetDocument(perm), false))
                        {
                            documentNames.Add(perm);
                        }
                        else
                        {
                            otherDocumentNames.Add(perm);
                        }
                    }
                }
                documentNames.AddRange(otherDocumentNames);
                // The subscription document type is offered only when the subscription module is
                // loaded.
                if (AddonService.AbonelikModule == null)
                    documentNames = documentNames.Where(a => a != Resources.EvrakTurleri_Abonelik).ToList();
                if (AddonService.AbonelikModule == null)
                    otherDocumentNames = otherDocumentNames.Where(a => a != Resources.EvrakTurleri_Abonelik).ToList();
                // An empty selection is treated the same as cancelling and yields null.
                string selectedDocumentName = AddonService.OptionsView.OpenDynamicOptions(documentNames);
                if (selectedDocumentName != null && selectedDocumentName.Length > 0)
                {
                    return selectedDocumentName;
                }
            }
            return null;
        }
        /// <summary>
        /// Kur düzenlemesi.
        /// </summary>
        public bool DocumentCurrencyRateEdit()
        {
            // Counts the currencies that are not the main one. With none, only the main currency
            // exists, and rate editing is refused with a message.
            var anaParaBirimi = Welroria.Persistance.Data.Dao.Count<TBL_PARA_BIRIMI>(r => r.AnaParaBirimi == false);
            if (anaParaBirimi > 0)
            {
                string ProductCode = SelectedProductCode;
                // With no product selected, the rate being edited is the document currency's rate.
                // The customer's currency rate is also updated when its currency name matches the
                // document currency name.
                if (ProductCode == null || ProductCode == "")
                {
                    ExchangeRateScreen exchangeRateView = new ExchangeRateScreen();
                    exchangeRateView.Kur = DocumentCurrency.Para_Birimi_Kur;
                    exchangeRateView.CurrencyName = DocumentCurrency.Para_Birimi_Ad;
                    if (exchangeRateView.ShowDialog() == DialogResult.OK)
                    {
                        DocumentCurrency.Para_Birimi_Kur = exchangeRateView.Kur;
                        if (SelectedCustomer != null && SelectedCustomer.Para_Birimi.ParaBirimAdi == DocumentCurrency.Para_Birimi_Ad)
                        {
                            SelectedCustomer.Para_Birimi.Kur = exchangeRateView.Kur;
                        }
                        // Return and web order documents are not recalculated, yet the edit still
                        // reports true.
                        if (GetDocumentType != EVRAK_TURLERI.IADE && GetDocumentType != EVRAK_TURLERI.WEBSIPARIS)
                            Update(false, true);
                        return true;
                    }
                    return false;
                }

                // With a product selected, the rate being edited is that line's currency rate. A
                // code that is not in the basket, or a line with no currency, returns false
                // without opening a dialog.
                var row = Urunler.Where(x => x.StokKod == ProductCode).FirstOrDefault();
                if (row != null && row.Doviz != null)
                {
                    ExchangeRateScreen exchangeRateView = new ExchangeRateScreen();
                    exchangeRateView.Kur = row.Doviz.Para_Birimi_Kur;
                    exchangeRateView.CurrencyName = row.Doviz.Para_Birimi_Ad;

                    if (exchangeRateView.ShowDialog() == DialogResult.OK)
                    {
                        // The document currency takes the new rate only when its name matches the
                        // line's currency.
                        if (DocumentCurrency.Para_Birimi_Ad == row.Doviz.Para_Birimi_Ad)
                        {
                            DocumentCurrency.Para_Birimi_Kur = exchangeRateView.Kur;
                        }

                        if (SelectedCustomer != null)
                        {
                            if (SelectedCustomer.Para_Birimi.ParaBirimAdi == row.Doviz.Para_Birimi_Ad)
                            {
                                SelectedCustomer.Para_Birimi.Kur = exchangeRateView.Kur;
                            }
                        }
                        // Every line whose currency has the same name is given row.Doviz, so all
                        // lines in that currency carry the new rate, not just the selected one.
                        row.Doviz.Para_Birimi_Kur = exchangeRateView.Kur;
                        Urunler.Where(x => x.Doviz != null && x.Doviz.Para_Birimi_Ad == row.Doviz.Para_Birimi_Ad).ToList().ForEach(x =>
                        {
                            x.Doviz = row.Doviz;
                        });
                        // Same recalculation rule as the document-currency branch: skipped for
                        // returns and web orders.
                        if (GetDocumentType != EVRAK_TURLERI.IADE && GetDocumentType != EVRAK_TURLERI.WEBSIPARIS)
                            Update(false, true);
                        return true;
                    }
                    return false;
                }
                return false;
            }
            else
            {
                // Reached when the count above is zero. The user is told that more than one
                // currency must be defined, and false is returned.
                WelroriaMessage.Show(ActiveMainForm, "Tek para birimi tanımlı. Kur değiştirmek için birden fazla para birimi tanımlamalısınız.");
                return false;
            }
        }
    }
}
