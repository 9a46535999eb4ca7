/*
 * Lists e-invoices for a date range and a direction (incoming or outgoing, optionally filtered by
 * a tax number), shows the product lines of a chosen invoice, and runs invoice actions through the
 * optional AddonService modules. RefreshData fills both the Invoices list and the upper grid. A
 * double click passes the row to BindProductData, which loads the lines once, swaps the detailed
 * record into Invoices at the same position and binds the lower grid. Every action lives in the
 * KeyDown handler, and the tiles and menu items replay their Tag key through the shared click
 * handler, so mouse and keyboard follow one path. StartDate and EndDate feed both RefreshData and
 * the date label, which is kept in sync through its TextChanged handler; changing the range never
 * reloads by itself.
 */
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Domain.Model.Model.StoreModule;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.EInvoiceStatusModule
{
    /// <summary>
    /// EInvoiceQuery, StartDate and EndDate decide what RefreshData asks for, while Invoices,
    /// SelectRowIndex and CurrentRowIndex carry state between the grid events and the key actions.
    /// </summary>
    public class frmFaturalar : MetroForm
    {
        #region Variables
        /// <summary>
        /// Null only during the first RefreshData call. The constructor and F2 assign StartDate and
        /// EndDate together.
        /// </summary>
        private DateTime? StartDate;
        private DateTime? EndDate;
        /// <summary>
        /// Read fresh on every access, so after a rebind it returns whatever object the new current
        /// row is bound to. It is null when there is no current row or the bound item is not a
        /// QGetEInvoice.
        /// </summary>
        public QGetEInvoice SelectedInvoice
        {
            get
            {
                if (metroInvoiceList.CurrentRow == null)
                {
                    return null;
                }
                else
                {
                    return metroInvoiceList.CurrentRow.DataBoundItem as QGetEInvoice;
                }
            }
        }
        /// <summary>
        /// Same lookup as SelectedInvoice on the product grid; F9 and F12 rely on it being null
        /// when no product row is current.
        /// </summary>
        public QGetEInvoiceProduct SelectedProduct
        {
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return null;
                }
                else
                {
                    return metroProductList.CurrentRow.DataBoundItem as QGetEInvoiceProduct;
                }
            }
        }
        /// <summary>
        /// The same list object that is bound to the invoice grid, so replacing an element here and
        /// rebinding changes what the grid shows.
        /// </summary>
        List<QGetEInvoice> Invoices = new List<QGetEInvoice>();
        WebBrowser browser = new WebBrowser();
        /// <summary>
        /// Public and read on every call, so each RefreshData and each action uses the value
        /// current at that moment.
        /// </summary>
        public QEInvoiceViewQuery EInvoiceQuery;
        #endregion

        /// <summary>
        /// With a null query the form lists incoming invoices with no tax-number filter, because
        /// every EInvoiceQuery check below falls back to the incoming branch. The first load runs
        /// before StartDate and EndDate are set, so RefreshData falls back to DateTime.Now for
        /// both.
        /// </summary>
        public frmFaturalar(QEInvoiceViewQuery eInvoiceQuery)
        {
            // Must run first, because every step below and RefreshData use the grids and label it
            // creates.
            InitializeComponent();

            if (eInvoiceQuery != null)
            {
                EInvoiceQuery = eInvoiceQuery;

                // Name is still the designer value here, so an outgoing list becomes
                // "frmFaturalarGidenFaturalar" and its Text is fully replaced.
                if (EInvoiceQuery.GidenFaturalar)
                {
                    this.Name = Name + "GidenFaturalar";
                    this.Text = "Giden Faturalar";
                    this.Refresh();
                }

                // The VKN is appended after the direction text, for example "Giden Faturalar VKN :
                // 123" for an outgoing query with VKN "123".
                if (EInvoiceQuery.VKN != null && EInvoiceQuery.VKN.Length > 0)
                {
                    this.Text = this.Text + " VKN : " + EInvoiceQuery.VKN;
                    this.Refresh();
                }
            }

            // This loads the list first and only then sets the dates. The "refresh" text raises
            // TextChanged, and that handler rewrites the label with the real range.
            RefreshData();
            // Both bounds get the same moment, so until F2 picks a range the label shows a single
            // day to that same day.
            StartDate = DateTime.Now;
            EndDate = DateTime.Now;
            metroLabelDate.Text = "refresh";
        }
        /// <summary>
        /// Loads invoices for the current range and direction and replaces both Invoices and the
        /// grid source. A null date is sent as DateTime.Now, so the default range is today to
        /// today.
        /// </summary>
        private void RefreshData()
        {
            // Direction and tax-number filter come from EInvoiceQuery; with a null query
            // GidenFaturalar is false and no receiver tax number is sent.
            RGetInovice Response = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery
            {
                AliciVergiNumarasi = EInvoiceQuery != null ? EInvoiceQuery.VKN : null,
                GidenFaturalar = EInvoiceQuery != null ? EInvoiceQuery.GidenFaturalar : false,
                StartDate = StartDate.HasValue == false ? DateTime.Now : StartDate.Value,
                EndDate = EndDate.HasValue == false ? DateTime.Now : EndDate.Value
            });

            // On failure, Invoices and the grid keep their previous contents and only the error
            // text is shown.
            if (Response.Successful)
            {
                List<QGetEInvoice> SourceList = Response.Invoices;
                // Invoices points at the response list itself, so index lookups in BindProductData
                // and the F4 export both work on the rows now bound.
                Invoices = SourceList;
                GridViewTemplate.Binding(metroInvoiceList, SourceList, this);
                // Outgoing lists hide the response-status column and incoming lists hide the
                // cancel column. BindProductData repeats this after it rebinds the grid.
                if (EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar)
                {
                    // The column lookup is by bound property name, so the bound type must expose
                    // CevapDurumu and Iptal for these lines to work.
                    metroInvoiceList.Columns["CevapDurumu"].Visible = false;
                }
                else
                {
                    metroInvoiceList.Columns["Iptal"].Visible = false;
                }
            }
            else
            {
                WelroriaMessage.Show(this, Response.ErrorMessage);
            }
        }
        /// <summary>
        /// Remembers the clicked row index so BindProductData can select the same row again after
        /// it rebinds the invoice grid.
        /// </summary>
        private void metroInvoiceList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero is a header cell, which has no invoice behind it.
            if (SelectedInvoice == null || e.RowIndex < 0) return;
            // Stored before BindProductData, because rebinding the grid loses the current row and
            // the index is the only way back to it.
            SelectRowIndex = e.RowIndex;
            BindProductData(SelectedInvoice);
        }
        /// <summary>
        /// Product lines are fetched lazily. A list row arrives with Urunler null and is reloaded
        /// by its UniqueId on first open. Later calls reuse the loaded lines and make no request.
        /// </summary>
        public void BindProductData(QGetEInvoice invoice)
        {
            // UniqueId must parse as a Guid, otherwise Guid.Parse throws before any request is
            // made.
            if (invoice.Urunler == null)
            {
                // The detail request carries only the invoice Guid, no date range or direction.
                RGetInovice modelQuery = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery
                {
                    EFaturaGuid = Guid.Parse(invoice.UniqueId)
                });
                // A failed detail request leaves invoice.Urunler null, and the binding below still
                // runs with that null list.
                if (modelQuery.Successful)
                {
                    // Only the first returned invoice is used; an empty response leaves the list
                    // row unchanged and unloaded.
                    QGetEInvoice selectedInvoice = modelQuery.Invoices.FirstOrDefault();
                    if (selectedInvoice != null)
                    {
                        // The detail response replaces the list row. These list-level fields are
                        // copied onto it first so the grid keeps showing the values it already
                        // had.
                        selectedInvoice.CevapDurumu = invoice.CevapDurumu;
                        selectedInvoice.GibFaturaNo = invoice.GibFaturaNo;
                        selectedInvoice.Gonderen = invoice.Gonderen;
                        selectedInvoice.GonderenVKN = invoice.GonderenVKN;
                        selectedInvoice.UniqueId = invoice.UniqueId;
                        // The detailed invoice is put at the old row's position so list order and
                        // the remembered row index stay aligned. Invoices is also the source for
                        // F4 export, so the export sees the detailed record.
                        int listIndex = Invoices.IndexOf(invoice);
                        // SelectRowIndex comes from the last double click, so calls that do not
                        // start from a double click reselect that earlier row.
                        int Index = SelectRowIndex;
                        // Rebinding the parameter makes the product binding at the end of the
                        // method use the detailed record's lines instead of the null list.
                        invoice = selectedInvoice;
                        Invoices[listIndex] = invoice;
                        // Rebinding with the same list object refreshes every row, which is why
                        // the selection and the hidden column must be set again below.
                        GridViewTemplate.Binding(metroInvoiceList, Invoices, this);
                        // Marks the row visually; the current cell is set separately because
                        // Selected alone does not change CurrentRow, and SelectedInvoice reads
                        // CurrentRow.
                        metroInvoiceList.Rows[Index].Selected = true;
                        // A failure to set the current cell after rebinding is ignored, and the
                        // row stays marked as selected.
                        try
                        {
                            metroInvoiceList.CurrentCell = metroInvoiceList.Rows[Index].Cells[0];
                        }
                        catch (Exception)
                        {
                        }
                        if (EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar)
                        {
                            metroInvoiceList.Columns["CevapDurumu"].Visible = false;
                        }
                        else
                        {
                            metroInvoiceList.Columns["Iptal"].Visible = false;
                        }
                    }
                }
                else
                {
                    // The list row stays as it was, so the next double click asks the service
                    // again.
                    WelroriaMessage.Show(this, modelQuery.ErrorMessage);
                }
            }

            // Every product column is read-only except rate, VAT and base-unit quantity. Those
            // three are the only values the user can edit before import.
            GridViewTemplate.Binding(metroProductList, invoice.Urunler, this);
            // Binding may create columns with their default settings, so read-only is reset on
            // each bind before the three editable columns are reopened.
            for (int i = 0; i < metroProductList.Columns.Count; i++)
            {
                metroProductList.Columns[i].ReadOnly = true;
            }
            metroProductList.Columns["Kur"].ReadOnly = false;
            metroProductList.Columns["KDV"].ReadOnly = false;
            metroProductList.Columns["AnaBirimMiktar"].ReadOnly = false;

        }
        /// <summary>
        /// Single dispatcher for F1–F12. Buttons and menu items also reach it through
        /// f5GRUPSEÇToolStripMenuItem_Click. Each key is tested separately, so only the first
        /// matching block's early return ends the handler.
        /// </summary>
        private void frmFaturalar_KeyDown(object sender, KeyEventArgs e)
        {
            // Reloads with the stored range, which F2 may have changed; this is the only key that
            // fetches the list.
            if (e.KeyData == Keys.F1) RefreshData();
            if (e.KeyData == Keys.F2)
            {
                // Shows the shared date picker with both bounds visible.
                QDateControlResponse DateTimes = AddonService.DateControlView.Show(new QDateControlQuery { EndDateVisible = true });
                // A null result means the date picker was cancelled, so the old range is kept.
                // Assigning "refresh" forces TextChanged even when the formatted text would be the
                // same. The list itself is not reloaded until F1.
                if (DateTimes != null)
                {
                    // Both bounds are taken as returned, with no check that the start comes before
                    // the end.
                    StartDate = DateTimes.StartDate;
                    EndDate = DateTimes.EndDate;
                    metroLabelDate.Text = "refresh";
                }
            }
            if (e.KeyData == Keys.F3)
            {
                // F3 only opens the context menu; its items come back here through the shared
                // click handler with their own keys.
                MetroTile metroMenu = metroTileMenu;
                // The menu is positioned relative to the tile, so the tile's own location is used
                // as an offset inside it.
                Point point = new Point(metroMenu.Location.X, metroMenu.Location.Y);
                // Using the tile's location inside the tile puts the menu at the same offset from
                // the tile's corner as the tile has from its panel.
                FaturaMenu.Show(metroTileMenu, point);
            }
            if (e.KeyData == Keys.F4 && AddonService.ExportModule != null)
            {
                // Exports the whole Invoices list, not only the selected rows, using the invoice
                // grid's visible column names as the columns to write.
                AddonService.ExportModule.Export<QGetEInvoice>(Invoices, "", GridViewTemplate.ViewColumnNames(metroInvoiceList), new string[] { "" });
            }
            // Outgoing invoices with an empty response status print as a plain PDF. Every other
            // case prints with the response included. A null EInvoiceQuery takes the incoming branch. A
            // CevapDurumu of null does not equal "" and takes the response variant.
            if (e.KeyData == Keys.F5)
            {
                if (SelectedInvoice == null) return;
                // For example, an outgoing list row with CevapDurumu "" asks for PDF, the same row
                // on an incoming list asks for PDFResponse.
                RGetEInvoiceHtmlResponse EInvoiceHtml = AddonService.EInvoiceOperationModule.GetEInvoiceHtml(new QEInvoiceDetailQuery
                {
                    InvoicePrintType = EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar == true ? SelectedInvoice.CevapDurumu == "" ? EInvoicePrintType.PDF : EInvoicePrintType.PDFResponse : EInvoicePrintType.PDFResponse,
                    UniqueId = SelectedInvoice.UniqueId
                });
                // Process.Start receives the returned path, so the file opens in whatever program
                // the system associates with its extension.
                if (EInvoiceHtml.Successful)
                {
                    // Opens the returned file path with the shell's associated application.
                    Process.Start(EInvoiceHtml.File);
                }
                else
                {
                    WelroriaMessage.Show(this, EInvoiceHtml.ErrorMessage);
                }
            }
            if (e.KeyData == Keys.F6)
            {
                // With no e-invoice module loaded the user gets the module-wait message instead of
                // any action.
                if (AddonService.EInvoiceOperationModule != null)
                {
                    // Accept and reject apply only to incoming invoices. Rejecting needs a
                    // confirmation dialog, while accepting (F7) sends at once. Neither action
                    // reloads the list, and the message tells the user to press F1.
                    if (EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar == true)
                    {
                        WelroriaMessage.Show(this, "Giden faturalar reddedilemez.");
                        return;
                    }
                    // The direction check comes first, so an outgoing list refuses even when no
                    // row is selected.
                    if (SelectedInvoice == null) return;

                    // Only OK sends the request; any other dialog result does nothing and shows no
                    // message.
                    if (WelroriaMessage.Show(this, "Fatura reddedilecektir. Kabul ediyormusunuz?", "Bilgi") == DialogResult.OK)
                    {
                        // The reason text is fixed, and the user cannot enter their own.
                        REInvoiceAcceptReject InvoiceAcceptReject = AddonService.EInvoiceOperationModule.AcceptReject(new QEInvoiceAcceptRejectQuery
                        {
                            Accept = false,
                            ReasonDescription = "RED",
                            UniqueId = SelectedInvoice.UniqueId
                        });

                        if (InvoiceAcceptReject.Successful)
                        {
                            WelroriaMessage.Show(this, "İşlem reddedildi. Güncel verileri görmek için listeyi yenilemelisiniz.");
                        }
                        else
                        {
                            WelroriaMessage.Show(this, InvoiceAcceptReject.ErrorMessage);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_ModuleWait);
                }
            }
            if (e.KeyData == Keys.F7)
            {
                // Same checks and order as F6, without the confirmation dialog.
                if (AddonService.EInvoiceOperationModule != null)
                {
                    if (EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar == true)
                    {
                        WelroriaMessage.Show(this, "Giden faturalar onaylanamaz.");
                        return;
                    }
                    if (SelectedInvoice == null) return;

                    // Sends an accept for the selected invoice with the fixed reason "ONAY".
                    REInvoiceAcceptReject InvoiceAcceptReject = AddonService.EInvoiceOperationModule.AcceptReject(new QEInvoiceAcceptRejectQuery
                    {
                        Accept = true,
                        ReasonDescription = "ONAY",
                        UniqueId = SelectedInvoice.UniqueId
                    });

                    if (InvoiceAcceptReject.Successful)
                    {
                        WelroriaMessage.Show(this, "İşlem onaylandı. Güncel verileri görmek için listeyi yenilemelisiniz.");
                    }
                    else
                    {
                        WelroriaMessage.Show(this, InvoiceAcceptReject.ErrorMessage);
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.Message_ModuleWait);
                }
            }

            /**
             * Fatura İçeri alma
             */
            if (e.KeyData == Keys.F8)
            {
                // Import can take up to three service calls. Each retry sends the same invoice and
                // detail plus one extra flag after the user agrees to a dialog. If the user
                // declines, the earlier response is kept, and its error message is what gets shown
                // at the end.
                if (AddonService.EInvoiceOperationModule != null)
                {
                    // With no selected invoice F8 does nothing and shows no message.
                    if (SelectedInvoice != null)
                    {
                        // invoiceDetail stays null when the invoice module is not installed or its
                        // dialog is cancelled. In that case the import runs without user-entered
                        // header data.
                        QInvoice invoiceDetail = null;
                        if (AddonService.InvoiceView != null)
                        {
                            // The responsibility centres are loaded from the e-invoice module and
                            // passed to the invoice dialog as its choices.
                            List<string> MerkezListesi = AddonService.EInvoiceOperationModule.GetirSorumlulukMerkezi();
                            // Both invoice date and shipping date start from the e-invoice date,
                            // and the invoice number starts with a fixed text the user can change
                            // in the dialog.
                            QInvoice CustomInvoice = AddonService.InvoiceView.OpenInvoiceModule(new QInvoice
                            {
                                InvoiceDate = SelectedInvoice.FaturaTarih,
                                ShippingDate = SelectedInvoice.FaturaTarih,
                                InvoiceNumber = "OTOMATİK-OTOMATİK",
                                SorumlulukMerkezleri = MerkezListesi
                            });

                            if (CustomInvoice != null)
                            {
                                invoiceDetail = CustomInvoice;
                            }
                        }
                        // First attempt, with no extra flags; the three checks below read the
                        // flags on this response and decide whether to ask and retry.
                        RImportEInvoice ImportEInvoice = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery
                        {
                            InvoiceDetail = invoiceDetail,
                            GidenFaturalar = EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar,
                            Invoice = SelectedInvoice
                        });

                        // A tax difference means the line unit prices may already include VAT. The
                        // retry asks the service to take the tax out of them.
                        if (ImportEInvoice.VergiFarki)
                        {
                            if (WelroriaMessage.Show(this, "Fatura vergi tutarı kadar farketmektedir. Ürün satırlarındaki " + Resources.Sepet_EFaturaUrun_VergisizFiyatDoviz + " alanı kdv dahil ise devam edin. Faturayı kaydına devam etmek istiyormusunuz?", "Bilgi") == DialogResult.OK)
                            {
                                // The retry carries only the tax flag, so it sends no rounding
                                // acceptance even if that is needed next.
                                ImportEInvoice = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery
                                {
                                    InvoiceDetail = invoiceDetail,
                                    GidenFaturalar = EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar,
                                    Invoice = SelectedInvoice,
                                    UrunBirimFiyatVergiDusurulecek = true
                                });
                            }
                        }

                        // The rounding-difference prompt only appears when no tax difference is
                        // still reported. A VergiFarki answer that the user declined skips
                        // straight to the final message.
                        if (!ImportEInvoice.VergiFarki)
                        {
                            // Asks only when the import failed and reports a nonzero rounding
                            // difference; the amount is shown in the prompt.
                            if (!ImportEInvoice.Successful && ImportEInvoice.FaturaKusuratFarki != 0)
                            {
                                if (WelroriaMessage.Show(this, ImportEInvoice.ErrorMessage + " Fatura'da " + ImportEInvoice.FaturaKusuratFarki + " küsürat farkı bulunmaktadır. Faturayı kaydına devam etmek istiyormusunuz?", "Bilgi") == DialogResult.OK)
                                {
                                    // This retry carries only the rounding flag, so an earlier
                                    // tax-flag retry's flag is not sent again here.
                                    ImportEInvoice = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery
                                    {
                                        InvoiceDetail = invoiceDetail,
                                        GidenFaturalar = EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar,
                                        Invoice = SelectedInvoice,
                                        KusuratFarkiKabulEdiliyor = true
                                    });
                                }
                            }
                        }

                        // No matching product for the customer's currency: the user confirms a
                        // rate, and it is written onto the selected invoice itself. The retry also
                        // accepts rounding differences, so a rounding mismatch does not stop it
                        // again.
                        if (!ImportEInvoice.Successful && ImportEInvoice.CariDovizCinsiEslesenUrunYok)
                        {
                            // The screen starts with the customer's system rate and currency name
                            // from the failed response.
                            ExchangeRateScreen Screen = new ExchangeRateScreen();
                            Screen.Kur = ImportEInvoice.CariSistemKur;
                            Screen.CurrencyName = ImportEInvoice.CariDovizCinsi;
                            if (Screen.ShowDialog() == DialogResult.OK)
                            {
                                // The confirmed rate is written onto the in-memory invoice row, so
                                // it stays on that row for later F8 attempts until the list is
                                // reloaded.
                                SelectedInvoice.FaturaKur = Screen.Kur;
                                // This request sends KusuratFarkiKabulEdiliyor but not
                                // UrunBirimFiyatVergiDusurulecek, even if the user accepted the
                                // tax retry earlier.
                                ImportEInvoice = AddonService.EInvoiceOperationModule.ImportEInvoice(new QImportEInvoiceQuery
                                {
                                    InvoiceDetail = invoiceDetail,
                                    GidenFaturalar = EInvoiceQuery != null && EInvoiceQuery.GidenFaturalar,
                                    Invoice = SelectedInvoice,
                                    KusuratFarkiKabulEdiliyor = true
                                });
                            }
                        }

                        // Whichever response came last decides the message, whether from the first
                        // call or from a retry.
                        if (ImportEInvoice.Successful)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, ImportEInvoice.ErrorMessage);
                        }
                    }
                }
            }
            if (e.KeyData == Keys.F9)
            {
                // Needs both the product module and a current product row; otherwise F9 does
                // nothing and shows no message.
                if (AddonService.ProductModule != null && SelectedProduct != null)
                {
                    // The product search starts with the first three space-separated words of the
                    // line name. For example, "Kablo NYM 3x2,5 100m" searches "Kablo NYM 3x2,5".
                    // Consecutive spaces produce empty words, and those count toward the three.
                    string ProductName = "";
                    if (SelectedProduct.UrunAdi != null && SelectedProduct.UrunAdi.Length > 0)
                    {
                        // Split on single spaces keeps empty entries, so "A  B C" yields "A", "",
                        // "B" and searches "A  B".
                        string[] ProductNames = SelectedProduct.UrunAdi.Split(' ');
                        int Index = 0;
                        foreach (string Name in ProductNames)
                        {
                            ProductName = ProductName + Name + " ";
                            Index++;
                            // Index reaches 3 after the third word, so at most three words are
                            // appended.
                            if (Index > 2) break;
                        }
                        ProductName = ProductName.TrimEnd();
                    }
                    // SelectedProduct being non-null means CurrentRow exists, so its index can be
                    // saved before the search dialog changes focus.
                    CurrentRowIndex = metroProductList.CurrentRow.Index;
                    RProductSearch SelectProduct = AddonService.ProductModule.ProductList(ProductName, QListType.Normal, -1);
                    // A null search result means no product was chosen. The grid is still rebound
                    // and the selection restored below.
                    if (SelectProduct != null)
                    {
                        // The one chosen product is matched to every selected row, not only the
                        // current one.
                        foreach (DataGridViewRow selectedRow in metroProductList.SelectedRows)
                        {
                            // The bound item is the same object held in SelectedInvoice.Urunler,
                            // so the changes below land in that list.
                            QGetEInvoiceProduct product = selectedRow.DataBoundItem as QGetEInvoiceProduct;

                            // Lines without a supplier product code are matched by their product
                            // name instead, and the supplier is identified by the sender's tax
                            // number.
                            REFaturaTedarikciUrunEslestir ProductResponse = AddonService.EInvoiceOperationModule.TedarikciUrunEslestir(new QEFaturaTedarikciUrunEslestir
                            {
                                TedarikciUrunKodu = (product.TedarikciUrunKodu == null || product.TedarikciUrunKodu.Length == 0) ? product.UrunAdi : product.TedarikciUrunKodu,
                                TedarikciVKN = SelectedInvoice.GonderenVKN,
                                UrunKodu = SelectProduct.ProductCode
                            });

                            if (ProductResponse.Successful)
                            {
                                // The product's registered currency, rate, buying cost and base
                                // unit are copied onto the line from the matching response.
                                product.KayitliDoviz = ProductResponse.ProductCurrency;
                                product.KayitliDovizKur = ProductResponse.ProductCurrencyRate;
                                product.VergisizKartMaliyetiDoviz = ProductResponse.ProductBuyingCurrency;
                                product.AnaBirim = ProductResponse.ProductUnit;

                                // When the product's registered currency differs from the line
                                // currency, the registered rate is used. Otherwise the invoice's
                                // own rate is used.
                                if (product.KayitliDoviz != product.Doviz)
                                {
                                    product.Kur = product.KayitliDovizKur;
                                }
                                else
                                {
                                    product.Kur = product.FaturaDovizKuru;
                                }

                                // The matched name comes from the service response while the code
                                // comes from the search result.
                                product.EslesmisUrunAdi = ProductResponse.ProductName;
                                product.UrunKodu = SelectProduct.ProductCode;
                            }
                            else
                            {
                                // This message names the current row's supplier code even when the
                                // failing row is another selected row.
                                WelroriaMessage.Show(this, SelectedProduct.TedarikciUrunKodu + " " + ProductResponse.ErrorMessage);
                            }

                        }
                    }

                    // Rebinding from Urunler makes the updated line objects appear in the grid.
                    GridViewTemplate.Binding(metroProductList, SelectedInvoice.Urunler, this);

                    // The row index was saved before the search dialog, so the same row is
                    // reselected after rebinding.
                    if (CurrentRowIndex != null)
                    {
                        // The saved index still points at the same line, because the product list
                        // order is not changed by matching.
                        metroProductList.Rows[CurrentRowIndex.Value].Selected = true;
                        try
                        {
                            metroProductList.CurrentCell = metroProductList.Rows[CurrentRowIndex.Value].Cells[0];
                        }
                        catch (Exception)
                        {
                        }
                        // Cleared so a later rebind does not reuse a stale row.
                        CurrentRowIndex = null;
                    }
                }
            }
            if (e.KeyData == Keys.F10)
            {
                // F10 does nothing when the e-invoice module is missing.
                if (AddonService.EInvoiceOperationModule != null)
                {
                    if (AddonService.CustomerModule != null)
                    {
                        // Prefills a customer card from the sender fields so a supplier account
                        // can be created or edited to match the invoice.
                        QEditCustomer CustomerAdd = new QEditCustomer
                        {
                            Adres = SelectedInvoice.GonderenAdres,
                            Il = SelectedInvoice.GonderenIl,
                            Ilce = SelectedInvoice.GonderenIlce,
                            Mail = SelectedInvoice.GonderenEposta,
                            Phone = SelectedInvoice.GonderenTelefon,
                            Unvan = SelectedInvoice.Gonderen,
                            VergiDairesi = SelectedInvoice.GonderenVD,
                            VergiNumarasi = SelectedInvoice.GonderenVKN
                        };

                        // Opens the customer editor with the prefilled card; this form does not
                        // read any result from it.
                        AddonService.CustomerModule.EditCustomer(CustomerAdd);
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                    }
                }
            }
            if (e.KeyData == Keys.F11)
            {
                if (AddonService.CustomerModule != null)
                {
                    // Opens the customer search and returns the chosen account, or null when
                    // nothing is chosen.
                    VIEW_CARI SelectedCustomer = AddonService.CustomerModule.ShowSearch();
                    if (SelectedCustomer != null)
                    {
                        // Only the sender title on the in-memory row changes. The service is not
                        // called here.
                        SelectedInvoice.Gonderen = SelectedCustomer.Unvan;
                    }
                }
                else
                {
                    // Without the customer module the user is told the module is not installed.
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }

            if (e.KeyData == Keys.F12)
            {
                if (AddonService.StoreModule != null)
                {
                    // Opens the store picker with no starting selection; both the response and its
                    // SelectStore must be non-null to continue.
                    StoreResponse SelectStore = AddonService.StoreModule.OpenModule(null);
                    if (SelectStore != null)
                    {
                        if (SelectStore.SelectStore != null)
                        {
                            // The first button text means all lines and is compared below by
                            // value, so the dialog must return exactly this text for "all".
                            List<string> Buttons = new List<string> { "TÜMÜ", "SEÇİLİ" };
                            // With a single product line the prompt is skipped and "all" applies.
                            // Any answer other than "TÜMÜ" is treated as the selected row only.
                            string SelectButton = SelectedInvoice.Urunler.Count > 1 ? AddonService.OptionsView.OpenDynamicOptions(Buttons) : Buttons[0];
                            if (SelectButton == Buttons[0])
                            {
                                foreach (QGetEInvoiceProduct product in SelectedInvoice.Urunler)
                                {
                                    // Every product line of the invoice gets the chosen store,
                                    // whatever rows are selected.
                                    product.Depo = SelectStore.SelectStore;
                                }
                            }
                            else
                            {
                                // Only the current product row changes, even when several rows are
                                // selected.
                                SelectedProduct.Depo = SelectStore.SelectStore;
                            }
                            // Urunler is already loaded at this point, so this only rebinds the
                            // product grid. The invoice is not fetched again.
                            BindProductData(SelectedInvoice);
                        }
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                }
            }
        }

        /// <summary>
        /// Prints the browser's page once it has finished loading.
        /// </summary>
        private void myWebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            browser.Print();
        }

        /// <summary>
        /// Setting Text inside this handler raises TextChanged again. The inequality check ends
        /// that second pass, because the text already matches. Any text other than the formatted
        /// range, such as "refresh", is replaced.
        /// </summary>
        private void metroLabelDate_TextChanged(object sender, EventArgs e)
        {
            if (StartDate.HasValue || EndDate.HasValue)
            {
                // The dates use the current culture's short date pattern, so the label text varies
                // with regional settings.
                string Value = string.Format("Tarih : {0}-{1}", StartDate.Value.ToShortDateString(), EndDate.Value.ToShortDateString());
                if (metroLabelDate.Text != Value)
                {
                    metroLabelDate.Text = Value;
                }
            }
        }

        /// <summary>
        /// Shared click handler for tiles and menu items. Each control's Tag must be a Keys name
        /// such as "F5" that KeysConverter can parse, and it is replayed through the KeyDown
        /// handler.
        /// </summary>
        private void f5GRUPSEÇToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // KeysConverter turns a Tag such as "F8" into Keys.F8, so each tile or menu item acts
            // exactly like its key.
            KeysConverter kc = new KeysConverter();

            KeyEventArgs args = null;
            var action = sender;
            // Buttons and menu items are checked separately; when a sender matches both, the menu
            // item branch runs last and its Tag wins.
            if (sender is Button)
            {
                Button buttonSender = (Button)sender;
                args = new KeyEventArgs((Keys)kc.ConvertFromString(buttonSender.Tag.ToString()));
            }
            if (action is ToolStripMenuItem)
            {
                ToolStripMenuItem itemSender = (ToolStripMenuItem)sender;
                args = new KeyEventArgs((Keys)kc.ConvertFromString(itemSender.Tag.ToString()));
            }

            // The form is passed as sender; the KeyDown handler reads only KeyData, so the sender
            // does not change what runs.
            frmFaturalar_KeyDown(this, args);
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds components that need disposing with the form, such as the context menu created
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Besides layout, this wires the double click, the form KeyDown, the label TextChanged and
        /// every tile and menu Click handler, and sets each Tag string the shared click handler
        /// converts into a key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaturalar));
            this.metroInvoiceList = new MetroFramework.Controls.MetroGrid();
            this.FaturaMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.f10CARİOLUŞTURToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f11CARİSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.btnListele = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroLabelDate = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroTileMenu = new MetroFramework.Controls.MetroTile();
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.metroInvoiceList)).BeginInit();
            this.FaturaMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroInvoiceList
            // 
            this.metroInvoiceList.AccessibleDescription = "\"";
            this.metroInvoiceList.AllowUserToAddRows = false;
            this.metroInvoiceList.AllowUserToDeleteRows = false;
            this.metroInvoiceList.AllowUserToOrderColumns = true;
            this.metroInvoiceList.AllowUserToResizeRows = false;
            this.metroInvoiceList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroInvoiceList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.metroInvoiceList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroInvoiceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroInvoiceList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroInvoiceList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroInvoiceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroInvoiceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroInvoiceList.ContextMenuStrip = this.FaturaMenu;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroInvoiceList.DefaultCellStyle = dataGridViewCellStyle10;
            this.metroInvoiceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroInvoiceList.EnableHeadersVisualStyles = false;
            this.metroInvoiceList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroInvoiceList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroInvoiceList.Location = new System.Drawing.Point(20, 162);
            this.metroInvoiceList.Name = "metroInvoiceList";
            this.metroInvoiceList.ReadOnly = true;
            this.metroInvoiceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroInvoiceList.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.metroInvoiceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroInvoiceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroInvoiceList.Size = new System.Drawing.Size(839, 405);
            this.metroInvoiceList.TabIndex = 19;
            this.metroInvoiceList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroInvoiceList_CellDoubleClick);
            // 
            // FaturaMenu
            // 
            this.FaturaMenu.AccessibleDescription = "\"";
            this.FaturaMenu.Font = new System.Drawing.Font("Segoe UI", 30F);
            this.FaturaMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.FaturaMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem4,
            this.f10CARİOLUŞTURToolStripMenuItem,
            this.f11CARİSEÇToolStripMenuItem,
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem});
            this.FaturaMenu.Name = "datagridColum";
            this.FaturaMenu.ShowCheckMargin = true;
            this.FaturaMenu.Size = new System.Drawing.Size(672, 490);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(671, 58);
            this.toolStripMenuItem2.Tag = "F5";
            this.toolStripMenuItem2.Text = "F5 : GÖRÜNTÜLE";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AccessibleDescription = "\"";
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(671, 58);
            this.toolStripMenuItem1.Tag = "F6";
            this.toolStripMenuItem1.Text = "F6 : REDDET";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.AccessibleDescription = "\"";
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(671, 58);
            this.toolStripMenuItem3.Tag = "F7";
            this.toolStripMenuItem3.Text = "F7 : ONAYLA";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(671, 58);
            this.toolStripMenuItem5.Tag = "F8";
            this.toolStripMenuItem5.Text = "F8 : İÇERİYE AL";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(671, 58);
            this.toolStripMenuItem4.Tag = "F9";
            this.toolStripMenuItem4.Text = "F9 : ÜRÜN EŞLEŞTİR";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // f10CARİOLUŞTURToolStripMenuItem
            // 
            this.f10CARİOLUŞTURToolStripMenuItem.Name = "f10CARİOLUŞTURToolStripMenuItem";
            this.f10CARİOLUŞTURToolStripMenuItem.Size = new System.Drawing.Size(671, 58);
            this.f10CARİOLUŞTURToolStripMenuItem.Tag = "F10";
            this.f10CARİOLUŞTURToolStripMenuItem.Text = "F10 : CARİ OLUŞTUR/DÜZENLE";
            this.f10CARİOLUŞTURToolStripMenuItem.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // f11CARİSEÇToolStripMenuItem
            // 
            this.f11CARİSEÇToolStripMenuItem.Name = "f11CARİSEÇToolStripMenuItem";
            this.f11CARİSEÇToolStripMenuItem.Size = new System.Drawing.Size(671, 58);
            this.f11CARİSEÇToolStripMenuItem.Tag = "F11";
            this.f11CARİSEÇToolStripMenuItem.Text = "F11 : CARİ EŞLEŞTİR";
            this.f11CARİSEÇToolStripMenuItem.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = "\"";
            this.panel1.Controls.Add(this.metroProductList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(20, 567);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(839, 181);
            this.panel1.TabIndex = 18;
            // 
            // metroProductList
            // 
            this.metroProductList.AccessibleDescription = "\"";
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.metroProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.metroProductList.ContextMenuStrip = this.FaturaMenu;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = dataGridViewCellStyle13;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.Location = new System.Drawing.Point(0, 0);
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(839, 181);
            this.metroProductList.TabIndex = 22;
            // 
            // btnListele
            // 
            this.btnListele.AccessibleDescription = "NULL";
            this.btnListele.AccessibleName = "NULL";
            this.btnListele.ActiveControl = null;
            this.btnListele.Location = new System.Drawing.Point(3, 3);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(138, 94);
            this.btnListele.TabIndex = 4;
            this.btnListele.Tag = "F1";
            this.btnListele.Text = "F1 : Listele";
            this.btnListele.UseSelectable = true;
            this.btnListele.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "NULL";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(3, 103);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(138, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F2";
            this.metroTile1.Text = "F2 : Tarih Seç";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "NULL";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(3, 303);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(138, 94);
            this.metroExcel.TabIndex = 7;
            this.metroExcel.Tag = "F4";
            this.metroExcel.Text = "F4 : Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // metroLabelDate
            // 
            this.metroLabelDate.AccessibleDescription = "\"";
            this.metroLabelDate.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabelDate.FontSizeW = 18F;
            this.metroLabelDate.Location = new System.Drawing.Point(3, 0);
            this.metroLabelDate.Name = "metroLabelDate";
            this.metroLabelDate.Size = new System.Drawing.Size(363, 32);
            this.metroLabelDate.TabIndex = 3;
            this.metroLabelDate.Text = "Tarih : 24:06:2016 15:29 - 25.06.2016 15:29";
            this.metroLabelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabelDate.TextChanged += new System.EventHandler(this.metroLabelDate_TextChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AccessibleDescription = "\"";
            this.flowLayoutPanel2.Controls.Add(this.metroLabelDate);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(20, 60);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(839, 102);
            this.flowLayoutPanel2.TabIndex = 16;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AccessibleDescription = "\"";
            this.flowLayoutPanel1.Controls.Add(this.btnListele);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroTileMenu);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(859, 60);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(145, 688);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // metroTileMenu
            // 
            this.metroTileMenu.AccessibleDescription = "NULL";
            this.metroTileMenu.AccessibleName = "NULL";
            this.metroTileMenu.ActiveControl = null;
            this.metroTileMenu.Location = new System.Drawing.Point(3, 203);
            this.metroTileMenu.Name = "metroTileMenu";
            this.metroTileMenu.Size = new System.Drawing.Size(138, 94);
            this.metroTileMenu.TabIndex = 6;
            this.metroTileMenu.Tag = "F3";
            this.metroTileMenu.Text = "F3 : Menü";
            this.metroTileMenu.UseSelectable = true;
            this.metroTileMenu.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem
            // 
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem.Name = "f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem";
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem.Size = new System.Drawing.Size(671, 58);
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem.Tag = "F12";
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem.Text = "F12 : ÜRÜN DEPO EŞLEŞTİR";
            this.f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem.Click += new System.EventHandler(this.f5GRUPSEÇToolStripMenuItem_Click);
            // 
            // frmFaturalar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroInvoiceList);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmFaturalar";
            this.Text = "Faturalar";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFaturalar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.metroInvoiceList)).EndInit();
            this.FaturaMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Read-only, full-row invoice grid; its current row drives SelectedInvoice and it shares
        /// FaturaMenu with the product grid.
        /// </summary>
        private MetroFramework.Controls.MetroGrid metroInvoiceList;
        private ContextMenuStrip FaturaMenu;
        private Panel panel1;
        private MetroFramework.Controls.MetroTile btnListele;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroLabel metroLabelDate;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroTileMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Product grid; unlike the invoice grid it is not read-only at control level, so the
        /// columns BindProductData reopens stay editable.
        /// </summary>
        private MetroFramework.Controls.MetroGrid metroProductList;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Row index from the last invoice double click, used by BindProductData to restore the
        /// selection after rebinding.
        /// </summary>
        private int SelectRowIndex;
        /// <summary>
        /// Product row saved by F9 before the search dialog; null whenever no restore is pending.
        /// </summary>
        private int? CurrentRowIndex;
        private ToolStripMenuItem f10CARİOLUŞTURToolStripMenuItem;
        private ToolStripMenuItem f11CARİSEÇToolStripMenuItem;
        private ToolStripMenuItem f12ÜRÜNDEPOEŞLEŞTİRToolStripMenuItem;
    }
}
