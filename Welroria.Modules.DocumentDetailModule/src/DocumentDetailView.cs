/*
 * Sets up a form that shows document records in a grid, with product, serial and payment grids,
 * total labels and command menus around it. The constructor runs in a set order. It first builds
 * the controls, then makes the options object non-null and subscribes to the Reports message
 * event. Next it derives the window's title and Name from the filters in the options, and binds
 * the grid to an empty, date-sorted list. Last it applies the configured number format and the
 * permission and add-on visibility rules. Keyboard input is routed through ProcessCmdKey, so the
 * form sees most keys before the focused control does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Reports.Dapper;
using Welroria.Controls.DateControl;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Print;
using Welroria.Business.Reports.Dapper;
using Welroria.Business.Types;
using MetroFramework.Controls;
using Welroria.Business.Data.Dapper;
using Welroria.Business.Operation;
using Welroria.Services.LoggingService;
using Welroria.Modules.ExchangeModule;

namespace Welroria.Modules.DocumentDetailModule
{
    public partial class DocumentDetailView : MetroForm
    {
        private bool AltTusuBasildi = false;
        private QDetailReport Report;
        /// <summary>
        /// Holds the filter options this form was opened with; after the constructor it is never
        /// null.
        /// </summary>
        private QDocumentDetailProperty property;
        private int? Rapor_CariId = null;
        /// <summary>
        /// Is null when the grid has no current row, or when that row's bound item is not a
        /// DocumentDetail.
        /// </summary>
        public DocumentDetail SelectedDocument => metroDocumentDetail.CurrentRow == null ? null : metroDocumentDetail.CurrentRow.DataBoundItem as DocumentDetail;
        public ProductDetail SelectedProduct => metroProductDetail.CurrentRow == null ? null : metroProductDetail.CurrentRow.DataBoundItem as ProductDetail;
        /// <summary>
        /// Collects the DocumentId of each selected grid row, in the order of the grid's
        /// SelectedRows collection; it returns an empty list when nothing is selected and does not
        /// remove duplicate ids.
        /// </summary>
        public List<int> SelectedDocumentId()
        {
            var ret = new List<int>();
            foreach (DataGridViewRow item in metroDocumentDetail.SelectedRows)
            {
                DocumentDetail detail = item.DataBoundItem as DocumentDetail;
                ret.Add(detail.DocumentId);
            }
            return ret;
        }

        DocumentInvoiceBrowser frmBrowser;
        /// <summary>
        /// These detail lists start out empty rather than null, so code that reads them before any
        /// data is loaded sees zero items.
        /// </summary>
        List<ProductDetail> productDetail = new List<ProductDetail>();
        List<CountingDetail> countingDetail = new List<CountingDetail>();
        List<PaymentDetail> paymentDetail = new List<PaymentDetail>();

        /// <summary>
        /// Lets only vertical navigation and volume keys through to normal processing, so the grids
        /// can still scroll. Every other key goes to Screen_KeyDown and is reported as handled, so
        /// it never reaches the focused control. keyData includes modifier bits, so Shift+Down does
        /// not equal Keys.Down and falls into the default branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Down:
                case Keys.Up:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.VolumeDown:
                case Keys.VolumeUp:
                    // Normal processing lets the focused grid move its current row up or down by
                    // one row or one page.
                    return base.ProcessCmdKey(ref msg, keyData);
                default:
                    // Returning true after this call marks the key as consumed, so no control
                    // receives it as ordinary input.
                    Screen_KeyDown(this, new KeyEventArgs(keyData));
                    return true;
            }
        }

        WebBrowser browser = new WebBrowser();

        /// <summary>
        /// None of the control fields below has an initializer, and the constructor calls
        /// InitializeComponent before it touches any of them.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private MetroButton metroButtonEFatura;
        private MetroButton metroYazdir;
        private MetroButton metroDate;
        private MetroGrid metroDocumentDetail;
        private FlowLayoutPanel flowLayoutPanel2;
        private MetroLabel metroLabel1;
        private MetroLabel metroLabel2;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabelAlisveris;
        private MetroLabel metroLabelAlim;
        private MetroLabel metroLabelTahsilat;
        private MetroLabel metroLabel7;
        private MetroLabel metroLabelToplam;
        private MetroLabel metroLabel4;
        private MetroLabel metroLabelOdeme;
        private MetroButton metroExcel;
        private MetroLabel metroNakitLabel;
        private MetroLabel metroLabel6;
        private MetroLabel metroLabel8;
        private MetroLabel metroLabel9;
        private MetroLabel metroNakit;
        private MetroLabel metroKredi;
        private MetroLabel metroCariHesap;
        private MetroLabel metroLabel13;
        private MetroLabel metroLabel14;
        private MetroLabel metroToplamlar;
        private MetroButton metroMenu;
        private ContextMenuStrip GridVisibleColumns;
        private MetroGrid metroOdemeler;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem eVRAKBİLGİDEĞİŞTİRToolStripMenuItem;
        private MetroLabel metroLabel5;
        private MetroLabel metrolblDiger;
        private SplitContainer splitContainer1;
        private MetroGrid metroProductDetail;
        private MetroGrid metroSerial;
        private ToolStripMenuItem sEÇİLENİŞLEMLERİNNUMARASINIHAFIZAYAALToolStripMenuItem;
        private ToolStripMenuItem dETAYLIEKSTREToolStripMenuItem;
        private ToolStripMenuItem üRETİMYAPToolStripMenuItem;
        private ToolStripMenuItem eFATURAYAZDIRToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem gELENEFATURALARToolStripMenuItem;
        private ToolStripMenuItem eFATURAGÖSTERToolStripMenuItem;
        private ToolStripMenuItem eFATURAÖNİZLEMEToolStripMenuItem;
        private ToolStripMenuItem mALİVERİLERİEXCELAKTARToolStripMenuItem;
        private ToolStripMenuItem eFATURAOFFLINEFATURAGÖNDERToolStripMenuItem;
        private ToolStripMenuItem sEÇİLİEFATURALARIGÖNDERToolStripMenuItem;
        private ToolStripMenuItem eFATURADURUMSORGULAMAToolStripMenuItem;
        private MetroButton metroOdemeDetayAktar;
        private MetroButton metroSag;
        private ToolStripMenuItem dETAYLIFORMATToolStripMenuItem;
        private ToolStripMenuItem lUCAToolStripMenuItem;
        private MetroLabel metroDurum;
        private ToolStripMenuItem eFATURAKONTROLToolStripMenuItem;
        private ToolStripMenuItem vARDİYADETAYLARIToolStripMenuItem;
        private ToolStripMenuItem gidenFaturalar;
        private ToolStripMenuItem bELGESEÇVEYATARAToolStripMenuItem;
        private ToolStripMenuItem yAZDIRToolStripMenuItem;
        private ToolStripMenuItem üRÜNDETAYLIFORMATToolStripMenuItem;
        private ToolStripMenuItem tESLİMATONAYToolStripMenuItem;
        private ToolStripMenuItem tESTToolStripMenuItem;
        private ToolStripMenuItem pOSToolStripMenuItem;
        private MetroButton metroFiltre;
        private ContextMenuStrip contextMenuFiltre;
        private ToolStripMenuItem kULLANICIFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem sORUMLULUKMERKEZİFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem eVRAKTÜRÜFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem kAYITTARİHİNEGÖREFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem eVRAKTARİHİNEGÖREFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem kONTROLTARİHİNEGÖREFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem pLASİYERSEÇToolStripMenuItem;
        private ToolStripMenuItem eFATURATÜRÜFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem cARİSORUMLUToolStripMenuItem;
        private ToolStripMenuItem rESMİEVRAKFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem cARİFİLTRELEMEToolStripMenuItem;
        private ToolStripMenuItem sİPARİŞKARŞILAMAToolStripMenuItem;
        private ToolStripMenuItem kİLİTSİZEVRAKFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem kİLİTLİEVRAKFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem çIKIŞToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem cARİDEĞİŞTİRToolStripMenuItem;
        private ToolStripMenuItem eFATURALİNKGÖNDERToolStripMenuItem;
        private ToolStripMenuItem sİLToolStripMenuItem;
        private ContextMenuStrip contextMenuEFatura;
        private ToolStripMenuItem eVRAKKOPYALAToolStripMenuItem;
        private ToolStripMenuItem hRDOSYASIOLUŞTURToolStripMenuItem;
        private ToolStripMenuItem gTFDOSYASIALToolStripMenuItem;
        private ToolStripMenuItem sMSGÖNDERToolStripMenuItem;
        private ToolStripMenuItem gÜNCELLEYENKULLANICIFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem sAYIMTARİHİNEGÖRESONUÇLARIKESİNLEŞTİRToolStripMenuItem;
        private ToolStripMenuItem toolKargo;
        private ToolStripMenuItem kARGOLAToolStripMenuItem;
        private ToolStripMenuItem toolKargoDurumSorgula;
        private ToolStripMenuItem kARGOTAKİPURLAÇToolStripMenuItem;
        private ToolStripMenuItem SEC;
        private ToolStripMenuItem kİLİTToolStripMenuItem;
        private ToolStripMenuItem kİLİTKALDIRToolStripMenuItem;
        private ToolStripMenuItem kİLİTLEToolStripMenuItem;
        private ToolStripMenuItem vADEToolStripMenuItem;
        private ToolStripMenuItem yAŞLANDIRMARAPORUToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolIptal;
        private ToolStripMenuItem eKSTREGÖNDERToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem bAĞLIEVRAKLARIGETİRToolStripMenuItem;
        private ToolStripMenuItem dEPOFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem dEPOFİLTRELEToolStripMenuItem1;
        private ToolStripMenuItem kaynakDepoSec;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem eFATURAGÖSTERXMLToolStripMenuItem;
        private ToolStripMenuItem eFATURAÖNİZLEMEXMLToolStripMenuItem;
        private ToolStripMenuItem eFATURAÖNİZLEMEJSONToolStripMenuItem;
        private ToolStripMenuItem hAZIRDEĞERFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem sADECEGİRİŞLERToolStripMenuItem;
        private ToolStripMenuItem sADECEÇIKIŞLARToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem öDEMEALToolStripMenuItem;
        private ToolStripMenuItem toolRotaSonuRaporu;
        private ToolStripMenuItem şUBEFİLTRELEToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripMenuItem toolOdemeDegistir;

        // [Create]
        public DocumentDetailView(QDocumentDetailProperty property)
        {

            // Must run before anything below, because the following steps read and change
            // metroDate, metroDocumentDetail and the other controls.
            InitializeComponent();
            // A null argument is replaced by a default options object, so every later
            // this.property check can read members without a null test.
            this.property = property ?? new QDocumentDetailProperty();
            // Removing the handler before adding it leaves this instance subscribed exactly once.
            // Being a static event, it keeps a reference to this form for as long as the handler
            // stays attached.
            Reports.SetMessage -= new Reports.LogHandler(SetMessage);
            Reports.SetMessage += new Reports.LogHandler(SetMessage);

            // With a serial-number filter, the date button is disabled and the serial number is
            // put in front of the title; for example, serial "X1" and title "T" give "X1 T".
            if (this.property.SerialNumber != null)
            {
                metroDate.Enabled = false;
                this.Text = $"{ this.property.SerialNumber } { this.Text }";
            }

            // Runs after the serial-number step, so when both filters are set the product code
            // comes first; for example, "P1 X1 T".
            if (this.property.ProductCode != null)
            {
                metroDate.Enabled = false;
                this.Text = $"{ this.property.ProductCode } { this.Text }";
            }

            // A customer filter, whether a single code or a list of codes, sets the base Name to
            // which the document-type steps below append text. The balance option also replaces
            // the title with a fixed heading.
            if (this.property.CustomerCode != null || this.property.CustomerCodes != null)
            {
                if (property.Bakiyeli_Evraklar)
                {
                    Text = "CARİ BAKİYELİ HAREKETLER";
                    Name = "DocumentDetailViewCariBakiyeli";
                }
                else
                    Name = "DocumentDetailViewCari";
            }

            // A single document type replaces the whole title, which drops any prefixes added
            // above, and appends the type name without spaces to Name; for example, "A B" adds
            // "AB".
            if (this.property.DocumentType.HasValue)
            {
                var evrName = Document.GetDocumentName((Welroria.Business.Types.EVRAK_TURLERI)this.property.DocumentType.Value, false);
                Text = evrName;
                Name += evrName.Replace(" ", "");
            }

            // With several types, Name gains each type name without its spaces, and the title
            // becomes the names joined by commas. For example, types named "A B" and "C" add "ABC"
            // to Name and set the title to "A B,C". Because name starts from the current Name, a
            // suffix from the single-type step is kept.
            if (this.property.DocumentTypes != null && this.property.DocumentTypes.Count > 0)
            {
                var name = Name;
                var toptext = "";
                foreach (var item in this.property.DocumentTypes)
                {
                    var evrName = Document.GetDocumentName((Welroria.Business.Types.EVRAK_TURLERI)item, false);
                    name += evrName.Replace(" ", "");
                    toptext += evrName + ",";
                }

                // Every loop pass adds a trailing comma, so the last one is cut off here; if no
                // pass added a name the check leaves the text unchanged.
                if (toptext.EndsWith(","))
                    toptext = toptext.Substring(0, toptext.Length - 1);

                Text = toptext;
                Name = name;
            }

            // Report has no field initializer and is first set here, so the grid is first bound to
            // an empty Documents list.
            if (Report == null)
            {
                Report = Report ?? new QDetailReport();
                Report.Documents = new List<DocumentDetail>();

            }

            if (this.property != null)
            {
                // Year 1 means the start date was never set (default DateTime). In that case both
                // ends of the range become the current moment, including the time of day.
                if (this.property.StartDate.Year == 1)
                {
                    this.property.StartDate = DateTime.Now;
                    this.property.EndDate = DateTime.Now;
                }
            }

            // ToList makes a separate, newest-first copy, so items added to Report.Documents later
            // do not show up in the grid unless it is bound again.
            var list = Report.Documents.OrderByDescending(x => x.Date).ToList();

            // Bindings
            GridViewTemplate.Binding(metroDocumentDetail, list, this);

            // A value of -1 leaves the columns' own formats in place. Any other value builds an
            // "N" format string; for example, 2 gives "N2", which shows 1234.5 as 1,234.50 under a
            // culture that uses commas for grouping. The same string is stored in Tag next to
            // Format. All eight named columns must exist in the grid after binding.
            if (AppServices.ParametreService.CurrentTotalDigits != -1)
            {
                metroDocumentDetail.Columns["Total"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["Total"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["TotalKDVSIZ"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["TotalKDVSIZ"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["TaxTotal"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["TaxTotal"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["Gain"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["Gain"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["GainRate"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["GainRate"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["Balance"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["Balance"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["Credit"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["Credit"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();

                metroDocumentDetail.Columns["Debt"].DefaultCellStyle.Tag = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
                metroDocumentDetail.Columns["Debt"].DefaultCellStyle.Format = "N" + AppServices.ParametreService.CurrentTotalDigits.ToString();
            }
            // Runs after binding and formatting, so the options object records the column names
            // that GridViewTemplate.ViewColumnNames returns for the grid as it now stands.
            this.property.DisplayColumnNames = GridViewTemplate.ViewColumnNames(metroDocumentDetail);

            // The handler is called directly with null event arguments when the local setting is
            // exactly true; a false or unset value skips it.
            if (LocalSettings.IslemlerRaporuDetayKapali == true)
                metroButton1_Click(this, null);

            Refresh();

            // The form always opens with the second panel of the split container collapsed,
            // whatever the earlier steps did.
            splitContainer1.Panel2Collapsed = true;

            // Display Language Options
            DisplayLanguageOptions.Try(this);

            // The Excel button appears only when the user has export permission, and the cargo
            // menu appears only when a cargo add-on module is loaded.
            metroExcel.Visible = PermissionService.DisariyaAktarmaYetkisi;
            toolKargo.Visible = AddonService.KargoModule != null;
        }

        private void SetMessage(string text)
        {
        }
    }
}
