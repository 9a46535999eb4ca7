/*
 * Runs the menu commands of the document detail grid: cancelling the selected documents, printing
 * an account statement and a route-end report, setting list filters, and recording payments for
 * the selected documents against a bank-type account. Filter handlers change fields on `property`;
 * some then call Refresh to reload the grid, while others only set the value. The report handlers
 * turn the grid rows into a DataTable named "Evraklar" and pass it, with a table of header values,
 * to the print addon. Addon modules can be null, so most handlers check the module before calling
 * it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using MetroFramework.Forms;
using System.Linq;
using Welroria.Business.Data;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using Welroria.Modules.ExchangeModule;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Business.Convert;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Infrastructure.Data.Model;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        /// <summary>
        /// Cancels each selected document through EVRAK.Iptal with permission control on. A
        /// single-row run reports its result at once, while a multi-row run counts the outcomes and
        /// shows one summary after the loop.
        /// </summary>
        void toolIptal_Click(object sender, EventArgs e)
        {
            // The number of selected rows sets the confirmation wording and picks single-row or
            // multi-row handling for the whole run.
            var sayac = metroDocumentDetail.SelectedRows.Count;
            string message = "Üstünde olduğunuz evrakı iptal etmek istiyormusunuz?";
            if (sayac > 1)
            {
                message = string.Format("Seçtiğiniz {0} adet evrakı iptal etmek istiyormusunuz?", sayac);
            }

            // Only an OK answer starts cancelling; any other answer leaves the documents as they
            // are.
            if (WelroriaMessage.Show(this, message, "Bilgi") == DialogResult.OK)
            {
                Wait.Show();
                // The progress total matches the row count, and Wait.Line moves forward once per
                // row at the end of each pass.
                Wait.Total = sayac;
                int cancelledCount = 0;
                int failedCount = 0;

                foreach (var item in metroDocumentDetail.SelectedRows)
                {
                    // The row's bound DocumentDetail supplies the id sent to the cancel call.
                    var document = (item as DataGridViewRow).DataBoundItem as Welroria.Business.Reports.Dapper.DocumentDetail;
                    int documentId = document.DocumentId;

                    var cevap = EVRAK.Iptal(new QDeleteDocumentInfo()
                    {
                        DocumentId = documentId,
                        PermissionControl = true
                    });

                    if (cevap.Basarili)
                    {
                        // A single cancelled document refreshes the grid here; multi-row runs
                        // refresh only once, after the loop.
                        if (sayac == 1)
                        {
                            Refresh();
                        }
                        else
                        {
                            // In a multi-row run every row adds to either cancelledCount or failedCount, so
                            // cancelledCount + failedCount always equals sayac. For example, 5 rows with 3
                            // cancelled give cancelledCount = 3 and failedCount = 2.
                            cancelledCount++;
                        }
                    }
                    else if (sayac == 1 && cevap.Mesaj != null && cevap.Mesaj.Length > 0)
                    {
                        // For a single row, a non-empty message from the cancel result is shown as
                        // is; an empty or null message falls through to the generic failure text
                        // below.
                        WelroriaMessage.PopUpMessage(cevap.Mesaj);
                    }
                    else
                    {
                        if (sayac == 1)
                        {
                            WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                        }
                        else
                        {
                            failedCount++;
                        }
                    }
                    Wait.Line++;
                }

                Wait.Close();

                // The summary is built from whichever counts are non-zero. For example, 3
                // cancelled and 2 failed produce both sentences, appended in that order.
                if (sayac > 1)
                {
                    Refresh();
                    message = "";
                    if (cancelledCount > 0)
                    {
                        message = string.Format("{0} adet evrakı başarıyla iptal edildi.", cancelledCount);
                    }
                    if (failedCount > 0)
                    {
                        message += string.Format("{0} adet evrakı iptal edemedi.", failedCount);
                    }

                    WelroriaMessage.Show(this, message);
                }
            }
        }

        /// <summary>
        /// Prints an account statement. The grid rows go in as "Evraklar", and the current
        /// customer's stored values, read by property.CustomerCode, go in as "Cari Sabit Değerler".
        /// Users with screen design permission get the "TEST" variant of the design, e.g.
        /// ...\Designs\CariEkstreTEST.repx instead of CariEkstre.repx.
        /// </summary>
        private void eKSTREGÖNDERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dtEvrak = metroDocumentDetail.ToClass<Welroria.Business.Reports.Dapper.DocumentDetail>().LINQToDataTable();
            dtEvrak.TableName = "Evraklar";
            DataTable dtFirma = new DataTable();

            var cevap = CARILER.Getir(new QCustomerRead() { CariKod = property.CustomerCode });
            if (cevap.Successful)
            {
                dtFirma = cevap.Source.LINQToDataTable();
                dtFirma.TableName = "Cari Sabit Değerler";

                // When the print module is absent after a successful customer read, the handler
                // ends without a message.
                if (AddonService.PrintReportModule != null)
                {
                    QPrintReportResponse printResponse = AddonService.PrintReportModule.Print(new QPrintReportQuery()
                    {
                        CopyNumber = 1,
                        DesignURL = Environment.CurrentDirectory + "\\Designs\\CariEkstre" + (PermissionService.EkranDizaynYetkisi ? "TEST" : "") + ".repx",
                        FormName = "DocumentDetail",
                        PrinterName = "",
                        Tables = new List<DataTable>() { dtFirma, dtEvrak }
                    });

                    if (!printResponse.Successful)
                    {
                        WelroriaMessage.PopUpMessage(printResponse.ErrorMessage);
                    }
                }

            }
            else
            {
                // A failed customer read shows its error, and nothing is printed.
                WelroriaMessage.Show(this, cevap.ErrorMessage);
            }
        }

        /// <summary>
        /// Sets the date range type to GunSon, then runs the F2 key handler so that handler applies
        /// the new range.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            property.DateType = QDateType.GunSon;
            Screen_KeyDown(this, new KeyEventArgs(Keys.F2));
        }

        private void bAĞLIEVRAKLARIGETİRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the flag on each click; this handler does not refresh the grid.
            property.Fatura_UUID_Bos = !property.Fatura_UUID_Bos;
        }

        /// <summary>
        /// Works as a toggle: a set store filter is cleared, otherwise the store picker sets it.
        /// Either way the grid is refreshed.
        /// </summary>
        private void dEPOFİLTRELEToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (property.StoreId != null)
            {
                property.StoreId = null;
            }
            else
            {
                // Without the store module the handler returns before Refresh, so nothing changes.
                if (AddonService.StoreModule == null)
                    return;

                var cevap = AddonService.StoreModule.OpenModule();
                // Only a positive store id is accepted; a null result or a zero id leaves the
                // filter unset.
                if (cevap != null && cevap.SelectStoreId > 0)
                {
                    property.StoreId = cevap.SelectStoreId;
                }
            }

            Refresh();
        }

        private void sADECEGİRİŞLERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the entry/exit filter to 0 without refreshing the grid; the exits handler below
            // sets it to 1.
            property.HazirDegerler_SadeceGirisCikis = 0;
        }

        private void sADECEÇIKIŞLARToolStripMenuItem_Click(object sender, EventArgs e)
        {
            property.HazirDegerler_SadeceGirisCikis = 1;
        }

        /// <summary>
        /// Toggles the sales representative filter the same way as the store filter: it clears a
        /// set value, or takes a positive id from the picker, then refreshes.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (property.PlasiyerId != null)
            {
                property.PlasiyerId = null;
            }
            else
            {
                if (AddonService.SalesRepresentativeView == null)
                    return;

                var cevap = AddonService.SalesRepresentativeView.Show();
                if (cevap != null && cevap.SelectedId > 0)
                {
                    property.PlasiyerId = cevap.SelectedId;
                }
            }
            Refresh();
        }

        /// <summary>
        /// Records payments. The invoice module opens with empty description fields, the current
        /// date and the responsibility center names. If the user confirms, a bank-type account is
        /// chosen, and a transfer record is created for each selected document from its customer to
        /// that account.
        /// </summary>
        private void öDEMEALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.InvoiceView != null)
            {
                var sorumluMerkezi = SORUMLULUK_MERKEZI.Getir();

                var openInvoice = AddonService.InvoiceView.OpenInvoiceModule(new QInvoice()
                {
                    Aciklama5 = "",
                    Aciklama6 = "",
                    Aciklama7 = "",
                    Aciklama8 = "",
                    Aciklama1 = "",
                    Aciklama2 = "",
                    Aciklama3 = "",
                    Aciklama4 = "",
                    InvoiceDate = DateTime.Now,
                    InvoiceDesc = "",
                    InvoiceNumber = "",
                    ShippingDate = DateTime.Now,
                    SorumlulukMerkezleri = sorumluMerkezi.Select(x => x.SorumlulukMerkeziAdi).ToList()
                });

                // A null result means the invoice step was cancelled, so no account is asked for
                // and no records are made.
                if (openInvoice != null)
                {
                    // The bank customer type id is found by its localized type name, and the
                    // search ("*") is limited to that type.
                    int customerType = CARILER.GetCustomerTypeId(Resources.Ekran_Musteri_CariTuru_Banka);
                    var eftCari = AddonService.CustomerModule.ShowSearch(new Welroria.Domain.Model.Model.Customer.QInterfaceShowSearch()
                    {
                        SearchText = "*",
                        CustomerTypeId = customerType
                    });

                    #region Çoklu Evrak Seçilmesi

                    // The returned value is used as the bank account's customer code; an empty or
                    // null result ends the handler without creating anything.
                    if (eftCari != null && eftCari.Length > 0)
                    {
                        int sccount = 0;
                        int merrcount = 0;

                        Wait.Show();

                        // An exception stops the loop at the failing row, but records already
                        // created stay in place. The wait screen still closes, and the summary
                        // below still runs with the counts reached so far.
                        try
                        {
                            int readerIndex = 0;
                            foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
                            {
                                readerIndex++;
                                // The progress text shows the current row over the total selected,
                                // e.g. "2/5".
                                Wait.Message = string.Format("{0}/{1}", readerIndex, metroDocumentDetail.SelectedRows.Count);
                                var document = (item as DataGridViewRow).DataBoundItem as Welroria.Business.Reports.Dapper.DocumentDetail;

                                int paraBirimId = CARILER.GetirCariParaBirimi(document.CariKodu);
                                int eftCariParaBirimId = CARILER.GetirCariParaBirimi(eftCari);
                                QPriceCurrency gecerliParaBirim = PARA_BIRIMI.GetMainCurrency;
                                int aktarilacakParaBirimi = 0;
                                double myKur = 0;

                                // Chooses the currency whose rate is asked for. With main currency
                                // id 1, a document customer in 2 and a bank in 1, the choice is 2.
                                // With a document customer in 1 and a bank in 3, the first test
                                // fails because 1 is the main currency, so 3 is chosen.
                                if (paraBirimId != eftCariParaBirimId && paraBirimId != gecerliParaBirim.Id)
                                {
                                    aktarilacakParaBirimi = paraBirimId;
                                }
                                else
                                {
                                    aktarilacakParaBirimi = eftCariParaBirimId;
                                }

                                // The rate dialog is skipped only when the document customer and
                                // the bank account both use the main currency. If the user cancels
                                // it, myKur stays 0 and the record is still created.
                                if (paraBirimId != eftCariParaBirimId || paraBirimId != gecerliParaBirim.Id || eftCariParaBirimId != gecerliParaBirim.Id)
                                {
                                    TBL_PARA_BIRIMI pb = PARA_BIRIMI.Read(aktarilacakParaBirimi);
                                    if (pb != null)
                                    {
                                        ExchangeRateScreen frmKur = new ExchangeRateScreen();
                                        // The dialog starts with the stored rate of the chosen
                                        // currency, which the user may change.
                                        frmKur.Kur = pb.Kur;
                                        frmKur.CurrencyName = pb.ParaBirimAdi;

                                        if (frmKur.ShowDialog() == DialogResult.OK)
                                        {
                                            myKur = frmKur.Kur;
                                        }
                                    }
                                }

                                #region Virman Evrakı
                                // Moves the document total from the document's customer (KCariKod)
                                // to the bank account (HCariKod). The record is linked to the
                                // document by its Guid and carries the invoice details from the
                                // invoice step.
                                var virmanKont = CARILER.VirmanKaydiOlustur(new QVirmanBilgi()
                                {
                                    Bagli_Evrak_UUID = document.Evrak_Guid,
                                    Kur = myKur,
                                    KCariKod = document.CariKodu,
                                    HCariKod = eftCari,
                                    Tutar = document.Total,
                                    FaturaBilgi = openInvoice
                                });
                                #endregion

                                if (virmanKont.Successful)
                                {
                                    sccount++;
                                }
                                else
                                {
                                    merrcount++;
                                    // Rows whose payment could not be recorded are painted red, so
                                    // the user can find them after the run.
                                    item.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                                    item.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Welroria.Services.LoggingService.Logger.WriteLog(ex, "OdemeAl");
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz + ex.Message);
                        }

                        Wait.Close();

                        // Mixed outcomes report both counts; all successes give the generic
                        // success text. No successes, including an exception before any success,
                        // give the generic failure text.
                        if (sccount > 0 && merrcount > 0)
                        {
                            WelroriaMessage.Show(this, merrcount.ToString() + " evrak ödemesi kayıt edilemedi, " + sccount.ToString() + " evrak ödemesi başarıyla kayıt edildi.");
                        }
                        else if (sccount > 0)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Prints the route-end report. Its header table has one row holding the customer title,
        /// the active branch title and the current time as text. The customer title is empty when
        /// no customer code is set.
        /// </summary>
        private void toolRotaSonuRaporu_Click(object sender, EventArgs e)
        {
            var dtEvrak = metroDocumentDetail.ToClass<Welroria.Business.Reports.Dapper.DocumentDetail>().LINQToDataTable();
            dtEvrak.TableName = "Evraklar";
            DataTable dtFirma = new DataTable();
            dtFirma = new DataTable();

            dtFirma.TableName = "Sabit Değerler";
            string cariAdi = property.CustomerCode != null ? CARILER.GetirUnvan(property.CustomerCode) : "";
            string subeAdi = AppServices.AktifSube.Unvan;
            string tarih = DateTime.Now.ToString();

            dtFirma.Columns.Add("Cari Adı");
            dtFirma.Columns.Add("İşletme Adı");
            dtFirma.Columns.Add("Tarih");
            dtFirma.Rows.Add(new object[] { cariAdi, subeAdi, tarih });


            if (AddonService.PrintReportModule != null)
            {
                QPrintReportResponse printResponse = AddonService.PrintReportModule.Print(new QPrintReportQuery()
                {
                    CopyNumber = 1,
                    DesignURL = Environment.CurrentDirectory + "\\Designs\\Reports\\RotaSonu" + (PermissionService.EkranDizaynYetkisi ? "TEST" : "") + ".repx",
                    FormName = "DocumentDetail",
                    PrinterName = "",
                    Tables = new List<DataTable>() { dtFirma, dtEvrak }
                });

                if (!printResponse.Successful)
                {
                    WelroriaMessage.PopUpMessage(printResponse.ErrorMessage);
                }
            }
            else
            {
                // Unlike the statement report, a missing print module is reported to the user
                // here.
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
            }
        }

        private void dEPOFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the branch filter. A set filter is cleared; otherwise all branches are listed by
        /// name and the picked name is mapped back to an id.
        /// </summary>
        private void şUBEFİLTRELEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (property.SubeId != null)
            {
                property.SubeId = null;
            }
            else
            {
                var read = SUBELER.ReadAll().ToList();

                if (AddonService.OptionsView == null)
                    return;

                if (AddonService.OptionsView != null)
                {
                    var list = read.Select(a => a.Sube_Adi).ToList();
                    var result = AddonService.OptionsView.OpenDynamicOptions(list);

                    if (result != null)
                    {
                        // Name matching takes the first branch with that name, so with duplicate
                        // names the first one wins. An unmatched name yields 0 and clears the
                        // filter.
                        int id = read.Where(a => a.Sube_Adi == result).Select(a => a.Id).FirstOrDefault();
                        if (id > 0)
                        {
                            property.SubeId = id;
                        }
                        else
                        {
                            property.SubeId = null;
                        }
                    }
                }
            }

            Refresh();
        }

        /// <summary>
        /// Runs the F7 key handler, so this menu item and the key do the same thing.
        /// </summary>
        private void cARİSORUMLUToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Screen_KeyDown(this, new KeyEventArgs(Keys.F7));
        }
    }
}
