/*
 * Fills the document detail form from a QDetailReport. RefreshData binds the documents grid and
 * flags rows with a tax-check value. Four caption labels each keep a dash-joined list of document
 * type names in their Tag, and CalculateCount turns each list into a document count. It then sums
 * payments by kind, converted with Kur, and groups the payments into PaymentDetail rows. Any
 * remaining types are counted under metroLabel5. Refresh stores UI state in property, fetches the
 * report behind a wait screen, and calls RefreshData only when the fetch succeeds.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Templates;
using Welroria.Business.Types;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        void RefreshData(QDetailReport report)
        {
            var documents = report.Documents;
            // Collects every type name claimed by labels 1 to 4, so that the types left over can
            // be counted as "other" at the end.
            List<string> DocumentsType = new List<string>();

            GridViewTemplate.Binding<DocumentDetail>(metroDocumentDetail, documents, this);

            #region Vergi Kontrolü
            // The VergiKontrol column is moved first and shown only when at least one document has
            // a non-empty value there.
            if (documents.Where(a => a.VergiKontrol != "").Count() > 0)
            {
                metroDocumentDetail.Columns["VergiKontrol"].DisplayIndex = 0;
                metroDocumentDetail.Columns["VergiKontrol"].Visible = true;

                // row advances in step with the enumeration, so Rows[row] is the same row as item.
                var row = 0;

                foreach (DataGridViewRow item in metroDocumentDetail.Rows)
                {
                    var q = item.DataBoundItem as DocumentDetail;
                    if (q.VergiKontrol != "")
                    {
                        metroDocumentDetail.Rows[row].Cells["VergiKontrol"].Style.BackColor = Color.Red;
                        metroDocumentDetail.Rows[row].Cells["VergiKontrol"].Style.ForeColor = Color.White;
                    }
                    row++;
                }
            }
            #endregion

            #region Evrak Sayısı
            // Each Tag is a dash-joined list of type names. The Aggregate calls leave a trailing
            // dash, for example "A-B-", and CalculateCount skips the resulting empty piece.
            metroLabel1.Tag = Resources.EvrakTurleri_SatisFaturasi + "-" + Resources.EvrakTurleri_SatisIrsaliyesi + "-" + Resources.EvrakTurleri_SatisFisi;
            metroLabel2.Text = "ALIM";
            metroLabel2.Tag = Resources.EvrakTurleri_AlisFaturasi + "-" + Resources.EvrakTurleri_AlimIrsaliye;

            metroLabel3.Text = "TAHSiLAT";
            metroLabel3.Tag = Document.TahsilatTurleri.Aggregate("", (a, b) => a + b + "-");

            metroLabel4.Text = "ÖDEME";
            metroLabel4.Tag = Document.OdemeTurleri.Aggregate("", (a, b) => a + b + "-");

            // Free documents are output documents that either have a positive discount with a zero
            // total or set BedelsizVar. If any exist they take over label 4. Otherwise a set
            // ProductCode switches labels 3 and 4 to production and transfer types.
            var bedelsiz = report.Documents.Where(r => EVRAK.DocumentOutput(Document.GetDocument(r.DocumentType), false) && ((r.Total_Discount > 0 && r.Total == 0) || r.BedelsizVar)).ToList();

            if (bedelsiz.Count > 0)
            {
                metroLabel4.Text = "BEDELSİZ";
                metroLabel4.Tag = metroLabel4.Text;
            }
            else
            {
                if (property.ProductCode != null)
                {
                    metroLabel3.Text = "ÜRETİM";
                    metroLabel3.Tag = Document.GetDocumentName(EVRAK_TURLERI.URETIM_FISI, false);
                    metroLabel4.Text = "TRANSFER";
                    metroLabel4.Tag = Document.GetDocumentName(EVRAK_TURLERI.DEVIR_FISI, false);
                }
            }

            metroLabelAlisveris.Text = CalculateCount(metroLabel1.Tag.ToString(), report).ToString();
            metroLabelAlim.Text = CalculateCount(metroLabel2.Tag.ToString(), report).ToString();
            // The grand count covers all documents except those typed "Z Rapor".
            metroLabelToplam.Text = report.Documents.Where(x => x.DocumentType != "Z Rapor").ToList().Count.ToString();
            metroLabelTahsilat.Text = CalculateCount(metroLabel3.Tag.ToString(), report).ToString();
            // With free documents present, the count is the size of the bedelsiz list rather than
            // a match against label 4's Tag.
            metroLabelOdeme.Text = bedelsiz.Count > 0 ? bedelsiz.Count.ToString() : CalculateCount(metroLabel4.Tag.ToString(), report).ToString();

            // controls pairs a count label with its caption. A non-zero purchase count moves the
            // pair to the collection slot. If that slot is zero, it is reused for SAYIM. Example:
            // Alim "3", Tahsilat "0", two SAYIM documents gives metroLabel3 the caption SAYIM and
            // metroLabelTahsilat the text "2".
            Control[] controls = { metroLabelAlim, metroLabel2 };
            if (controls[0].Text != "0")
            {
                controls[0] = metroLabelTahsilat;
                controls[1] = metroLabel3;
            }
            if (controls[0].Text == "0")
            {
                string tag = "SAYIM-KESİNLEŞMEMİŞ SAYIM";
                string count = CalculateCount(tag, report).ToString();
                if (count != "0")
                {
                    controls[1].Text = "SAYIM";
                    controls[1].Tag = tag;
                    controls[0].Text = count;
                }
            }
            #endregion

            // The Tags are split after any relabelling above, so these lists follow the final
            // captions, which may be SAYIM types.
            var TahsilatEvrakTurleri = (metroLabel3.Tag ?? "").ToString().Split('-').ToList();
            var OdemeEvrakTurleri = (metroLabel4.Tag ?? "").ToString().Split('-').ToList();
            var TekToplanacakEvrakTurleri = new List<int>() { 12, 17, 10, 16 };

            var TahsilatOdeme = report.Documents.Where(r => TahsilatEvrakTurleri.Contains(r.DocumentType) || OdemeEvrakTurleri.Contains(r.DocumentType)).Select(r => r.DocumentId).Distinct().ToList();
            // Selects documents whose payments sum to zero after Total*Kur, including documents
            // that have no payments at all.
            var ToplamTutarToplanacakEvrakId = report.Documents.Where(a => report.Payments.Where(ps => ps.EvrakId == a.DocumentId).Sum(ps => ps.Total * ps.Kur) == 0).Select(a => a.DocumentId).ToList();
            var TekToplanacakEvrakId = report.Documents.Where(a => TekToplanacakEvrakTurleri.Contains(a.DocumentTypeId)).Select(a => a.DocumentId).ToList();

            // Sums the positive Cari amounts, times Kur, of payments whose EvrakId is not one of
            // the collection or payment documents.
            var TahsilatOdemeEvraksiz = report.Payments.Where(r => !TahsilatOdeme.Contains(r.EvrakId) && r.Cari > 0).Sum(x1 => x1.Cari * x1.Kur);
            var PuanKasaKodu = Translate.ToInt(Services.AppServices.ParametreService.PuanKasaKodu);

            // A zero code becomes -1, so payments with KasaId 0 still count toward the cash total
            // below.
            if (PuanKasaKodu == 0)
            {
                PuanKasaKodu = -1;
            }

            metroNakit.Text = Translate.ToTotalToString(report.Payments.Where(a => a.KasaId != PuanKasaKodu).Sum(x1 => x1.Nakit * x1.Kur));
            metroKredi.Text = Translate.ToTotalToString(report.Payments.Sum(x1 => x1.Kredi * x1.Kur));
            metroCariHesap.Text = Translate.ToTotalToString(TahsilatOdemeEvraksiz);
            metroLabel13.Text = Translate.ToTotalToString(report.Payments.Sum(x1 => x1.Banka * x1.Kur));

            // When property's type is null, or SafeRun or CustomerBalanceRun is true, there are
            // two cases. If at least one document is not a free output document, the result is the
            // totals of zero-paid documents outside TekToplanacakEvrakId plus all four payment
            // amounts times Kur for the other documents. If every document is free, it is the sum
            // of Total_Discount. In all remaining cases it is the plain sum of Total.
            metroToplamlar.Text = (property?.DocumentType == null || EVRAK.SafeRun((EVRAK_TURLERI)property.DocumentType) || EVRAK.CustomerBalanceRun((EVRAK_TURLERI)property.DocumentType)) ? (report.Documents.Where(r => EVRAK.DocumentOutput(Document.GetDocument(r.DocumentType), false) && r.Total == 0 && r.Total_Discount > 0).ToList().Count != report.Documents.ToList().Count ? Translate.ToTotalToString(report.Documents.Where(r => ToplamTutarToplanacakEvrakId.Contains(r.DocumentId) && !TekToplanacakEvrakId.Contains(r.DocumentId)).Sum(a => a.Total) + report.Payments.Where(a => !ToplamTutarToplanacakEvrakId.Contains(a.EvrakId) && !TekToplanacakEvrakId.Contains(a.EvrakId)).Sum(x => (x.Nakit + x.Kredi + x.Banka + x.Cari) * x.Kur)) : Translate.ToTotalToString(report.Documents.Sum(r => r.Total_Discount))) : Translate.ToTotalToString(report.Documents.Sum(a => a.Total));

            // Anonymous types compare by value, so Distinct yields one key per Kasa, Taksit, Vade
            // and Kur combination. The loop below sums Cari, Kredi and Nakit per key.
            var toplamlarDetay = report.Payments.Select(x => new { x.Kasa, x.Taksit, x.Vade, x.Kur }).Distinct().ToList();

            paymentDetail = new List<PaymentDetail>();

            if (property != null)
            {
                // Any value in HazirDegerler_SadeceGirisCikis overrides the earlier result with
                // the plain document total.
                if (property.HazirDegerler_SadeceGirisCikis.HasValue)
                {
                    metroToplamlar.Text = Translate.ToTotalToString(report.Documents.Sum(a => a.Total));
                }
            }

            foreach (var q in toplamlarDetay)
            {
                var payments = report.Payments.Where(a => a.Kasa == q.Kasa && a.Vade == q.Vade && a.Taksit == q.Taksit && a.Kur == q.Kur).ToList();
                paymentDetail.Add(new PaymentDetail()
                {
                    Kur = q.Kur,
                    Cari = payments.Sum(x => x.Cari),
                    Taksit = q.Taksit,
                    Kasa = q.Kasa,
                    Kredi = payments.Sum(x => x.Kredi),
                    Nakit = payments.Sum(x => x.Nakit),
                    Vade = q.Vade,
                });
            }

            GridViewTemplate.Binding<PaymentDetail>(metroOdemeler, paymentDetail, this);

            // Shows the first payment column with two decimals.
            metroOdemeler.Columns[0].DefaultCellStyle.Format = "N2";

            DocumentsType.AddRange(metroLabel1.Tag.ToString().Split('-'));
            DocumentsType.AddRange(metroLabel2.Tag.ToString().Split('-'));
            DocumentsType.AddRange(metroLabel3.Tag.ToString().Split('-'));
            DocumentsType.AddRange(metroLabel4.Tag.ToString().Split('-'));

            // Computed only while the Tag is null. Refresh clears it before every reload, so it
            // lists the report's types that labels 1 to 4 do not claim.
            if (metroLabel5.Tag == null)
            {
                var evraklar = report.Documents.Select(x => x.DocumentType).ToList();
                var otherDocumentName = evraklar.Where(x => !DocumentsType.Contains(x)).Distinct().ToList();
                var DocumentOtherName = "";
                otherDocumentName.ForEach(x => DocumentOtherName += $"{x}-");
                metroLabel5.Tag = DocumentOtherName;
            }

            metrolblDiger.Text = CalculateCount(metroLabel5.Tag.ToString(), report).ToString();
        }

        /// <summary>
        /// Adds, for each non-empty dash-separated piece, the number of documents whose
        /// DocumentType equals it exactly. A repeated piece is counted twice. Example: "A-B-" with
        /// two A and one B returns 3.
        /// </summary>
        private int CalculateCount(string text, QDetailReport report)
        {
            int count = 0;

            text.Split('-').ToList().ForEach(x =>
            {
                if (x.Length > 0)
                {
                    count += report.Documents.Where(x1 => x1.DocumentType == x).Count();
                }
            });

            return count;
        }

        private void Refresh()
        {
            Wait.Show();

            metroLabel5.Tag = null;
            // OdemeKapali is true whenever metroSag does not read ">".
            property.OdemeKapali = metroSag.Text != ">";
            property.DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroDocumentDetail);
            Report = Reports.DocumentDetailReport(property);
            // The wait screen closes before the result is checked, so it is gone on both success
            // and failure.
            Wait.Close();

            if (Report.Successful)
            {
                Rapor_CariId = Report.Cari_Id;
                metroDate.Enabled = Report.DateEnabled;
                RefreshData(Report);
            }
            else
            {
                // On failure only a non-blank message is shown, and the grids keep their earlier
                // data.
                if (!string.IsNullOrWhiteSpace(Report.ErrorMessage))
                {
                    WelroriaMessage.Show(this, Report.ErrorMessage);
                }
            }
        }
    }
}
