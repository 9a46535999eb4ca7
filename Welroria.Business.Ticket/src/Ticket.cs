/*
 * Runs one restaurant table's ticket screen, from the moment the table opens until it is paid,
 * moved or closed. The constructor wires the passed controls to their handlers and reads the table
 * row. Screen_Load then loads the lines through TicketModule into ticketItems, and
 * RefreshDataSource mirrors them as TicketItemUC controls in ticketItemsUC, matched by Id. Product
 * entry, quantity changes, discounts, variations and complimentary items all change QTicketItem
 * objects in place and set Updated. Save sends the whole list to TicketModule.SaveChanges, and
 * ToplamHesapla and SendCustomerScreen follow most changes. Payment turns the selected or all
 * lines into a sale document, may send it to a fiscal register, and then either clears the table
 * or cuts the paid quantities, with partial payments kept as separate receipts counted in
 * KismiOdeme.
 */
using Welroria.Business.Data;
using Welroria.Business.Ticket.Model;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Controls.OptionControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Table;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using System.Linq.Expressions;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Infrastructure.Data.Model.Finans;
using static Welroria.Business.Ticket.Ticket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Business.Operation;
using Welroria.Business.Print;
using Welroria.Business.Convert;
using Welroria.Business.ScaleRead;

namespace Welroria.Business.Ticket
{
    public class Ticket
    {
        /// <summary>
        /// Holds the product and group panels, the payment buttons and the customer button, plus
        /// the variation panel state. The customer button carries the selected customer:
        /// AccessibleName holds the customer id that Save reads, and Tag holds the customer code
        /// that SelectCustomer and CustomerClicked test for null.
        /// </summary>
        public TicketController ticketController;
        /// <summary>
        /// The ticket lines in entry order, each matched to its control in ticketItemsUC by Id.
        /// Negative Ids are lines not yet saved. A line whose quantity drops to zero stays here,
        /// marked Updated, until the next save or reload. LoadTicketItems replaces the whole list.
        /// </summary>
        List<QTicketItem> ticketItems;
        /// <summary>
        /// Receives group button clicks from ticketController and passes product clicks back to
        /// ProductButtonClicked through its ProductButtonClicked event.
        /// </summary>
        TicketControllerClicked ticketControllerClicked;
        FlowLayoutPanel ticketItemsPanel;
        /// <summary>
        /// The button's designer text, captured in the constructor. Any other text on the button
        /// means a responsibility center is chosen. Save, PaymentButtonClicked and
        /// SorumlulukMerkeziClick all compare against this value.
        /// </summary>
        string SorumlulukMerkeziButtonText = "";
        Control totalControl;
        /// <summary>
        /// One control per visible line. Selection state lives on these controls, not on the lines,
        /// so SelectedTicketItems reads IsSelected here and maps back to ticketItems by Id. A full
        /// RefreshDataSource replaces the list.
        /// </summary>
        List<TicketItemUC> ticketItemsUC;
        /// <summary>
        /// The cover-charge stock code, read once when the object is created. When it is empty,
        /// KuverKontrol never prompts and cover lines get no special merging or increase rights.
        /// </summary>
        string KuverStokKodu = AppServices.ParametreService.KuverStokKodu ?? "";
        /// <summary>
        /// The permission key for expense documents, built in the constructor. UpgrageButtonClicked
        /// checks its Ekle right before it offers the waste option on a cancel.
        /// </summary>
        string GiderEvrakTurleri = "";
        int tableId;
        /// <summary>
        /// The shared input box. It holds a typed quantity for ProductButtonClicked, a discount
        /// amount or rate for DiscountClicked, barcodes for TextKeyDown, a partial selection amount
        /// for SelectedChanged, and scale readings from TaskScaleRead.
        /// </summary>
        Control textBox;
        /// <summary>
        /// The same control as the constructor's kilitKaldirButton. It serves both as the unlock
        /// button and, when its text contains "İPTAL", as the cancel-partial-payments button.
        /// </summary>
        Control kilitleButton;
        Form Screen;
        /// <summary>
        /// Set only when LoadTicketItems succeeds. Until then ProductButtonClicked ignores clicks
        /// and Screen_Closing skips saving, and the last continuation in Screen_Load closes the
        /// screen if it is still false.
        /// </summary>
        bool LoadedScreen;
        /// <summary>
        /// SelectedChanged shows this panel while at least one line control is selected, and shows
        /// NotSelectedPanel otherwise.
        /// </summary>
        Control SelectedPanel;
        Control NotSelectedPanel;
        Control DescriptionButton;
        Control DeSelectButton;
        Control ChangeProductTableButton;
        Control ChangeTableButton;
        Control ProductSearchButton;
        Control DiscountButton;
        Control SorumlulukMerkeziButton;
        Control EAdisyonBilgiLabel;
        /// <summary>
        /// A one-shot flag armed by the "Kaldır" variation button. The next variation click removes
        /// instead of adds and then clears it.
        /// </summary>
        bool KaldirVaryasyonAktif;
        /// <summary>
        /// Loaded in Screen_Load and used only to put the user's full name on each order header in
        /// RefreshDataSource.
        /// </summary>
        List<Business.Data.KULLANICILAR.QUser> Kullanicilar = new List<Business.Data.KULLANICILAR.QUser>();
        SplitContainer spliteContainer2;

        #region QUestion

        /// <summary>
        /// The selected customer, or null. SelectCustomer sets it, ProductButtonClicked reads its
        /// price list, ToPrintClass reads its contact data, and PaymentButtonClicked reloads it by
        /// code for the sale document.
        /// </summary>
        public TBL_CARI Customer;

        public string TableName { get; set; }

        public string TableLocName { get; set; }

        /// <summary>
        /// Taken from the table row. The constructor creates and saves a new one when the row has
        /// none, and PaymentButtonClicked replaces it after each partial payment. It is copied onto
        /// every sale document.
        /// </summary>
        public Guid? Adisyon_GUID { get; set; }
        public string Adisyon_Belge_Numarasi { get; set; }

        /// <summary>
        /// For example, a line with Total2 50 and variations of 5 and 3 counts 58 whatever its
        /// quantity. A HayaletUrun line with quantity 2 and one variation of 4 counts 8. With both
        /// lines and a KismiOdeme of 20, the result is 46.
        /// </summary>
        public double DocumentMainTotal
        {
            get
            {
                // This is the open bill: line totals plus variation prices, minus partial payments
                // already received. Lines with zero quantity are ignored. A line with no base
                // price ("HayaletUrun") is worth only its variations times its quantity.
                return Translate.ToTotal(ticketItems
                    .Where(x => x.Amount > 0)
                   .Sum(x => !x.HayaletUrun ? (x.Total2 + (x.Varyasyonlar != null ? x.Varyasyonlar.Sum(r => r.Price) : 0)) : x.Varyasyonlar == null ? 0 : x.Varyasyonlar.Sum(r => r.Price) * x.Amount)) - KismiOdeme;
            }
        }

        /// <summary>
        /// Only lines whose Raf_Omru is exactly the empty string count here, so a line with a null
        /// Raf_Omru is left out of this total.
        /// </summary>
        public double ToplamTutarSabitFiyatliUrunler
        {
            get
            {
                // This is the same total as DocumentMainTotal, but counting only lines without a
                // Raf_Omru percentage. The percentage-priced lines use it as their base in
                // ToplamHesapla.
                return Translate.ToTotal(ticketItems.Where(x => x.Raf_Omru == "" && x.Amount > 0).Sum(x => !x.HayaletUrun ? (x.Total2 + (x.Varyasyonlar != null ? x.Varyasyonlar.Sum(r => r.Price) : 0)) : x.Varyasyonlar == null ? 0 : x.Varyasyonlar.Sum(r => r.Price) * x.Amount)) - KismiOdeme;
            }
        }

        /// <summary>
        /// The sum of this table's receipts of document types 3 and 25, set by KismiOdemeHesapla.
        /// Both totals above subtract it, so DocumentMainTotal is the amount still to pay.
        /// </summary>
        public double KismiOdeme { get; set;}

        /// <summary>
        /// Replaced by the creation date that LoadTicketItems receives.
        /// </summary>
        DateTime CreateDate = DateTime.Now;
        /// <summary>
        /// Checked by SendCustomerScreen together with SmartDeviceEnabled before any customer
        /// display output.
        /// </summary>
        bool CustomerScreenOn = true;

        /// <summary>
        /// True while a scale read is in flight. TaskScaleRead returns at once when it is set, so
        /// only one read loop runs.
        /// </summary>
        bool TaskScale;

        /// <summary>
        /// Normally 0. DiscountClicked parses a typed amount straight into it, and a value above 0
        /// at the start of that handler takes the undo path. WriterDocumentClick also passes it to
        /// the print request.
        /// </summary>
        public double DiscountTotal;
        /// <summary>
        /// Set to the id of the last sale document saved by PaymentButtonClicked.
        /// </summary>
        int DocumentId = -1;

        /// <summary>
        /// Created in the constructor even when no scale port is set. Screen_Closing and
        /// ChangeProductTableClicked close it and set it to null, and the read loop stops once it
        /// is null.
        /// </summary>
        ScaleRead.ScaleRead ReadScale;

        /// <summary>
        /// The last scale reading after tare. A drop from a nonzero value to zero clears the text
        /// box once, and later zero readings leave it alone.
        /// </summary>
        double EndQuantity = 0;
        /// <summary>
        /// The tare subtracted from readings above the reset threshold. Readings at or below that
        /// threshold set it back to 0.
        /// </summary>
        double Dara = 0;

        /// <summary>
        /// Mirrors the table row's lock. While true, ProductButtonClicked refuses new products.
        /// Only KilitKaldirButton_Click and WriterDocumentClick change it after the constructor.
        /// </summary>
        bool Kilitli = false;

        /// <summary>
        /// This reads the scale in a background loop. The continuation starts the next read, and
        /// the TaskScale flag keeps a second loop from starting. The loop stops when GetQuantity
        /// returns null, when the connection drops, or when the reader is gone.
        /// </summary>
        void TaskScaleRead()
        {
            if (TaskScale)
                return;
            // The task body assigns the reading to this captured variable, and the continuation
            // reads it.
            TERAZI_BILGI _scale = new TERAZI_BILGI();
            if (ReadScale == null)
                return;

            TaskScale = true;
            // The reading runs in a task and the rest in its continuation. This is why control
            // text is changed through ControlChange.ChangeControlText rather than set directly.
            Task.Factory.StartNew(() => _scale = ReadScale.GetQuantity()).ContinueWith(t => {
                
                if (_scale != null)
                {
                    // If the reading reports a closed connection while the reader still thinks it
                    // is open, the user is told to leave and reopen the table, and no further read
                    // is started.
                    if (_scale.BaglantiKapali && ReadScale != null && ReadScale.IsScaleConnectionOpen)
                    {
                        WelroriaMessage.Show(Screen, "Terazi ile bağlantı koptu. Tekrar bağlantı sağlamak için masadan çıkıp tekrar girmelisiniz.");
                        return;
                    }

                    // The reading arrives as text in Gramaj and is converted here.
                    double Gramaj = Welroria.Business.Convert.Translate.ToDouble(_scale.Gramaj);

                    // When tare calculation is on, the stored tare is cleared at readings at or
                    // below the reset threshold and subtracted from readings above it. When tare
                    // calculation is off, the tare is always 0.
                    if (AppServices.ParametreService.TeraziDaraHesapla)
                    {
                        if (Gramaj <= AppServices.ParametreService.TeraziDaraSifirlamaUstDeger)
                            Dara = 0;
                        else
                            Gramaj = (double)Gramaj - Dara;
                    }
                    else
                        Dara = 0;

                    // A positive reading is written to the box only while it is visible. For
                    // example, a reading of 0.35 with no tare is formatted and shown. If it then
                    // drops to 0, the box is cleared because EndQuantity was 0.35, and later zero
                    // readings do nothing.
                    if (Gramaj > 0)
                    {
                        if (textBox.Visible)
                            Welroria.Business.Workflows.ControlChange.ChangeControlText(textBox, Translate.ToQuantityFormat(Gramaj));
                    }
                    else if (EndQuantity != 0)
                    {
                        if (textBox.Visible)
                            Welroria.Business.Workflows.ControlChange.ChangeControlText(textBox, "");
                    }

                    EndQuantity = Gramaj;

                    // A test port adds a 2-second pause between reads.
                    if (LocalSettings.ScalePort.StartsWith("TEST"))
                        Thread.Sleep(2000);
                    // The flag is cleared before the recursive call so the guard at the top lets
                    // it through. Each call starts one read, so reads follow one another and never
                    // overlap.
                    TaskScale = false;
                    TaskScaleRead();
                }
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// Rebuilt on every access from the controls' IsSelected flags. Callers such as
        /// ToplamHesapla and PaymentButtonClicked read it several times. The list is new each time,
        /// but its items are the same QTicketItem objects as in ticketItems.
        /// </summary>
        public List<QTicketItem> SelectedTicketItems
        {
            get
            {

                if (ticketItemsUC == null)
                    ticketItemsUC = new List<TicketItemUC>();

                // Selection is matched through the line controls by Id. Lines with zero quantity
                // never count as selected.
                List<int> Id = ticketItemsUC.Where(x => x.IsSelected).Select(x => x.ticketItem.Id).ToList();
                // A selected control whose Id is no longer in ticketItems drops out here, and so
                // does a line at zero quantity.
                return ticketItems.Where(x => Id.Contains(x.Id) && x.Amount > 0).ToList();
            }
        }

        /// <summary>
        /// Used where an action needs one line, such as a variation target or a partial selection.
        /// Two or more selected lines give null.
        /// </summary>
        public QTicketItem SelectedTicketItem
        {
            get
            {
                // This returns null unless exactly one line is selected.
                if (SelectedTicketItems.Count != 1)
                    return null;
                return SelectedTicketItems.FirstOrDefault();
            }
        }

        /// <summary>
        /// Finds the control of the single selected line by Id, or null when there is not exactly
        /// one.
        /// </summary>
        public TicketItemUC SelectedTicketItemUC
        {
            get
            {
                if (SelectedTicketItem == null)
                    return null;
                return ticketItemsUC.Where(x => x.ticketItem.Id == SelectedTicketItem.Id).FirstOrDefault();
            }
        }

        #endregion

        #region Controller Events

        /// <summary>
        /// Stores every passed control and hooks its event handler, then reads the table row for
        /// name, location, adisyon data, price list, customer, responsibility center and lock. It
        /// then computes partial payments, sets the unlock or cancel mode of the lock button, and
        /// starts the scale loop when a port is set. It does not load the ticket lines; Screen_Load
        /// does that once the form loads, so handlers that need lines must run after it.
        /// </summary>
        public Ticket
                (Form Screen, FlowLayoutPanel productPanel, FlowLayoutPanel groupPanel, FlowLayoutPanel ticketItemsPanel,
                int tableId, Control totalControl, Control paymentButton, Control ChangeTableControl, Control WriterDocumentControl,
                Control upgradeButton, Control upgradeButton2, Control cancelButton, Control textBox, Control ikramButton,
                Control SelectedPanel, Control NotSelectedPanel, Control DescriptionButton, Control DeSelectButton,
                Control ChangeProductTableButton, Control ProductSearchButton, Control DiscountButton, Control paymentButtonSelected, Control customerButton
                , Control skkAlertRemoveButton, Control kilitKaldirButton,
                  SplitContainer splitContainer2, Control SorumlulukMerkeziButton, Control EAdisyonBilgiLabel)
        {
            spliteContainer2 = splitContainer2;
            this.ticketItemsPanel = ticketItemsPanel;
            this.tableId = tableId;
            this.totalControl = totalControl;
            this.totalControl.TextChanged += new EventHandler(TotalChanged);
            this.Screen = Screen;
            this.textBox = textBox;
            this.ProductSearchButton = ProductSearchButton;
            this.NotSelectedPanel = NotSelectedPanel;
            this.SelectedPanel = SelectedPanel;
            this.DiscountButton = DiscountButton;
            this.SorumlulukMerkeziButton = SorumlulukMerkeziButton;
            this.DescriptionButton = DescriptionButton;
            this.DeSelectButton = DeSelectButton;
            this.ChangeProductTableButton = ChangeProductTableButton;
            this.ChangeTableButton = ChangeTableControl;
            this.DeSelectButton.Click += new EventHandler(DeSelectButtonClicked);
            this.DescriptionButton.Click += new EventHandler(DescriptionChanged);
            this.ProductSearchButton.Click += new EventHandler(ProductSearchClicked);
            kilitleButton = kilitKaldirButton;
            kilitKaldirButton.Click += new EventHandler(KilitKaldirButton_Click);

            this.DiscountButton.Click += new EventHandler(DiscountClicked);
            this.SorumlulukMerkeziButton.Click += new EventHandler(SorumlulukMerkeziClick);
            this.EAdisyonBilgiLabel = EAdisyonBilgiLabel;
            SorumlulukMerkeziButtonText = this.SorumlulukMerkeziButton.Text;
            WriterDocumentControl.Click += new EventHandler(WriterDocumentClick);
            skkAlertRemoveButton.Click += new EventHandler(SkkAlertRemoveClick);
            ChangeProductTableButton.Click += new EventHandler(ChangeProductTableClicked);
            ChangeTableControl.Click += new EventHandler(ChangeTableClicked);
            // Line loading is deferred to Screen_Load.
            Screen.Load += new EventHandler(Screen_Load);
            // The two increase or decrease buttons and the cancel button share one handler.
            // UpgrageButtonClicked tells them apart by the first character of the button text or
            // by the text "İPTAL".
            upgradeButton.Click += new EventHandler(UpgrageButtonClicked);
            upgradeButton2.Click += new EventHandler(UpgrageButtonClicked);
            cancelButton.Click += new EventHandler(UpgrageButtonClicked);
            ikramButton.Click += new EventHandler(IkramButtonClicked);
            this.textBox.KeyDown += new KeyEventHandler(TextKeyDown);

            ticketItems = new List<QTicketItem>();
            ticketControllerClicked = new TicketControllerClicked();
            // Product buttons built by ticketController reach ProductButtonClicked through this
            // event.
            ticketControllerClicked.ProductButtonClicked += new ClickEvent(ProductButtonClicked);

            ticketController = new TicketController();
            ticketController.splitContainerProductGroup = spliteContainer2;
            ticketController.PaymentButton = paymentButton;
            ticketController.PaymentButtonSelected = paymentButtonSelected;
            ticketController.CustomerButton = customerButton;
            ticketController.GroupPanel = groupPanel;
            ticketController.ProductPanel = productPanel;
            // Group clicks go to ticketControllerClicked, which works on this same
            // ticketController instance, assigned just below, to fill the product panel.
            ticketController.ClickGroupButton += new EventHandler(ticketControllerClicked.GroupButtonClicked);
            ticketController.VaryasyonButtonTetik += new EventHandler(VaryasyonButtonTetik);
            ticketControllerClicked.ticketController = ticketController;
            ticketController.PaymentButton.Click += new EventHandler(PaymentButtonClicked);
            ticketController.PaymentButtonSelected.Click += new EventHandler(PaymentButtonClicked);
            ticketController.CustomerButton.Click += new EventHandler(CustomerClicked);

            // A null Tag means no customer, so the first click on the customer button opens the
            // search.
            ticketController.CustomerButton.Tag = null;

            var Table = Dao.Query<TBL_MASA>(x => x.Id == tableId, x => x.Yer).FirstOrDefault();

            if (Table != null)
            {
                TableName = Table.Adi;
                TableLocName = Table.Yer.YerAd;
                Adisyon_GUID = Table.Adisyon_Guid;
                Adisyon_Belge_Numarasi = Table.Adisyon_Belge_Numarasi;

                if (Table.Yer != null)
                    FiyatTipi = Table.Yer.X;

                if (Table.Cari_Id.HasValue)
                {
                    var Cari = Dao.Query<TBL_CARI>(x => x.Id == Table.Cari_Id).FirstOrDefault();
                    if (Cari != null)
                        SelectCustomer(Cari);
                }

                if (Table.SorumlulukMerkezi != null && Table.SorumlulukMerkezi.Length > 0)
                    SorumlulukMerkeziButton.Text = Table.SorumlulukMerkezi;

                Kilitli = Table.Kilitli;

                // A table with no adisyon GUID gets one at once, and it is saved, so later
                // payments and documents share the same id.
                if (!Adisyon_GUID.HasValue)
                {
                    Adisyon_GUID = Guid.NewGuid();
                    Table.Adisyon_Guid = Adisyon_GUID;
                    var workspace = WorkspaceFactory.Create();
                    workspace.Refresh(Table);
                    workspace.CommitChanges();
                }

                // Shows the GUID and any e-adisyon document number in the info label.
                EAdisyonBilgi();
            }

            // The unlock button starts enabled only for a locked table. The check below may then
            // turn it into the partial-payment cancel button.
            kilitKaldirButton.Enabled = Kilitli;
            KismiOdemeHesapla();
            // If the table is not locked but has partial payments and the user may update
            // payments, the unlock button becomes a "cancel partial payments" button.
            // KilitKaldirButton_Click tells the two modes apart by the "İPTAL" text.
            if (!kilitKaldirButton.Enabled && KismiOdeme > 0 && PermissionService.OdemeYonetim.Value.Guncelle)
            {
                kilitKaldirButton.Enabled = true;
                kilitKaldirButton.Text = "Kısmi Ödeme" + Environment.NewLine + "İPTAL";
            }
            else
                kilitleButton.Visible = AppServices.ParametreService.MasaHesapYazdirildigindaKilitle;

            Screen.FormClosing += new FormClosingEventHandler(Screen_Closing);

            // Builds the permission key for expense documents from the local format and the
            // expense document type text.
            GiderEvrakTurleri = string.Format(LocalSettings.IslemYetkiFormat, Resources.EvrakTurleri_Gider);

            ReadScale = new ScaleRead.ScaleRead();

            // The read loop starts only when a scale port is configured. Without one, ReadScale
            // exists but is never read.
            if (LocalSettings.ScalePort != null && LocalSettings.ScalePort.Length > 0)
            {
                TaskScaleRead();
            }

            // The price list is taken from the first source that has one: the table location, the
            // terminal, the branch id, and then the default parameter. A name found there is
            // turned into SabitFiyatTipi_Id.
            if (FiyatTipi == null)
            {
                // The terminal path gives a price list name. The branch path sets the id directly
                // and leaves FiyatTipi null, so the name lookup below is skipped and the branch id
                // is kept.
                if (LocalSettings.Terminal.FiyatTipi_Id.HasValue)
                    FiyatTipi = LocalSettings.Terminal.FiyatTipi_Adi;
                else if (AppServices.AktifSube.Fiyat_Tipi_Id.HasValue)
                    SabitFiyatTipi_Id = AppServices.AktifSube.Fiyat_Tipi_Id;
                else if (AppServices.ParametreService.VarsayilanFiyatListesi.Length > 0)
                    FiyatTipi = AppServices.ParametreService.VarsayilanFiyatListesi;
            }

            if (FiyatTipi != null)
            {
                // The lookup returns an int sequence, so FirstOrDefault gives 0 when no price list
                // has that name, and SabitFiyatTipi_Id becomes 0 rather than null.
                SabitFiyatTipi_Id = Dao.Select<TBL_CARI_FIYATTIPI, int>(a => a.Id, a => a.FiyatTipi_Ad == FiyatTipi).FirstOrDefault();
            }
        }

        #endregion


        #region Functions and Events

        /// <summary>
        /// The price list name resolved in the constructor, or null. ProductButtonClicked uses
        /// SabitFiyatTipi_Id only when this name is set.
        /// </summary>
        string FiyatTipi;
        /// <summary>
        /// The price list id used for products when no customer price list applies.
        /// </summary>
        int? SabitFiyatTipi_Id;


        /// <summary>
        /// The customer display state. ToPrintClass uses it as the index into a comma-separated
        /// template list, and the handlers set it before each SendCustomerScreen call.
        /// </summary>
        DocumentStatus documentStatus;
        /// <summary>
        /// Non-null while a customer display job runs. ToPrintClass waits on it and the job's
        /// continuation sets it back to null.
        /// </summary>
        CancellationTokenSource taskCancellation;

        /// <summary>
        /// Builds the info label from the adisyon GUID and the e-adisyon document number. With
        /// both, the label reads the GUID part, a "|", then the number part, with the last "|" cut
        /// off. With only the GUID, just its part is shown. With neither, the label is empty.
        /// </summary>
        private void EAdisyonBilgi()
        {
            string Bilgi = "";

            if (Adisyon_GUID.HasValue)
                Bilgi += "Adisyon GUID : " + Adisyon_GUID.ToString() + " |";

            if (Welroria.Business.Convert.Translate.NullToString(Adisyon_Belge_Numarasi).Length > 0)
                Bilgi += " e-Adisyon Belge Numarası : " + Adisyon_Belge_Numarasi + " |";

            if (Bilgi.EndsWith("|"))
                Bilgi = Bilgi.Substring(0, Bilgi.Length - 1);

            EAdisyonBilgiLabel.Text = Bilgi;
        }

        /// <summary>
        /// Reloads the sum of this table's partial-payment receipts and then redraws the totals,
        /// since percentage-priced lines and the displayed balance both depend on KismiOdeme.
        /// </summary>
        private void KismiOdemeHesapla()
        {

            // These are the same document types PaymentReceipt writes and PaymentButtonClicked
            // folds into the final sale.
            int _tah = 3; int _tahkk = 25;
            KismiOdeme = Dao.Sum<TBL_EVRAK>(a=>a.Toplam_Tutar, a => (a.Evrak_Tipi == _tah || a.Evrak_Tipi == _tahkk) && a.Masa_Id == tableId);
            ToplamHesapla();
        }

        /// <summary>
        /// Reprices percentage lines from the fixed-price total, pushes each changed line to its
        /// control, then rebuilds the total label text. It runs after most line changes, so it must
        /// stay free of side effects beyond the lines' Price and Updated flags and the label.
        /// </summary>
        private void ToplamHesapla()
        {
            foreach (QTicketItem item in ticketItems)
            {
                if (item.Raf_Omru != null && item.Raf_Omru.Length > 0)
                {
                    // Lines with a Raf_Omru value are priced as that percentage of the fixed-price
                    // total. For example, a value of "10" on a fixed-price total of 250 gives a
                    // price of 25. These lines are recomputed on every total refresh.
                    item.Price = ToplamTutarSabitFiyatliUrunler * (Welroria.Business.Convert.Translate.ToInt(item.Raf_Omru) / 100d);
                    item.Updated = true;
                    // This runs from the constructor before any line exists. The list is then
                    // empty, so the still-null ticketItemsUC is never reached.
                    var Item = ticketItemsUC.Where(a => a.ticketItem.Id == item.Id).FirstOrDefault();
                    if (Item != null)
                    {
                        Item.ticketItem = item;
                        Item.Refresh();
                    }
                }
            }

            // The three-part template is used only in the partial-payment layout. For example,
            // with DocumentMainTotal 70 and KismiOdeme 30, the label shows Hesap 100, Kısmi Ödeme
            // 30 and Kalan 70.
            string Metin = "Hesap : {0} |  Kısmi Ödeme : {1} " + Environment.NewLine +" Kalan : {2}";

            // The screen shows three layouts. With items selected, it shows the selected amount
            // and the bill total. With no partial payment, it shows the bill alone. Otherwise it
            // shows the gross bill, the amount paid so far and the remaining balance.
            if (KismiOdeme == 0 || SelectedTicketItems.Count > 0)
            {
                if (SelectedTicketItems.Count > 0)
                {
                    Metin = "Seçili Tutar : {0} | Toplam Tutar : {1}";
                    Metin = string.Format(Metin, SelectedTicketItems.Sum(a => a.Total).ToTotalToString(), DocumentMainTotal.ToTotalToString());
                }
                else
                    Metin = DocumentMainTotal.ToTotalToString();
            }
            else
                Metin = string.Format(Metin, (DocumentMainTotal + KismiOdeme).ToTotalToString(), KismiOdeme.ToTotalToString(), DocumentMainTotal.ToTotalToString());

            // The label is rewritten only when its text changes, which avoids repeated font
            // recalculation.
            if (totalControl.Text != Metin)
            {
                ControlChange.ChangeControlText(totalControl, Metin);
                LabelAutoFontCalculator.Run(totalControl);
            }
        }

        private void TextBox_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Works as a toggle. When a center is already shown, a click puts the default text back.
        /// Otherwise the picker opens, and a cancel also leaves the default text. Without the
        /// add-on view nothing happens.
        /// </summary>
        private void SorumlulukMerkeziClick(object sender, EventArgs e)
        {
            if (AddonService.SorumlulukMerkeziView != null)
            {
                if (SorumlulukMerkeziButton.Text != SorumlulukMerkeziButtonText)
                {
                    SorumlulukMerkeziButton.Text = SorumlulukMerkeziButtonText;
                    return;
                }
                var Sonuc = AddonService.SorumlulukMerkeziView.Show(new QSorumlulukMerkeziQuery());
                if (Sonuc != null)
                    SorumlulukMerkeziButton.Text = Sonuc.SorumlulukMerkeziAd;
                else
                    SorumlulukMerkeziButton.Text = SorumlulukMerkeziButtonText;
            }
        }

        /// <summary>
        /// Has two modes chosen by the button text. In "İPTAL" mode it deletes partial-payment
        /// receipts. Otherwise, when the user has the unlock permission, it unlocks the table row
        /// and its movements. A user without that permission only sees a message.
        /// </summary>
        private void KilitKaldirButton_Click(object sender, EventArgs e)
        {

            // In cancel mode, every partial-payment receipt for this table is deleted without a
            // permission check, and the totals are recalculated.
            if (kilitleButton.Text.Contains("İPTAL"))
            {
                if (WelroriaMessage.Show(Screen, "Kısmi ödemeleri iptal etmek istiyor musunuz?", "Bilgi") == DialogResult.OK)
                {
                    int _tah = 3; int _tahkk = 25;
                    // This collects the ids of the same receipts that KismiOdemeHesapla sums, so
                    // after deletion KismiOdeme drops to 0.
                    List<int> Ids = Dao.Select<TBL_EVRAK, int>(a => a.Id, a => (a.Evrak_Tipi == _tah || a.Evrak_Tipi == _tahkk) && a.Masa_Id == tableId).ToList();
                    if (Ids.Count > 0)
                    {
                        var Sonuc = EVRAK.DeleteAll(new QDeleteDocumentsInfo() { DocumentId = Ids, PermissionControl = false });
                        if (Sonuc.Basarili)
                        {
                            WelroriaMessage.Show(Screen, Resources.Message_IslemBasarili);
                            KismiOdemeHesapla();
                            ToplamHesapla();
                        }
                        else
                            WelroriaMessage.Show(Screen, Sonuc.Mesaj);
                    }
                }
            }
            else if (PermissionService.MasaHesapKilitKaldirmaYetkisi)
            {
                var Table = Dao.Query<TBL_MASA>(x => x.Id == tableId, x => x.Yer).FirstOrDefault();

                if (Table != null)
                {
                    // Unlocking changes Kilitli and the update time on the table row. The movement
                    // status updates and the table row are committed in one workspace, so either
                    // all are saved or none are.
                    Table.Kilitli = false;
                    Table.Guncelleme_Tarih = System.DateTime.Now;
                    IWorkspace wp = WorkspaceFactory.Create();
                    var TableMovements = Dao.Query<TBL_MASA_HAREKET>(a => a.MasaId == Table.Id).ToList();
                    // No is never incremented, so every movement of the table gets DurumId 1.
                    int No = 1;
                    foreach (var item in TableMovements)
                    {
                        item.DurumId = No;
                        wp.Refresh(item);
                    }
                    wp.Refresh(Table);
                    if (wp.CommitChanges())
                    {
                        WelroriaMessage.PopUpMessage("Kilit kaldırıldı.");
                        Kilitli = Table.Kilitli;
                    }
                    // The button follows Kilitli. If the commit fails, Kilitli keeps its old value
                    // and the button stays enabled for another try.
                    kilitleButton.Enabled = Kilitli;
                }

            }
            else
                WelroriaMessage.Show(Screen, Resources.ErrorMessage_PermissionNotFound);
            
        }

        /// <summary>
        /// Clears the expiry alert on selected lines that have one. The matching selected lines are
        /// copied into a list first, so deselecting each control inside the loop does not change
        /// what is iterated.
        /// </summary>
        private void SkkAlertRemoveClick(object sender, EventArgs e)
        {
            foreach (var row in SelectedTicketItems.Where(r => r.SonKullanmaTarih != null).ToList())
            {
                row.SonKullanmaTarih = null;
                row.Updated = true;
                var ticketItemUC = ticketItemsUC.Where(r => r.ticketItem.Id == row.Id).FirstOrDefault();
                ticketItemUC.IsSelected = false;
                ticketItemUC.ticketItem = row;
                ticketItemUC.Refresh();
            }
        }

        /// <summary>
        /// A non-null customer fills the button and, with customer pricing on, reprices existing
        /// lines. Null unlinks the customer from the table in the database and, when a customer was
        /// set, reverses that repricing. Both paths end by resetting the button text when Tag ended
        /// up null.
        /// </summary>
        private void SelectCustomer(TBL_CARI Customer)
        {
            if (Customer != null)
            {
                // The id here is read back by Save as the ticket's customer id.
                ticketController.CustomerButton.AccessibleName = Customer.Id.ToString();
                ticketController.CustomerButton.Tag = Customer.CariKod;
                ticketController.CustomerButton.Text = Customer.Unvan;
                this.Customer = Customer;
                
                // With customer prices enabled, an existing line takes the customer price if there
                // is one, or else the customer discount rate. Removing the customer below reverses
                // this: the product's stored sale price comes back, or the rate is reset to 0.
                if (this.Customer.FiyatTipi_Id != null && AppServices.ParametreService.CustomerSpecialPrice && ticketItemsUC != null)
                {
                    foreach (var item in ticketItemsUC)
                    {
                        var Row = CariOzelFiyat(item.ticketItem.ProductId, this.Customer.FiyatTipi_Id);
                        if (Row != null)
                        {
                            if (Row.Price > 0)
                            {
                                item.ticketItem.Price = Row.Price;
                                item.ticketItem.Updated = true;
                                item.Refresh();
                                continue;
                            }
                            else if (Row.DiscountRate > 0)
                            {
                                item.ticketItem.DiscountRate = Row.DiscountRate;
                                item.ticketItem.Updated = true;
                                item.Refresh();
                                continue;
                            }
                        }
                    }
                    // The full rebuild also resets every selected quantity and recomputes the
                    // totals and the customer display.
                    RefreshDataSource(null);
                }
            }
            else
            {
                ticketController.CustomerButton.AccessibleName = null;
                ticketController.CustomerButton.Tag = null;
                // Clearing the customer also clears Cari_Id on the table in the database right
                // away.
                var Table = Dao.Query<TBL_MASA>(x => x.Id == tableId).FirstOrDefault();
                Table.Cari_Id = null;
                Table.Guncelleme_Tarih = System.DateTime.Now;
                // This uses the shared AppServices.Workspace, not a fresh one, so anything else
                // pending in it is committed too.
                AppServices.Workspace.Refresh(Table);
                AppServices.Workspace.CommitChanges();

                if (this.Customer != null)
                {
                    if (this.Customer.FiyatTipi_Id != null && AppServices.ParametreService.CustomerSpecialPrice && ticketItemsUC != null)
                    {
                        foreach (var item in ticketItemsUC)
                        {
                            var Row = CariOzelFiyat(item.ticketItem.ProductId, this.Customer.FiyatTipi_Id);
                            if (Row != null)
                            {
                                if (Row.Price > 0)
                                {
                                    // Restores the product's stored Satis_Fiyat, not a price-list
                                    // price. FirstOrDefault gives 0 when the product row is not
                                    // found.
                                    item.ticketItem.Price = Dao.Select<TBL_URUN, double>(a => a.Satis_Fiyat, a => a.Id == item.ticketItem.ProductId).FirstOrDefault();
                                    item.ticketItem.Updated = true;
                                    item.Refresh();
                                    continue;
                                }
                                else if (Row.DiscountRate > 0)
                                {
                                    item.ticketItem.DiscountRate = 0;
                                    item.ticketItem.Updated = true;
                                    item.Refresh();
                                    continue;
                                }
                            }
                        }
                        RefreshDataSource(null);
                    }
                }
            }

            // The button Tag holds the customer code. A null Tag means no customer is selected,
            // and the field is reset.
            if (ticketController.CustomerButton.Tag == null)
            {
                ticketController.CustomerButton.Text = "Cari seç";
                Customer = null;
            }
        }

        /// <summary>
        /// Works as a toggle on the customer button. With a customer set, a click removes it.
        /// Without one, the search opens and a cancelled search calls SelectCustomer(null), which
        /// also clears the table's saved customer. Without the customer add-on, a click does
        /// nothing while no customer is set.
        /// </summary>
        private void CustomerClicked(object sender, EventArgs e)
        {
            if (ticketController.CustomerButton.Tag == null)
            {
                if (AddonService.CustomerModule != null)
                {
                    var Sonuc = AddonService.CustomerModule.ShowSearch();
                    if (Sonuc != null)
                    {
                        SelectCustomer(Business.Data.CARILER.Getir(Sonuc.CariKod));
                    }
                    else
                        SelectCustomer(null);
                }
            }
            else
                SelectCustomer(null);
        }

        /// <summary>
        /// Has three entries. A stored DiscountTotal above 0 undoes spread discounts. A typed
        /// number becomes either an amount to spread over the lines or a rate for all lines. An
        /// empty box takes a rate from the DiscountRates parameter. If any line already has a rate,
        /// Remove is set, the choice dialogs are skipped, and the block below clears every line's
        /// rate.
        /// </summary>
        private void DiscountClicked(object sender, EventArgs e)
        {
            double Total = 0;
            // When any line already has a discount, the button removes discounts instead of adding
            // one.
            bool Remove = ticketItems.Where(x => x.DiscountRate > 0).Count() > 0;
            bool IskontoDagit = false;

            if (DiscountTotal <= 0)
            {
                // A number in the box is a discount amount (option 0) or a rate (option 1), and
                // either one needs discount permission. With an empty box, the rate comes from the
                // DiscountRates parameter. If that list has more than one value, the user picks
                // one.
                if (double.TryParse(textBox.Text, out DiscountTotal))
                {
                    if (!Remove)
                    {
                        int i = AddonService.OptionsView.OpenTwoOption(Resources.Option_IskontoTutar, Resources.Option_IskontoOran);

                        if (i == 0)
                        {
                            Remove = false; IskontoDagit = true;
                            if (!Welroria.Services.PermissionService.IskontoYapabilsin)
                            {
                                // Without permission the amount is zeroed but IskontoDagit stays
                                // true. The block below then sets each line's rate to 0 through
                                // its zero-amount branch.
                                DiscountTotal = 0;
                                WelroriaMessage.Show(Screen, Resources.ErrorMessage_PermissionNotFound);
                            }
                        }
                        else if (i == 1)
                        {
                            if (Welroria.Services.PermissionService.IskontoYapabilsin)
                            {
                                // For a rate, the typed value moves to Total and the amount is
                                // cleared, so the rest treats it as a percentage only. Without
                                // permission both are zero, and only a set Remove lets the block
                                // below run.
                                Total = DiscountTotal;
                                DiscountTotal = 0;
                            }
                            else
                                DiscountTotal = 0;

                        }
                        else
                            return;
                    }
                    textBox.Text = "";
                }
                else
                {


                    // A comma-separated list of rates. Empty entries are dropped. For example,
                    // "5,10,15" offers three choices in a dialog, while "10" applies 10 without
                    // asking.
                    string DiscountRates = AppServices.ParametreService.DiscountRates;

                    if (!Remove)
                    {

                        if (DiscountRates.Length > 0)
                        {
                            List<string> Options = DiscountRates.Split(',').Where(x => x != null && x.Length > 0).ToList();
                            if (Options.Count > 1)
                            {
                                if (AddonService.OptionsView != null)
                                {
                                    var Sonuc = AddonService.OptionsView.OpenDynamicOptions(Options);
                                    Total = 0;
                                    // A cancelled or non-numeric choice ends the handler without
                                    // changing any line.
                                    if (!double.TryParse(Sonuc, out Total))
                                        return;
                                }
                                else
                                    WelroriaMessage.Show(Screen, "Çoklu seçenek modülü yüklü değil");
                            }
                            else
                            {
                                Total = 0;
                                if (!double.TryParse(Options[0], out Total))
                                    return;
                            }
                        }
                        else
                        {
                            WelroriaMessage.Show(Screen, "Parametrelerden iskonto ayarlarını tanımlayınız.");
                        }
                    }

                }
            }
            else
            {
                // Only lines marked IskontoDagitildi have their rate cleared here. Remove was
                // computed before this, so if any line still had a rate, the block below also runs
                // and clears every line's rate.
                DiscountTotal = 0;
                DiscountButton.Text = "Iskonto Yap";
                foreach (var item in ticketItemsUC)
                {
                    var TItem = ticketItems.Where(x => x.Id == item.ticketItem.Id && x.IskontoDagitildi).FirstOrDefault();
                    if (TItem != null)
                    {
                        TItem.DiscountRate = 0;
                        TItem.IskontoDagitildi = false;
                    }
                }
            }

            if (Total > 0 || Remove || IskontoDagit)
            {
                // "total" is the gross bill including partial payments. For example, a gross bill
                // of 200 with an amount discount of 20 and no rate gives newTotal 180. A 10% rate
                // on 200 gives 180 as well.
                double total = this.DocumentMainTotal + KismiOdeme;
                double newTotal = total - DiscountTotal;



                if (Total > 0)
                    newTotal -= total * (Total / 100);

                if (newTotal < 0)
                {
                    WelroriaMessage.Show(Screen, "Yeni toplam negatife dönüşemez.");
                    return;
                }

                // The loop walks the controls and changes the matching lines, so only lines that
                // have a control are changed. Lines with no control are left as they are.
                foreach (var item in ticketItemsUC)
                {
                    var TItem = ticketItems.Where(x => x.Id == item.ticketItem.Id).FirstOrDefault();

                    if (TItem != null)
                    {
                        if (IskontoDagit)
                        {
                            if (DiscountTotal == 0)
                                TItem.DiscountRate = 0;
                            else
                            {
                                // The amount discount is spread by each line's share of the bill.
                                // For example, with a bill of 200, a line of 50 and newTotal 180:
                                // totalOran = 4, the line target is 45, and the rate is (50 - 45)
                                // / 50 * 100 = 10%.
                                double totalOran = total / (double)TItem.Total.ToTotal();
                                double itemdaDiscountTotal = (double)newTotal / totalOran;
                                TItem.DiscountRate = (double)((double)(TItem.Total - itemdaDiscountTotal) / (double)TItem.Total) * 100;
                                TItem.IskontoDagitildi = true;
                            }

                        }
                        else if (Remove)
                            TItem.DiscountRate = 0;
                        else if (!IskontoDagit)
                            TItem.DiscountRate = Total;
                        else if (IskontoDagit && TItem.DiscountRate < 100)
                        {
                            TItem.DiscountRate = TItem.DiscountRate + Total;
                            TItem.IskontoDagitildi = true;
                        }

                        // Every line with a control is marked Updated, including unchanged ones,
                        // so the next Save sends all of them.
                        TItem.Updated = true;
                        item.ticketItem = TItem;
                        item.Refresh();
                    }
                }

                // After spreading, a rounding gap below 0.5 is put on the first line that is large
                // enough to absorb it, so the bill lands exactly on newTotal.
                double Fark = this.DocumentMainTotal + KismiOdeme - newTotal;
                if (IskontoDagit && total != newTotal && Fark < 0.5)
                {
                    // Fark may also be negative. For example, if spreading leaves the bill at
                    // 180.3 against a newTotal of 180, the first line with Total of at least 0.3
                    // gets 0.3 more DiscountTotal. At 179.8, Fark is -0.2 and the first positive
                    // line's DiscountTotal goes down by 0.2.
                    var Item = ticketItemsUC.Where(r => r.ticketItem.Total > 0 && r.ticketItem.Total >= Fark).FirstOrDefault();
                    if (Item != null)
                    {
                        Item.ticketItem.DiscountTotal += Fark;
                        Item.Refresh();
                    }

                }

                // Reset so the next click does not take the undo path.
                DiscountTotal = 0;
            }

            ToplamHesapla();
        }

        /// <summary>
        /// The synthetic button has TabIndex 1 so ProductButtonClicked treats it as a product,
        /// since TabIndex 0 only collapses the panel. AccessibleName carries the chosen product
        /// code.
        /// </summary>
        private void ProductSearchClicked(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                var Sonuc = AddonService.ProductModule.ProductList("" , QListType.All);
                if (Sonuc != null)
                    ProductButtonClicked(new Button() { TabIndex = 1, AccessibleName = Sonuc.ProductCode });
            }
        }

        private void ChangeProductTableClicked(object sender, EventArgs e)
        {
            // Only saved lines have movement ids, but all selected lines, saved or not, go in
            // Movements. SelectedChanged hides this button while an unsaved line is selected.
            List<int> MovementsId = SelectedTicketItems.Where(x => x.Id > 0).Select(x => x.Id).ToList();
            List<int> AllMovementsId = ticketItems.Where(x => x.Id > 0).Select(x => x.Id).ToList();
            // A line counts as wholly selected only when its full quantity is selected.
            int AllSelectedCount = SelectedTicketItems.Where(a => a.SeciliMiktar == a.Amount).Count();

            // When every saved line is selected in full, moving the products is the same as moving
            // the table, so the whole-table move is used instead.
            if (MovementsId.Count != AllMovementsId.Count || AllMovementsId.Count != AllSelectedCount)
            {
                // A TableId of 0 or less means no target table was picked, and nothing happens.
                var Sonuc = AddonService.TableView.GetTableId();

                if (Sonuc.TableId > 0)
                {
                    TicketModule ticketModule = new TicketModule();

                    // The scale connection is closed before the screen is left for another table.
                    if (ReadScale != null)
                    {
                        ReadScale.CloseConnection();
                        ReadScale = null;
                    }

                    // For example, with three saved lines all selected in full, the whole-table
                    // move runs instead. With two of the three selected, only those move and this
                    // screen closes in favour of the target table.
                    RChangedTableResponse result = ticketModule.ChangedTableProduct(new QChangedTableProductQuery()
                    {
                        TableId = Sonuc.TableId,
                        OldTableId = tableId,
                        MovementsId = MovementsId,
                        Movements = SelectedTicketItems

                    });

                    if (result.Successful)
                    {
                        if (AddonService.TicketView != null)
                            AddonService.TicketView.OpenTicket(Sonuc.TableId);
                        // Closing runs Screen_Closing, which saves the remaining lines unless
                        // SaveOK is already set.
                        Screen.Close();
                    }
                    else
                        WelroriaMessage.Show(Screen, result.ErrorMessage);
                }
            }
            else
            {
                // ChangeTableClicked saves before moving, so unsaved lines travel with the table.
                ChangeTableClicked(this, null);
                return;
            }

        }

        /// <summary>
        /// Puts back the product buttons saved in productControls and forgets the last variation
        /// product. When there are none, it collapses the product panel instead.
        /// </summary>
        private void VaryasyonTemizle()
        {
            if (ticketController.productControls != null)
            {
                ticketController.SonVaryasyonUrunId = null;
                ticketController.ProductPanel.Controls.Clear();
                ticketController.ProductPanel.Controls.AddRange(ticketController.productControls.ToArray());
            }
            else
                ticketController.splitContainerProductGroup.Panel2Collapsed = true;
        }

        /// <summary>
        /// Applies a variation button to a line. The button's Tag holds the QRestoranVaryasyon.
        /// "Kaldır" arms removal, Id -3 closes the panel, and any other button adds its variation
        /// or note to the target line, or removes it when removal is armed.
        /// </summary>
        private void VaryasyonButtonTetik(object sender, EventArgs e)
        {
            var var = (QRestoranVaryasyon)((Control)sender).Tag;

            // With no single selected line, the variation applies to the last line on the ticket.
            var Item = SelectedTicketItem ?? ticketItems[ticketItems.Count - 1];

            var ItemUC = SelectedTicketItemUC ?? ticketItemsUC.Where(x => x.ticketItem.Id == Item.Id).FirstOrDefault();

            if (Item != null)
            {
                // "Kaldır" arms removal mode, so the next variation button removes its variation
                // or note from the line instead of adding it. Id -3 closes the variation panel.
                if (var.Name == Resources.Ticket_Kaldir)
                {
                    KaldirVaryasyonAktif = true;
                    return;
                }
                else if (var.Id == -3)
                {
                    VaryasyonTemizle();
                    // Closing the panel also clears every line selection.
                    AllSelectedTicketItem(false);

                    if (ticketItems.Count > 0)
                        documentStatus = DocumentStatus.TicketOpen;
                    else
                        documentStatus = DocumentStatus.NoTicket;
                    SendCustomerScreen();
                }
                else
                {
                    if (KaldirVaryasyonAktif)
                    {
                        // Priced variations are kept as variations and unpriced ones as
                        // description notes. Removal follows the same split.
                        if (var.Price > 0)
                            Item.Varyasyonlar.Remove(var);
                        else
                            Item.Description.Remove(var.Name);

                        // The removal flag is cleared after one use, whether or not the line held
                        // that variation or note.
                        KaldirVaryasyonAktif = false;
                    }
                    else
                    {
                        if (var.Price > 0)
                            Item.VaryasyonEkle(var);
                        else
                            Item.AciklamaEkle(var.Name);
                    }
                    Item.Updated = true;
                    ItemUC.ticketItem = Item;
                    ItemUC.Refresh();

                    if (ticketItems.Count > 0)
                        documentStatus = DocumentStatus.TicketOpen;
                    else
                        documentStatus = DocumentStatus.NoTicket;
                    SendCustomerScreen();
                }
                // Variation prices count in the bill totals, so the label is recomputed after
                // every change.
                ToplamHesapla();
            }
        }

        /// <summary>
        /// Saves the ticket, then asks for a target table and moves the whole table there through
        /// TicketModule. Any exception is logged and the screen stays open.
        /// </summary>
        private void ChangeTableClicked(object sender, EventArgs e)
        {
            try
            {
                // The ticket is saved before the table move, so unsaved lines are not lost.
                Save();
                var Tables = AddonService.TableView.GetTableId();
                if (Tables.TableId > 0)
                {
                    int Table = this.tableId;
                    // Save has already set SaveOK, so when this closes the screen, Screen_Closing
                    // does not save a second time.
                    RChangedTableResponse result = new TicketModule().ChangedTable(new QChangedTableQuery() { TableId = Tables.TableId, OldTableId = Table });
                    if (result.Successful)
                        Screen.Close();
                    else
                        WelroriaMessage.Show(Screen, result.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ChangeTableClicked");
            }
        }

        /// <summary>
        /// Only clears the selection flags. Selected quantities are kept until the next full
        /// RefreshDataSource.
        /// </summary>
        private void DeSelectButtonClicked(object sender, EventArgs e)
        {
            AllSelectedTicketItem(false);
        }

        /// <summary>
        /// Appends the entered note to every selected line, creating the note list when needed,
        /// then clears the selection. It does nothing if the dialog is not successful.
        /// </summary>
        private void DescriptionChanged(object sender, EventArgs e)
        {
            if (AddonService.DescriptionView != null)
            {
                var Sonuc = AddonService.DescriptionView.Show();
                if (Sonuc.Successful)
                {
                    foreach (var item in ticketItemsUC.Where(x => x.IsSelected).ToList())
                    {
                        var TItem = ticketItems.Where(x => x.Id == item.ticketItem.Id).FirstOrDefault();

                        if (TItem != null)
                        {
                            if (TItem.Description == null)
                                TItem.Description = new List<string>();

                            TItem.Description.Add(Sonuc.Description);

                            TItem.Updated = true;
                            item.ticketItem = TItem;
                            item.Refresh();
                        }
                    }

                    AllSelectedTicketItem(false);
                }
            }
            else
                WelroriaMessage.Show(Screen, Resources.ErrorMessage_ModuleNotInstalled);
        }

        private void AllSelectedTicketItem(bool select)
        {
            foreach (var item in ticketItemsUC)
                item.IsSelected = select;
        }

        /// <summary>
        /// Makes every selected line free, either by zeroing its price and variation prices or by a
        /// 100% discount. A line with a 100% discount is never merged by AddTicketItem, so later
        /// additions of the same product start a new line.
        /// </summary>
        private void IkramButtonClicked(object sender, EventArgs e)
        {
            if (PermissionService.MasaUrunIkram)
            {
                foreach (var item in ticketItemsUC.Where(x => x.IsSelected))
                {
                    var TItem = ticketItems.Where(x => x.Id == item.ticketItem.Id).FirstOrDefault();
                    TItem.Updated = true;
                    // A free item either has its price set to zero, together with its variations,
                    // or gets a 100% discount, depending on the MasaIkramlardaIndirimYap
                    // parameter.
                    if (AppServices.ParametreService.MasaIkramlardaIndirimYap == false)
                    {
                        TItem.Price = 0;
                        if (TItem.Varyasyonlar != null)
                        {
                            TItem.Varyasyonlar.ForEach(x => x.Price = 0);
                        }
                    }
                    else
                    {
                        TItem.DiscountRate = 100;
                    }

                    item.Refresh();
                }
                ToplamHesapla();
            }
            else
                WelroriaMessage.Show(Screen, Resources.ErrorMessage_PermissionNotFound);

        }

        /// <summary>
        /// Acts only on Enter with a non-empty box. ProductButtonClicked also calls it directly to
        /// replay a customer code found by barcode.
        /// </summary>
        private void TextKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (textBox.Text.Length > 0)
                {

                    QFBarcode fBarkod = null;

                    // Barcode text is checked in this order: function-key barcode, customer
                    // barcode, and then scale or product barcode. Function "8" closes the screen
                    // and "12" prints the bill.
                    if ((fBarkod = URUNLER.FBarcodeControl(textBox.Text)).Successful == false)
                    {
                        if (CARILER.BarcodeCheck(textBox.Text))
                        {
                            // This local variable hides the Customer field inside this block.
                            var Customer = CARILER.Getir(textBox.Text);
                            SelectCustomer(Customer);
                        }
                        else
                        {
                            // A scale barcode gives both the product code and the quantity. The
                            // quantity is placed in the box because ProductButtonClicked reads the
                            // amount from there.
                            var ScaleBarcode = URUNLER.ScaleBarcodeControl(textBox.Text);

                            Button Button = new Button();
                            Button.TabIndex = 1;
                            Button.AccessibleName = ScaleBarcode.Barcode;

                            // The scale quantity is placed in the box only for the product call
                            // and cleared right after it.
                            textBox.Text = ScaleBarcode.Amount.ToString();
                            ProductButtonClicked(Button);
                        }

                        textBox.Text = "";
                        textBox.Focus();
                    }
                    else
                    {
                        // Any other function key code leaves the box text as it is.
                        if (fBarkod.F == "8")
                            Screen.Close();
                        if (fBarkod.F == "12")
                        {
                            WriterDocumentClick(null, null);
                            textBox.Text = "";
                            textBox.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies "+", "-" or "İPTAL" to each selected line, subject to cancel permissions and the
        /// timed-cancel limit. Lines that reach zero quantity leave the panel. The label and the
        /// customer display are refreshed after all lines. The sender must be a Button, since its
        /// text picks the action.
        /// </summary>
        private void UpgrageButtonClicked(object sender, EventArgs e)
        {
            try
            {
                Button Button = (Button)sender;

                foreach (var item in ticketItemsUC.Where(x => x.IsSelected).ToList())
                {
                    var Item = ticketItems.Where(x => x.Id == item.ticketItem.Id).FirstOrDefault();
                    // True while the user may reduce or cancel this saved line. Unsaved lines can
                    // always be reduced, since the checks below also accept Id <= 0.
                    bool _Kalan = true;
                    // The result of the cancel-or-waste choice. 1 marks the cancelled quantity as
                    // waste and 2 ends the handler. It stays 0 when the option is not offered.
                    int zaiyat = 0;



                    if (PermissionService.MasaUrunIptal || PermissionService.MasaZamanliUrunIptalYetkisi)
                    {

                        // A user with only the timed-cancel permission cannot reduce or cancel a
                        // line older than ZamanliMasaIptalSuresi minutes.
                        if (!PermissionService.MasaUrunIptal && PermissionService.MasaZamanliUrunIptalYetkisi)
                        {
                            if ((int)Item.Sure.TotalMinutes > AppServices.ParametreService.ZamanliMasaIptalSuresi)
                                _Kalan = false;
                        }
                    }
                    else
                        _Kalan = false;


                    // Unsaved lines (Id <= 0) and the cover-charge line can always be increased.
                    if (Item.Id <= 0 || Item.ProductCode == KuverStokKodu)
                    {
                        // "+" works only on unsaved lines and cover lines. Saved ordinary lines
                        // cannot be increased from here.
                        if (Button.Text[0] == '+')
                        {
                            Item.Amount += 1;
                            Item.Updated = true;
                        }
                    }
                    if (_Kalan || Item.Id <= 0)
                    {
                        if (Button.Text[0] == '-' || Button.Text.ToUpper() == "İPTAL")
                        {
                            if (Item.Id > 0)
                            {
                                // Saved lines can be cancelled as waste only when the user may add
                                // expense documents and unlock tables. Choosing option 2 stops the
                                // whole operation.
                                if (PermissionService.GetPermission(GiderEvrakTurleri, -1, -1).Value.Ekle && PermissionService.MasaHesapKilitKaldirmaYetkisi)
                                    zaiyat = AddonService.OptionsView.OpenTwoOption("İPTAL", "ZAİYAT");
                                else
                                    zaiyat = 0;
                                if (zaiyat == 2)
                                    return;
                            }

                            if (Button.Text[0] == '-')
                            {
                                if (_Kalan || Item.Id <= 0)
                                {
                                    // "-" never takes a line below 1. Only "İPTAL" removes the
                                    // selected quantity, or the whole line when it is unsaved.
                                    if (Item.Amount > 1)
                                    {
                                        // The discount amount is recomputed for the new quantity.
                                        // For example, price 20, quantity 3 and rate 10 give 20 ×
                                        // 2 × 0.1 = 4, and the quantity becomes 2.
                                        Item.DiscountTotal = Item.Price * (Item.Amount - 1) * (Item.DiscountRate / 100);
                                        Item.Amount -= 1;
                                        Item.Updated = true;
                                    }
                                }
                            }
                            if (Button.Text.ToUpper() == "İPTAL")
                            {
                                // An unsaved line is cancelled whole by setting its quantity to
                                // zero.
                                if (Item.Id <= 0)
                                    Item.Amount = 0;
                                else if (_Kalan)
                                {
                                    // Only the selected quantity is removed. For example, quantity
                                    // 5 with 2 selected leaves 3, and the discount is recomputed
                                    // for those 3 at the line's rate.
                                    Item.DiscountTotal = Item.Price * (Item.Amount - Item.SeciliMiktar) * (Item.DiscountRate / 100);
                                    Item.Amount = Item.Amount - Item.SeciliMiktar;
                                    Item.Updated = true;
                                    item.IsSelected = false;
                                    if (zaiyat == 1)
                                        Item.Zaiyat = true;
                                }
                            }
                        }
                    }

                    if (Item.Amount > 0)
                    {
                        item.ticketItem = Item;
                        item.Refresh();
                    }
                    else
                    {
                        // A line at zero quantity is removed from the panel but kept in the list,
                        // marked Updated, so Save can persist the deletion. Totals skip lines with
                        // zero quantity.
                        ticketItemsPanel.Controls.Remove(item);
                        Item.Updated = true;
                        item.IsSelected = false;
                    }
                }

                ToplamHesapla();

                if (ticketItems.Count > 0)
                    documentStatus = DocumentStatus.TicketOpen;
                else
                    documentStatus = DocumentStatus.NoTicket;
                SendCustomerScreen();
            }
            catch (Exception ex)
            {
                // An exception is only logged, and lines changed before it keep their changes.
                Logger.WriteLog(ex, "UpgrageButtonClicked");
            }

        }

        /// <summary>
        /// Sends every line, including those at zero quantity, together with the table name,
        /// location, customer id and responsibility center to TicketModule.SaveChanges, and returns
        /// that result. Screen_Closing cancels the close when it returns false.
        /// </summary>
        private bool Save()
        {
            // The customer id is sent only when the ticket has at least one line with a quantity
            // above zero. Otherwise 0 is sent.
            int? CustomerId = ticketItems.Where(x=>x.Amount > 0).Count() != 0 && ticketController.CustomerButton.AccessibleName != null ? Welroria.Business.Convert.Translate.ToInt(ticketController.CustomerButton.AccessibleName) : 0;
            // SaveOK tells Screen_Closing that the ticket was already saved, so closing does not
            // save it again. Printing the bill resets it.
            SaveOK = true;
            
            return new TicketModule().SaveChanges(new QSaveQuery()
            {
                SorumlulukMerkezi = SorumlulukMerkeziButton.Text != SorumlulukMerkeziButtonText && SorumlulukMerkeziButton.Text != SorumlulukMerkeziButtonText ? SorumlulukMerkeziButton.Text : "",
                TableName = TableName,
                TableLocation = TableLocName,
                TicketItems = ticketItems,
                CustomerId = (int)CustomerId,
                User = null,
                TableId = tableId
            });

        }

        /// <summary>
        /// Customer display output needs a template on the terminal or in the parameters. It is
        /// skipped on smart devices and when CustomerScreenOn is off.
        /// </summary>
        public void SendCustomerScreen()
        {
            if (LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 || AppServices.ParametreService.CustomerScreenTemplateName.Length > 0)
            {
                if (CustomerScreenOn && !AppServices.SmartDeviceEnabled)
                    ToPrintClass();
            }
        }

        /// <summary>
        /// Builds the header and line data for the customer display and prints it with the template
        /// for the current documentStatus on a background task. Errors are logged, not shown.
        /// </summary>
        private void ToPrintClass()
        {
            try
            {
                if (AddonService.CustomerScreenView != null)
                    AddonService.CustomerScreenView.OpenScreen();

                var printTemplates = LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Length > 0 ? LocalSettings.Terminal.Musteri_Ekrani_DizaynAdi.Split(',') :
                    AppServices.ParametreService.CustomerScreenTemplateName.Split(',');

                string printTemplateName = "";

                // A single template is used for every state. Several comma-separated templates are
                // indexed by DocumentStatus, so their order must follow the enum. A template named
                // "0" turns off output for that state.
                if (printTemplates.Length == 1)
                    printTemplateName = printTemplates[0];
                else
                    printTemplateName = printTemplates[(int)documentStatus];

                if (printTemplateName == "0")
                    return;

                QFixedParameter fixedParameter = null;
                List<QProductParameter> productParameter = new List<QProductParameter>();

                fixedParameter = new QFixedParameter()
                {
                    CariAdres = Customer != null ? Customer.Adres : "",
                    CariBakiye = Customer != null ? Customer.Bakiye.ToCustomerBalance() : 0,
                    CariIl = Customer != null ? Customer.Il : "",
                    CariIlce = Customer != null ? Customer.Ilce : "",
                    CariTelefon = Customer != null ? Customer.Telefon : "",
                    CariUnvan = Customer != null ? Customer.Unvan : "",
                    CariVergiDaire = Customer != null ? Customer.VergiDairesi : "",
                    CariVergiNumarasi = Customer != null ? Customer.VergiNumarasi : "",
                    EvrakAciklama = "",
                    EvrakFaturaNo = "",
                    EvrakHedefDepo = "",
                    EvrakKaynakDepo = "",
                    EvrakKullaniciAdi = AppServices.CurrentLoggedInUser.Ad,
                    EvrakKullaniciSoyisim = AppServices.CurrentLoggedInUser.Soyad,
                    EvrakNumarasi = 0,
                    EvrakOdemeTuru = "",
                    EvrakTarih = System.DateTime.Now,
                    EvrakToplamIndirim = ticketItems.Sum(a => a.DiscountTotal),
                    EvrakToplamKDV = 0,
                    EvrakToplamTutar = DocumentMainTotal,
                    IsletmeUnvan = AppServices.AktifSube.Unvan,
                    IsletmeSubeAdi = AppServices.AktifSube.Sube_Adi
                };
                if (ticketItems.Count > 0)
                {
                    if (AppServices.ParametreService.MusteriEkraniSonUrunuGonder)
                    {
                        // With MusteriEkraniSonUrunuGonder on, only the last line entered is sent.
                        var item = ticketItems[ticketItems.Count - 1];
                        string Aciklama = "";
                        if (item.Description != null)
                        {
                            foreach (var desc in item.Description)
                                Aciklama += desc + " ";
                        }

                        productParameter.Add(new QProductParameter()
                        {
                            UrunAdi = item.ProductName,
                            UrunBarkod = item.ProductCode,
                            UrunBirim = item.ProductUnit,
                            UrunFiyat = (double)(item.Price / (1 + item.TaxRate / 100d)),
                            UrunIndirimOran = item.DiscountRate,
                            UrunIskontoTutar = item.DiscountTotal,
                            UrunKdvOran = item.TaxRate,
                            UrunKdvTutar = (double)(item.Price / (1 + item.TaxRate / 100d) * (item.TaxRate / 100d)),
                            UrunMiktar = item.Amount,
                            UrunSeriNumarasi = "",
                            UrunStokKod = item.ProductCode,
                            UrunEvrakBirim = item.ProductUnit,
                            UrunEvrakMiktar = item.Amount,
                            UrunVergiliFiyat = item.Price,
                            UrunBeden = "",
                            UrunAciklama = Aciklama
                        });

                    }
                    else
                    {
                        // Every line is sent here, including lines at zero quantity.
                        foreach (var item in ticketItems)
                        {
                            string Aciklama = "";
                            if (item.Description != null)
                            {
                                foreach (var desc in item.Description)
                                    Aciklama += desc + " ";
                            }

                            productParameter.Add(new QProductParameter()
                            {
                                UrunAdi = item.ProductName,
                                UrunBarkod = item.ProductCode,
                                UrunBirim = item.ProductUnit,
                                UrunFiyat = (double)(item.Price / (1 + item.TaxRate / 100d)),
                                UrunIndirimOran = item.DiscountRate,
                                UrunIskontoTutar = item.DiscountTotal,
                                UrunKdvOran = item.TaxRate,
                                UrunKdvTutar = (double)(item.Price / (1 + item.TaxRate / 100d) * (item.TaxRate / 100d)),
                                UrunMiktar = item.Amount,
                                UrunSeriNumarasi = "",
                                UrunStokKod = item.ProductCode,
                                UrunEvrakBirim = item.ProductUnit,
                                UrunEvrakMiktar = item.Amount,
                                UrunVergiliFiyat = item.Price,
                                UrunBeden = "",
                                UrunAciklama = Aciklama
                            });
                        }
                    }
                }

                // This waits for the previous customer display job to finish, so only one runs at
                // a time. Its continuation sets taskCancellation back to null.
                while (taskCancellation != null)
                    System.Threading.Thread.Sleep(300);

                // The wait sleeps the calling thread in 300 ms steps until the previous job's
                // continuation clears the field, then claims it for this job.
                taskCancellation = new CancellationTokenSource();
                CancellationToken token = taskCancellation.Token;

                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        Print.BPrint.PrintTicket(fixedParameter, productParameter, printTemplateName);
                    }, token).ContinueWith(x =>
                    {
                        if (AddonService.CustomerScreenView != null)
                            AddonService.CustomerScreenView.RefreshScreen();
                        taskCancellation = null;
                    });
                }
                catch { }

            }
            catch (System.Exception ex)
            {
                Logger.WriteLog(ex, "ToPrintClass", "Müşteri ekranına yazılamadı.");
            }
        }

        /// <summary>
        /// Prints the bill. It first adds any missing service lines from the parameter, saves, and
        /// asks TicketModule to print, asking for a printer when the module returns names. On
        /// success it stores the table's update time, lock state and e-adisyon number and reloads
        /// the lines. It does nothing on an empty ticket.
        /// </summary>
        private void WriterDocumentClick(object sender, EventArgs e)
        {
            try
            {
                if (ticketItems.Count == 0)
                    return;

                TicketModule ticketModule = new TicketModule();

                string PrinterName = "";

                // The service codes in this parameter are added once each before printing, unless
                // a line with that code already exists.
                if (Welroria.Business.Convert.Translate.NullToString(AppServices.ParametreService.HesapYazdirildigindaEklenecekHizmetKodu).Length > 0)
                {
                    // Hesaba eklenebilecek yardımcı ürünler.
                    foreach (var _hiz in AppServices.ParametreService.HesapYazdirildigindaEklenecekHizmetKodu.Split(',').Where(a => a != null && a.Length > 0).ToList())
                        if (ticketItems.Where(r => r.ProductCode == _hiz).FirstOrDefault() == null)
                            ProductButtonClicked(new Control() { TabIndex = 1, AccessibleName = _hiz });
                }

                // The ticket is saved first so the print works on the stored lines. Clearing
                // SaveOK right after makes the next close save again.
                Save();

                SaveOK = false;

                // If the module answers with printer names, the user picks one and the print is
                // asked for again with that printer.
                RWriterDocumentResponse Result = ticketModule.WriterDocumentClick(new QWriterDocumentQuery()
                {
                    KismiOdeme = KismiOdeme,
                    TableName = TableName,
                    TableLocation = TableLocName,
                    DiscountTotal = DiscountTotal
                });

                if (Result.Successful == false)
                {
                    if (Result.ErrorMessage != null && Result.ErrorMessage.Length > 0)
                        WelroriaMessage.Show(Screen, Result.ErrorMessage);
                }
                else if (Result.PrinterNames.Count > 0)
                {
                    // If the printer dialog is cancelled, PrinterName stays empty and the second
                    // print request is still sent.
                    DynamicOptionsList popup = new DynamicOptionsList(Result.PrinterNames);
                    if (popup.ShowDialog() == DialogResult.OK)
                        PrinterName = popup.SelectedCardName;
                    Result = ticketModule.WriterDocumentClick(new QWriterDocumentQuery()
                    {
                        KismiOdeme = KismiOdeme,
                        TableLocation = TableLocName,
                        TableName = TableName,
                        PrinterName = PrinterName,
                        DiscountTotal = DiscountTotal
                    });
                }
                if (Result.Successful)
                {
                    var Tables = Dao.Query<TBL_MASA>(x => x.Id == tableId, x => x.Yer).FirstOrDefault();
                    if (Tables != null)
                    {
                        Tables.Guncelleme_Tarih = System.DateTime.Now;
                        // When printing locks the table, the lock state is read back from the
                        // table row.
                        if (AppServices.ParametreService.MasaHesapYazdirildigindaKilitle)
                        {
                            // Printing may lock the table in the database, so the lock state and
                            // the button are taken from the row read after printing.
                            Kilitli = Tables.Kilitli;
                            kilitleButton.Enabled = Kilitli;
                        }

                        Adisyon_Belge_Numarasi = Tables.Adisyon_Belge_Numarasi;

                        EAdisyonBilgi();
                    }

                    // Commits the new update time and anything else changed on the table row read
                    // above.
                    var wp = WorkspaceFactory.Create();
                    wp.Refresh(Tables);
                    wp.CommitChanges();

                    // Lines are reloaded after printing, so the in-memory list matches the saved
                    // state.
                    LoadTicketItems();
                }

            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "WriterDocument");
            }
        }

        /// <summary>
        /// Pays the selected lines, or the whole open bill when none is selected. It collects
        /// payments, builds document lines, saves a sale document, and may send it to the fiscal
        /// register, deleting the document again if the register rejects it. It then either clears
        /// the table and closes, or cuts the paid quantities and starts a new adisyon. Each check
        /// that fails stops the handler before the sale is saved.
        /// </summary>
        private void PaymentButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if (ticketItems.Count == 0)
                    return;

                // Unsaved changes are written first so the payment works from stored lines.
                if (ticketItems.Where(r => r.Updated).Count() > 0)
                    Save();

                if (PermissionService.OdemeYonetim.Value.Ekle)
                {
                    List<QProduct> Urunler = new List<QProduct>();
                    List<Welroria.Domain.Model.TicketItem> YazarkasaUrunleri = new List<Welroria.Domain.Model.TicketItem>();
                    List<TaxPayment> YazarkasaOdemeleri = new List<TaxPayment>();
                    QDocument Evrak = new QDocument();
                    List<QSafeRegister> KasaKayitlari = new List<QSafeRegister>();

                    if (AddonService.MultiplePaymentService == null)
                    {
                        Logger.WriteLog((Exception)null, "PaymentButtonClicked", "Ödeme modülü yüklü değil.");
                        return;
                    }

                    double OdenecekTutar = 0;
                    List<QTicketItem> OdenecekUrunler = new List<QTicketItem>();

                    if (SelectedTicketItems.Count > 0)
                    {
                        foreach (var item in SelectedTicketItems)
                        {
                            // Variation prices are added only when the whole line quantity is
                            // selected. A partial quantity pays just the line Total.
                            OdenecekTutar += item.Total + (item.Amount != item.SeciliMiktar ? 0 : item.Varyasyonlar != null ? item.Varyasyonlar.Sum(r => r.Price) : 0);
                            OdenecekUrunler.Add(item);
                        }
                    }
                    else
                    {
                        OdenecekTutar = DocumentMainTotal;
                        OdenecekUrunler = ticketItems;
                    }

                    // The remaining bill after this payment must not go negative. For example,
                    // with a bill of 100 and selected lines worth 120, Kalan is -20 and the
                    // payment is refused.
                    double Kalan = DocumentMainTotal - OdenecekTutar;
                    if (Kalan < 0)
                    {
                        string Mesaj = "Ürün masa taşıma işlemi sonrasında hesap 0,00 TL'nin altına düşmemelidir. Hesap Toplam : " + DocumentMainTotal.ToTotalToString() + " Aktarımdan sonra kalan : " + Kalan.ToTotalToString();
                        WelroriaMessage.Show(Screen, Mesaj);
                        return;
                    }

                    int SorumlulukMerkeziId = 0;
                    if (SorumlulukMerkeziButton.Text != SorumlulukMerkeziButtonText)
                    {
                        // The center is found by name. 0 means no match, and the document then
                        // goes out without a center.
                        SorumlulukMerkeziId = Dao.Select<TBL_SORUMLULUK_MERKEZI, int>(a => a.Id, a => a.SorumlulukMerkeziAdi == SorumlulukMerkeziButton.Text).FirstOrDefault();
                        if (SorumlulukMerkeziId > 0)
                            Evrak.SorumlulukMerkezi_Id = SorumlulukMerkeziId;
                    }

                    Evrak.Total = OdenecekTutar;
                    Evrak.MainTotal = OdenecekTutar;
                    Evrak.Currency = PARA_BIRIMI.GetMainCurrency;
                    Evrak.Customer = Customer == null ? null : CARILER.Getir(Customer.CariKod);
                    // The document type comes from the user's default document.
                    Evrak.Document_Type = (int)Operation.Document.GetDocument(Operation.Document.DocumentNames[AppServices.CurrentLoggedInUser.VarsayilanEvrak]);
                    // A sales slip becomes a sales invoice when a customer is set.
                    if (Evrak.Document_Type == (int)EVRAK_TURLERI.SatışFişi && Customer != null)
                        Evrak.Document_Type = (int)EVRAK_TURLERI.SatışFaturası;
                    Evrak.Return = false;
                    Evrak.TargetStore = "";
                    Evrak.SourceStore = "";
                    // Takeaway tables get no TableId on the document.
                    if (Resources.PaketServis != TableLocName)
                        Evrak.TableId = tableId;
                    Evrak.Adisyon_MasaAdi = TableName;
                    Evrak.Adisyon_GUID = Adisyon_GUID;
                    Evrak.Adisyon_Belge_Numarasi = Adisyon_Belge_Numarasi;

                    // Lines with OrderId 0 are unsaved and do not count. The newest order gives
                    // the update date and user, and the oldest gives the shipping date set later.
                    var SonSiparis = OdenecekUrunler.Where(x => x.OrderId != 0).OrderByDescending(a => a.Date).FirstOrDefault();
                    var IlkSiparis = OdenecekUrunler.Where(x => x.OrderId != 0).OrderBy(a => a.Date).FirstOrDefault();

                    Evrak.UpdateDate = SonSiparis != null ? (DateTime?)SonSiparis.Date : null;
                    Evrak.UpdateUserId = SonSiparis != null ? (int?)SonSiparis.UserId : null;

                    List<int> KismiOdemeEvrakIds = new List<int>();

                    // Payments are collected only when the gross bill is positive and the document
                    // type uses registers. Otherwise KasaKayitlari stays empty and the document is
                    // saved without payments.
                    if (DocumentMainTotal + KismiOdeme > 0 && EVRAK.SafeRun((EVRAK_TURLERI)Evrak.Document_Type))
                    {
                        // Only registers of the active branch are loaded, and only the fields used
                        // below.
                        var Kasalar = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(null))
                            .Select(x => new { x.YazarkasaKrediSira, x.OdemeModulId, x.KasaAdi, x.Kasa_Cinsi, x.Giris, x.Para_Birimi_Id, x.Id, x.Cikis }).ToList();

                        List<int> TerminalKasaId = TERMINALLER.TerminalKasaId();
                        // A terminal with its own register list narrows the choice to those
                        // registers.
                        if (TerminalKasaId.Count > 0)
                            Kasalar = Kasalar.Where(x => TerminalKasaId.Contains(x.Id)).ToList();

                        // This list always holds exactly one entry, the user's own cash register.
                        // The shortcut below therefore depends only on there being no credit card
                        // register.
                        List<QCashSafe> NakitKasalar = new List<QCashSafe>()
                        {
                            new QCashSafe() { CurrencySembol = PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol, Name = AppServices.CurrentLoggedInUser.Kasa.KasaAdi, Rate = 1 }
                        };
                        // Registers with Kasa_Cinsi 2 that accept incoming entries (Giris) are
                        // offered as card options, by name.
                        List<string> KrediKartiKasalari = Kasalar.Where(x => x.Kasa_Cinsi == 2 && x.Giris).Select(x => x.KasaAdi).ToList();

                        PayResponse Odeme = null;
                        // A zero amount needs no payment dialog. With one cash register and no
                        // credit card registers, the whole amount is booked to cash without
                        // asking.
                        if (OdenecekTutar == 0)
                            Odeme = new PayResponse() { Successful = true, Payments = new List<Payment>() };
                        else if (NakitKasalar.Count == 1 && KrediKartiKasalari.Count == 0)
                            Odeme = new PayResponse() { Successful = true, Payments = new List<Payment>() { new Payment() { Name = NakitKasalar[0].Name, Total = OdenecekTutar } } };
                        else
                        {
                            MultiplePayQuery Sorgu = new MultiplePayQuery() { Cash = NakitKasalar };
                            Sorgu.CreditCards = KrediKartiKasalari.Select(x => new QCreditCardSafe() { KasaAdi = x, Taksitler = new List<QCreditCardTaksit>() }).ToList();
                            Sorgu.Customer = Evrak.Customer != null ? new QPayCustomer() { Code = Evrak.Customer.Id, Name = Evrak.Customer.Unvan, Vade = Evrak.Customer.Vade } : null;
                            Sorgu.Total = OdenecekTutar;
                            // The payment dialog gets the cash and card registers, the customer
                            // with its due terms if set, and the amount to pay.
                            Odeme = AddonService.MultiplePaymentService.Pay(Sorgu);
                        }

                        // The payment dialog may come back unsuccessful but with some payments
                        // already taken. If the user accepts them, each one is saved as a separate
                        // partial-payment receipt against the table, and the sale itself is not
                        // saved.
                        if (!Odeme.Successful)
                        {
                            if (Odeme.Payments != null && Odeme.Payments.Count > 0 && WelroriaMessage.Show(Screen, "Kısmi ödemeyi kabul ediyor musunuz?", "Bilgi") == DialogResult.OK)
                            {
                                foreach (var pa in Odeme.Payments)
                                {
                                    // The register is found by name. An unmatched name gives 0, so
                                    // PaymentReceipt cannot find it, shows a message and returns
                                    // false, which shows the save error as well.
                                    int KasaId = Dao.Select<TBL_KASA, int>(a => a.Id, a => a.KasaAdi == pa.Name).FirstOrDefault();
                                    if (!PaymentReceipt(pa.Total, KasaId))
                                        WelroriaMessage.Show(Screen, Resources.ErrorMessage_DBSaveError);
                                }
                                KismiOdemeHesapla();
                            }
                            if (Odeme.ErrorMessage != null)
                                WelroriaMessage.Show(Screen, Odeme.ErrorMessage);
                            // Every unsuccessful payment ends here, whether or not partial
                            // payments were accepted.
                            return;
                        }

                        // When this payment settles the rest of the bill (Kalan rounds to 0) and
                        // partial payments exist, the earlier receipts are folded into this
                        // document. Their amounts go into the totals and their cash movements go
                        // into the payment list. The receipts are then deleted only after the sale
                        // document is saved.
                        if (KismiOdeme > 0 && Math.Round(Kalan, 2) == 0)
                        {
                            // These are the same document types PaymentReceipt writes: 3 for a
                            // cash receipt and 25 for a credit card collection. KismiOdemeHesapla
                            // and KilitKaldirButton_Click filter on the same pair.
                            int _tah = 3; int _tahkk = 25;
                            foreach (var KismiEvrak in Dao.Query<TBL_EVRAK>(a => (a.Evrak_Tipi == _tah || a.Evrak_Tipi == _tahkk) && a.Masa_Id == tableId).ToList())
                            {
                                Evrak.Total += KismiEvrak.Toplam_Tutar;
                                Evrak.MainTotal += KismiEvrak.Toplam_Tutar;
                                KismiOdemeEvrakIds.Add(KismiEvrak.Id);

                                // Only account movements with a register count. Each adds a
                                // payment of credit minus debit on that register, dated as the
                                // movement.
                                foreach (var Hareket in Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.Evrak_Id == KismiEvrak.Id && a.Kasa_Id != null).ToList())
                                {
                                    Odeme.Payments.Add(new Payment()
                                    {
                                        Date = Hareket.Tarih,
                                        Name = Dao.Select<TBL_KASA, string>(a => a.KasaAdi, a => a.Id == Hareket.Kasa_Id.Value).FirstOrDefault(),
                                        Rate = 1,
                                        Code = Hareket.Kasa_Id.Value,
                                        Total = Hareket.Ana_Alacak - Hareket.Ana_Borc
                                    });
                                }
                            }
                        }

                        foreach (var pay in Odeme.Payments)
                        {
                            // Payments to the customer account ("Cari") and transfer ("Virman")
                            // payments have no register entry in Kasalar. They are recorded
                            // without the register checks, and only the transfer keeps its source
                            // id in Kasa_Id.
                            if (pay.Name != Resources.Ekran_MultiplePay_Cari && pay.Name != Resources.Ekran_MultiplePay_Virman)
                            {
                                var Kasa = Kasalar.Where(x => x.KasaAdi == pay.Name).FirstOrDefault();
                                if (Kasa == null)
                                {
                                    WelroriaMessage.Show(Screen, Resources.CokluOdemeKasatespit, Resources.PopupBilgi);
                                    return;
                                }
                                // Only registers in the main currency are accepted. A
                                // foreign-currency register stops the payment before anything is
                                // saved.
                                if (Kasa.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                                {
                                    WelroriaMessage.Show(Screen, Resources.CokluOdemeYabanciParaBirimi, Resources.PopupBilgi);
                                    return;
                                }
                                // A register payment keeps the register's id, type and fiscal
                                // credit order, in the main currency.
                                KasaKayitlari.Add(new QSafeRegister() { YazarkasaKrediSira = Kasa.YazarkasaKrediSira, Name = pay.Name, OdemeModulId = pay.OdemeModulId, Kasa_Id = Kasa.Id, Payment_Type = Kasa.Kasa_Cinsi, SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = pay.Total });
                            }
                            else if (pay.Name == Resources.Ekran_MultiplePay_Virman)
                                KasaKayitlari.Add(new QSafeRegister() { OdemeModulId = pay.OdemeModulId, Date = pay.Date, Name = pay.Name, Payment_Type = 1, Tutar = pay.Total, Kasa_Id = pay.Code });
                            else
                                KasaKayitlari.Add(new QSafeRegister() { OdemeModulId = pay.OdemeModulId, Date = pay.Date, Name = pay.Name, Payment_Type = 1, Tutar = pay.Total });
                        }
                    }

                    // TumHesap is true only when every line of the ticket is being paid and each
                    // line is taken in full (SeciliMiktar equals Amount). Only then is the table
                    // cleared and the screen closed; otherwise the paid quantities are taken off
                    // the remaining lines.
                    bool TumHesap = ticketItems.Count == OdenecekUrunler.Count && ticketItems.Where(a => a.Amount == a.SeciliMiktar).Count() == OdenecekUrunler.Count;
                    // Before a full-bill payment is saved, the document total must equal the open
                    // bill plus earlier partial payments. The partial-payment receipts were added
                    // into Evrak.Total above. If the totals differ, nothing is saved.
                    if (TumHesap && Evrak.Total != DocumentMainTotal + KismiOdeme)
                    {
                        WelroriaMessage.Show(Screen, "Toplam tutar tutarsız.");
                        return;
                    }

                    // Without a saved order, the shipping date is the database date.
                    Evrak.ShippingDate = IlkSiparis == null ? Dao.GetDate() : IlkSiparis.Date;

                    foreach (var KasaKaydi in KasaKayitlari)
                    {
                        // A cash entry (Payment_Type 0) with a negative amount is never sent to
                        // the fiscal register.
                        if (KasaKaydi.Payment_Type != 0 || !(KasaKaydi.Tutar < 0))
                        {
                            // Account entries (Payment_Type 1) go to the fiscal register only when
                            // CariIslemleriYazarkasayaNakitGonder is on. They are sent as
                            // PaymentType 0, the same as cash.
                            if (KasaKaydi.Payment_Type != 1 || AppServices.ParametreService.CariIslemleriYazarkasayaNakitGonder)
                            {
                                bool SonucKontrol = true;
                                if (AppServices.ParametreService.TaxPaymentResultCheck)
                                {
                                    if (AppServices.ParametreService.TaxPaymentResultCheckBankId != null && AppServices.ParametreService.TaxPaymentResultCheckBankId.Length > 0)
                                    {
                                        string EntegrasyonKodu = KASALAR.GetirEntegrasyonKodu(KasaKaydi.Kasa_Id);
                                        // SonucKontrol stays true unless the register's
                                        // integration code is in the comma-separated list
                                        // TaxPaymentResultCheckBankId. Listed codes skip the
                                        // result check.
                                        SonucKontrol = AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',').Where(x => x == EntegrasyonKodu).FirstOrDefault() == null;
                                    }
                                }
                                else
                                    SonucKontrol = false;

                                YazarkasaOdemeleri.Add(new TaxPayment()
                                {
                                    PayResultCheck = SonucKontrol,
                                    KrediSira = KasaKaydi.YazarkasaKrediSira,
                                    Total = KasaKaydi.Tutar,
                                    Name = KasaKaydi.Name,
                                    PaymentType = KasaKaydi.Payment_Type == 1 ? 0 : KasaKaydi.Payment_Type == 0 ? 0 : 1
                                });
                            }
                        }
                    }

                    // The extra document lines for variations that carry their own product code or
                    // have no price. The paid lines are appended after them.
                    List<QTicketItem> SatirUrunler = new List<QTicketItem>();
                    // For lines paid in full, each priced variation is merged into its line when
                    // it has no stock code: the variation name is appended and its price is added
                    // to the line price. Every other variation becomes its own document line with
                    // quantity 1, using the product's group, VAT and unit.
                    foreach (var item in OdenecekUrunler.Where(x => x.Amount > 0))
                    {
                        if (item.Varyasyonlar != null && item.SeciliMiktar == item.Amount)
                        {
                            foreach (var varyasyon in item.Varyasyonlar)
                            {
                                if (varyasyon.Price > 0)
                                {
                                    if (varyasyon.ProductCode == "" || varyasyon.ProductCode == null)
                                    {
                                        // The merge changes the ticket line itself, so the
                                        // in-memory line keeps the longer name and higher price
                                        // afterwards.
                                        item.ProductName = item.ProductName + " " + varyasyon.Name;
                                        item.Price += varyasyon.Price;
                                        continue;
                                    }
                                }

                                // The variation's product row gives the group, VAT and unit id. A
                                // variation whose product is not found gets no document line.
                                var Urun = Dao.Query<TBL_URUN>(x => x.Id == varyasyon.ProductId)
                                    .Select(x => new { x.Grup_Id, x.Satis_KDV, x.Birim_Id, x.StokKod }).FirstOrDefault();
                                if (Urun != null)
                                {
                                    SatirUrunler.Add(new QTicketItem()
                                    {
                                        DiscountTotal = item.DiscountTotal,
                                        DiscountRate = item.DiscountRate,
                                        Amount = 1,
                                        Date = DateTime.Now,
                                        Description = new List<string>(),
                                        GroupId = Urun.Grup_Id,
                                        Price = varyasyon.Price,
                                        UserId = item.UserId,
                                        TaxRate = Urun.Satis_KDV,
                                        StatusId = item.StatusId,
                                        ProductUnitId = Urun.Birim_Id,
                                        ProductUnit = item.ProductUnit,
                                        ProductName = "",
                                        ProductId = varyasyon.ProductId.Value,
                                        ProductCode = Urun.StokKod
                                    });
                                }
                            }
                        }
                    }
                    // The variation lines come first, then the paid lines.
                    SatirUrunler.AddRange(OdenecekUrunler);

                    foreach (var _urun in SatirUrunler.Where(x => x.Amount > 0))
                    {
                        // A line is skipped only when its product's stored sale price is 0 and it
                        // has variations. In that case the amount is carried by the variation
                        // lines added above.
                        if (Dao.Select<TBL_URUN, double>(x => x.Satis_Fiyat, x => x.StokKod == _urun.ProductCode).FirstOrDefault() != 0 || _urun.Varyasyonlar == null || _urun.Varyasyonlar.Count == 0)
                        {
                            QProduct _nProduct = new QProduct()
                            {
                                Amount = _urun.SeciliMiktar,
                                CurrencyRate = 1,
                                Currency = null,
                                DiscountRate = _urun.SelectedDiscountRate,
                                StokKod = _urun.ProductCode,
                                StoreName = AppServices.CurrentLoggedInUser.Depo.DepoAd,
                                TaxRate = _urun.TaxRate,
                                Unit = _urun.ProductUnit,
                                Series = new List<string>(),
                                DocumentUnit = _urun.ProductUnit,
                                DocumentAmount = _urun.SeciliMiktar,
                                Satir_Isim = _urun.ProductName
                            };
                            // Discount is spread over the quantity paid. For example, a discount
                            // of 6 on 3 units with 2 selected gives 6 / 3 * 2 = 4.
                            _nProduct.DiscountTotal = _urun.DiscountTotal > 0 ? _urun.DiscountTotal / _urun.Amount * _nProduct.Amount : _urun.DiscountTotal;

                            if (_urun.Description != null)
                            {
                                _nProduct.Description = "";
                                // The notes are joined with commas and the last comma is removed.
                                // For example, "A" and "B" give "A,B".
                                _urun.Description.ForEach(x => _nProduct.Description += string.Format("{0},", x));
                                if (_nProduct.Description.EndsWith(","))
                                    _nProduct.Description = _nProduct.Description.Substring(0, _nProduct.Description.Length - 1);
                            }

                            // Stored prices include VAT. For example, 118 at 18% VAT gives a net
                            // Fiyat of 118 / 1.18 = 100.
                            _nProduct.Fiyat = _urun.Price / (1 + _urun.TaxRate / 100d);
                            _nProduct.FiyatVergili = _urun.Price;
                            // NetFiyat is the VAT-inclusive price minus the line's share of the
                            // discount.
                            _nProduct.NetFiyat = _urun.Price - _nProduct.DiscountTotal;
                            Urunler.Add(_nProduct);
                        }
                    }

                    try
                    {
                        // The invoice dialog opens only with a customer and the invoice add-on. A
                        // cancelled dialog returns null and leaves the document fields unchanged.
                        if (AddonService.InvoiceView != null && Evrak.Customer != null)
                        {
                            QInvoice Fatura = AddonService.InvoiceView.OpenInvoiceModule(new QInvoice() { InvoiceDate = DateTime.Now, ShippingDate = DateTime.Now });
                            if (Fatura != null)
                            {
                                // The document date is cleared when invoice data is used.
                                Evrak.Date = null;
                                Evrak.InvoiceNumber = Fatura.InvoiceNumber;
                                Evrak.InvoiceDescription = Fatura.InvoiceDesc;
                                Evrak.Description2 = Fatura.Aciklama1;
                                Evrak.Description3 = Fatura.Aciklama2;
                                Evrak.Description4 = Fatura.Aciklama3;
                                Evrak.Description5 = Fatura.Aciklama4;
                                Evrak.Description6 = Fatura.Aciklama5;
                                Evrak.Description7 = Fatura.Aciklama6;
                                Evrak.Description8 = Fatura.Aciklama7;
                                Evrak.Description9 = Fatura.Aciklama8;
                            }
                        }

                        string MasaBilgi = "";
                        if (TableName != null && TableLocName != null)
                            MasaBilgi = TableLocName + " " + TableName;

                        // The table location and name go into the first empty description slot,
                        // either the second or the third.
                        if (Evrak.Description2 == null || Evrak.Description2.Length == 0)
                            Evrak.Description2 = MasaBilgi;
                        else if (Evrak.Description3 == null || Evrak.Description3.Length == 0)
                            Evrak.Description3 = MasaBilgi;

                        // The wait dialog is opened here and closed on each exit after a save: the
                        // register rejects below, the success paths and the failed save.
                        Welroria.Services.Message.Wait.Show();
                        Welroria.Services.Message.Wait.Message = "Fatura kaydediliyor...";

                        // Saves the sale document with its lines and register entries.
                        var Sonuc = EVRAK.Save(Urunler, Evrak, KasaKayitlari, false, null, null);

                        if (Sonuc.Basarili)
                        {
                            // Fiscal output needs the register service, a positive open bill, at
                            // least one fiscal payment, and a document type that goes to the
                            // register.
                            if (AppServices.TaxPOSService != null && DocumentMainTotal > 0 && YazarkasaOdemeleri.Count > 0 && EVRAK.TaxRun((EVRAK_TURLERI)Evrak.Document_Type, Evrak.Return))
                            {
                                Welroria.Services.Message.Wait.Message = "Yazarkasadan basılıyor...";

                                // Fiscal lines take each paid line's full Amount and Price. Lines
                                // with a price of 0 are left out, and each variation is added as
                                // its own line with quantity 1.
                                foreach (var item in OdenecekUrunler.Where(x => x.Amount > 0))
                                {
                                    if (item.Price != 0)
                                    {
                                        YazarkasaUrunleri.Add(new Welroria.Domain.Model.TicketItem()
                                        {
                                            TaxRate = item.TaxRate,
                                            Unit = item.ProductUnit,
                                            Discount = Translate.ToTaxPriceFormat(item.DiscountTotal),
                                            Price = Translate.ToTaxPriceFormat(item.Price),
                                            ProductCode = item.ProductCode,
                                            ProductName = item.ProductName,
                                            ProductQuantity = item.Amount,
                                            DepartmanId = URUNLER.GetDepartmanId(item.GroupId, item.TaxRate),
                                            DiscountRate = item.DiscountRate
                                        });
                                    }

                                    if (item.Varyasyonlar != null && item.Varyasyonlar.Count > 0)
                                    {
                                        foreach (var varyasyon in item.Varyasyonlar)
                                        {
                                            YazarkasaUrunleri.Add(new Welroria.Domain.Model.TicketItem()
                                            {
                                                TaxRate = item.TaxRate,
                                                Unit = item.ProductUnit,
                                                Discount = 0,
                                                Price = Translate.ToTaxPriceFormat(varyasyon.Price),
                                                ProductCode = item.ProductCode,
                                                ProductName = varyasyon.Name,
                                                ProductQuantity = 1,
                                                DepartmanId = URUNLER.GetDepartmanId(item.GroupId, item.TaxRate),
                                                DiscountRate = 0
                                            });
                                        }
                                    }
                                }

                                // The fiscal register cannot take zero-priced lines or lines with
                                // no department. In either case the saved sale document is deleted
                                // again so that the database and the register stay in step.
                                if (YazarkasaUrunleri.Where(x => x.Price == 0).ToList().Count > 0)
                                {
                                    EVRAK.Delete(new QDeleteDocumentInfo() { DocumentId = Sonuc.Evrak_Id, PermissionControl = false });
                                    WelroriaMessage.Show(Screen, "Sıfır fiyatlı ürün tespit edildi. Yazarkasa'ya sıfır fiyatlı ürün gönderilemez");
                                    Welroria.Services.Message.Wait.Close();
                                    return;
                                }

                                if (YazarkasaUrunleri.Where(x => x.DepartmanId == 0).ToList().Count > 0)
                                {
                                    EVRAK.Delete(new QDeleteDocumentInfo() { DocumentId = Sonuc.Evrak_Id, PermissionControl = false });
                                    WelroriaMessage.Show(Screen, "Departman tanımlanmamış ürün tespit edildi");
                                    Welroria.Services.Message.Wait.Close();
                                    return;
                                }

                                var PosSonuc = AppServices.TaxPOSService.ApplyPOS(new Welroria.Domain.Model.Ticket()
                                {
                                    InvoiceNumber = "",
                                    InvoiceType = default(Welroria.Domain.Model.Model.TaxRegister.InvoiceType),
                                    Cancel = false,
                                    TaxNo = "",
                                    TicketItems = YazarkasaUrunleri,
                                    UserName = AppServices.CurrentLoggedInUser.Ad,
                                    PaymentList = YazarkasaOdemeleri
                                });

                                // If the fiscal register refuses the receipt, the sale document is
                                // deleted, the register's reason shown and the bill stays open.
                                if (!PosSonuc.Successful)
                                {
                                    EVRAK.Delete(new QDeleteDocumentInfo() { DocumentId = Sonuc.Evrak_Id, PermissionControl = false });
                                    WelroriaMessage.Show(Screen, PosSonuc.ErrorMesssage);
                                    Welroria.Services.Message.Wait.Close();
                                    return;
                                }

                                // The saved document gets the fiscal receipt number and Z number
                                // from the register.
                                EVRAK.StatusTaxPrinting(Sonuc.Evrak_Id, PosSonuc.FisNO, PosSonuc.ZNo);
                            }

                            // The folded partial-payment receipts are deleted only after the sale
                            // is saved, so their amounts are not counted twice.
                            foreach (int KismiEvrakId in KismiOdemeEvrakIds)
                            {
                                if (!EVRAK.Delete(new QDeleteDocumentInfo() { PermissionControl = false, DocumentId = KismiEvrakId }).Basarili)
                                    WelroriaMessage.Show(Screen, "Kısmi ödeme Evrak silinemedi.");
                            }

                            if (KasaKayitlari.Count > 0)
                            {
                                // The customer display shows the payment only when register
                                // entries exist.
                                documentStatus = DocumentStatus.PaymentReceived;
                                SendCustomerScreen();
                            }

                            DocumentId = Sonuc.Evrak_Id;

                            // This is the user's default document type, read before any
                            // slip-to-invoice change, and it is what the auto-print list is
                            // matched against.
                            int DocumentTypeId = (int)Operation.Document.GetDocument(Operation.Document.DocumentNames[AppServices.CurrentLoggedInUser.VarsayilanEvrak]);
                            if (AppServices.ParametreService.DocumentAutoPrinting)
                            {
                                // An empty type list prints every document type. Otherwise only
                                // the listed type ids print.
                                if (AppServices.ParametreService.AutoPrintDocumentTypes.Length == 0 || AppServices.ParametreService.AutoPrintDocumentTypes.Split(',').Where(x => x == DocumentTypeId.ToString()).FirstOrDefault() != null)
                                    Print.BPrint.PrintTicketDocument(new QPrintTicketDocument() { Evrak_Id = Sonuc.Evrak_Id });
                            }

                            // A full payment clears the table and its movements and closes the
                            // screen.
                            if (TumHesap)
                            {
                                documentStatus = DocumentStatus.TicketClosed;
                                SendCustomerScreen();

                                Clear();
                                Welroria.Services.Message.Wait.Close();
                                Screen.Close();
                            }
                            else
                            {
                                // The table row is updated below with a new adisyon GUID and, with
                                // e-adisyon, a new document number.
                                var Masa = Dao.Query<TBL_MASA>(x => x.Id == tableId).FirstOrDefault();

                                // After a partial payment, lines paid in full are removed from the
                                // table, both in the database and in memory. Partly paid lines
                                // keep the unpaid quantity and the matching share of their
                                // discount.
                                foreach (var row in OdenecekUrunler)
                                {
                                    if (row.SeciliMiktar == row.Amount)
                                    {
                                        if (row.Id > 0)
                                            AppServices.Workspace.Delete<TBL_MASA_HAREKET>(x => x.Id == row.Id);
                                        ticketItems.Remove(row);
                                    }
                                    else
                                    {
                                        // IndirimTutar is DiscountTotal / Amount × SeciliMiktar.
                                        // For example, a discount of 8 on 4 units with 1 paid
                                        // gives 2, and the stored quantity becomes 3.
                                        double IndirimTutar = row.DiscountTotal > 0 ? row.DiscountTotal / row.Amount * row.SeciliMiktar : 0;
                                        var Hareket = Dao.Query<TBL_MASA_HAREKET>(a => a.Id == row.Id).FirstOrDefault();
                                        if (Hareket != null)
                                        {
                                            Hareket.Miktar = row.Amount - row.SeciliMiktar;
                                            Hareket.Indirim_Tutar = IndirimTutar;
                                            AppServices.Workspace.Refresh(Hareket);
                                        }
                                        row.DiscountTotal = IndirimTutar;
                                        row.Amount -= row.SeciliMiktar;
                                    }
                                }

                                Masa.Guncelleme_Tarih = DateTime.Now;
                                // Each partial payment starts a new adisyon GUID for the rest of
                                // the bill. When e-adisyon is in use, a document number is taken
                                // from the terminal series or from the parameter.
                                Masa.Adisyon_Guid = Guid.NewGuid();
                                Adisyon_GUID = Masa.Adisyon_Guid;

                                string BelgeNumarasi = "";
                                bool EAdisyonVar = Translate.NullToString(Adisyon_Belge_Numarasi).Length > 0;
                                bool TerminalSeriSira = false;
                                TBL_TERMINAL Terminal = null;

                                if (EAdisyonVar)
                                {
                                    Terminal = Dao.Query<TBL_TERMINAL>(a => a.Id == LocalSettings.Terminal.TerminalId).FirstOrDefault();
                                    if (Terminal != null)
                                    {
                                        // A terminal with e-invoicing explicitly off shows a
                                        // message and leaves the document number empty.
                                        if (Terminal.eFaturaAktif.HasValue && !Terminal.eFaturaAktif.Value)
                                            WelroriaMessage.Show(Screen, "Terminal e-Fatura aktif değil.");
                                        else if (Translate.NullToString(Terminal.eFaturaSeriSira).Length > 0 && Translate.NullToString(Terminal.eArsivFaturaSeriSira).Length > 0)
                                        {
                                            TerminalSeriSira = true;
                                            string[] Seri = Terminal.eFaturaSeriSira.Split('-');
                                            // The check looks at the e-invoice series, while the
                                            // number taken is the terminal's e-adisyon series and
                                            // sequence.
                                            if (Seri.Length > 1 && Seri[0].Length > 0)
                                                BelgeNumarasi = Terminal.eAdisyon_SeriSira;
                                        }
                                        else
                                            BelgeNumarasi = AppServices.ParametreService.EAdisyonNumarasi;
                                    }

                                    Masa.Adisyon_Belge_Numarasi = BelgeNumarasi;
                                    Adisyon_Belge_Numarasi = Masa.Adisyon_Belge_Numarasi;
                                }

                                EAdisyonBilgi();

                                AppServices.Workspace.Refresh(Masa);
                                if (!AppServices.Workspace.CommitChanges())
                                    WelroriaMessage.Show(Screen, Resources.ErrorMessage_DBSaveError, Resources.PopupBilgi);
                                else if (EAdisyonVar && Terminal != null)
                                {
                                    // The number has the form "SERIES-SEQUENCE". After a
                                    // successful commit the sequence is advanced by one and stored
                                    // back. For example, "AB-41" becomes "AB-42". Numbers without
                                    // a numeric part after "-" are left unchanged.
                                    string[] Numara = Masa.Adisyon_Belge_Numarasi.Split('-');
                                    int Sira;
                                    if (Numara.Length > 1 && int.TryParse(Numara[1], out Sira))
                                    {
                                        if (TerminalSeriSira)
                                        {
                                            Terminal.eAdisyon_SeriSira = Numara[0] + "-" + (Sira + 1).ToString();
                                            IWorkspace workspace = WorkspaceFactory.Create();
                                            workspace.Refresh(Terminal);
                                            if (!workspace.CommitChanges())
                                                WelroriaMessage.Show(Screen, "Terminal e-Adisyon fatura numarası güncellenemedi.");
                                        }
                                        else
                                            AppServices.ParametreService.EAdisyonNumarasi = Numara[0] + "-" + (Sira + 1).ToString();
                                    }
                                }

                                // The rebuild drops paid lines from the panel and resets each
                                // remaining line's selected quantity to its new quantity.
                                RefreshDataSource(null);
                                // Passing null only refreshes the totals and the selection panels.
                                SelectedChanged(null);

                                Welroria.Services.Message.Wait.Close();
                            }
                        }
                        else
                        {
                            // A failed save shows the reason and closes the wait dialog. Lines and
                            // table stay unchanged.
                            WelroriaMessage.Show(Screen, Sonuc.Mesaj, Resources.PopupBilgi);
                            Welroria.Services.Message.Wait.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.WriteLog(ex, "SaveChanges");
                        WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz);
                    }
                }
                else
                    WelroriaMessage.Show(Screen, Resources.ErrorMessage_PermissionNotFound);
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "PaymentButtonClicked", "Payment Button Clicked Error");
            }
        }

        /// <summary>
        /// Saves one partial-payment receipt for this table on the given register, under a
        /// temporary customer account from the parameters that is created when missing. It returns
        /// false only when that account cannot be created or the register is missing.
        /// </summary>
        public bool PaymentReceipt(object paymentTotal, int KasaId)
        {
            if (PermissionService.TahsilatOdemeYonetimi.Value.Ekle)
            {
                // All partial payments are booked to this one account code, not to the table's
                // customer.
                string KismiOdemeCariKodu = AppServices.ParametreService.RestoranKismiOdemeCariKodu;
                var Cari = Dao.Query<TBL_CARI>(a => a.CariKod == KismiOdemeCariKodu).FirstOrDefault();

                if (Cari == null)
                {
                    var CariSonuc = CARILER.AddOrUpdate(new VIEW_CARI() { CariKod = KismiOdemeCariKodu, Unvan = "RESTORAN KISMİ ÖDEME GEÇİCİ CARİ" }, null);
                    if (CariSonuc.Successful)
                        Cari = Dao.Query<TBL_CARI>(a => a.CariKod == KismiOdemeCariKodu).FirstOrDefault();
                    else
                    {
                        WelroriaMessage.Show(Screen, "Cari eklenemedi." + CariSonuc.ErrorMessage);
                        return false;
                    }
                }

                if (Cari != null)
                {
                    // The amount must be numeric and positive after rounding to the bill
                    // precision.
                    if (Translate.IsDouble(paymentTotal) && (double)(paymentTotal = Translate.ToTotal(paymentTotal)) > 0)
                    {
                        // Iade is false here, so a cash register always gets type 3.
                        bool Iade = false;
                        QDocument Evrak = new QDocument();

                        var Kasa = Dao.Query<TBL_KASA>(a => a.Id == KasaId).FirstOrDefault();
                        if (Kasa == null)
                        {
                            WelroriaMessage.Show(Screen, Resources.CokluOdemeKasatespit);
                            return false;
                        }

                        // Cash registers (Kasa_Cinsi 0) produce a cash receipt (type 3). All
                        // others produce a credit card collection (type 25).
                        string EvrakTuru = Kasa.Kasa_Cinsi == 0 ? Resources.EvrakTurleri_TahsilatMakbuzu : Resources.EvrakTurleri_KrediKartiileTahsilat;
                        if (EvrakTuru == Resources.EvrakTurleri_KrediKartiileTahsilat)
                            Evrak.Document_Type = 25;
                        else if (EvrakTuru == Resources.EvrakTurleri_TahsilatMakbuzu)
                            Evrak.Document_Type = Iade ? 4 : 3;

                        string KasaAdi = Kasa.KasaAdi;
                        if (KasaAdi != null && KasaAdi.Length > 0)
                        {
                            // These exceptions leave this method. Called from
                            // PaymentButtonClicked, they end in its outer catch, which only logs
                            // them.
                            QPriceCurrency ParaBirimi = KASALAR.GetCurrency(KasaAdi);
                            if (ParaBirimi == null)
                                throw new Exception("Para birimi tespit edilemedi kod hatası");
                            if (ParaBirimi.Para_Birim_Sembol != PARA_BIRIMI.GetMainCurrency.Para_Birim_Sembol)
                                throw new Exception("Dövizli para birimi desteği bulunmamaktadır.");

                            KASALAR.Get(KasaAdi);

                            Evrak.Currency = PARA_BIRIMI.GetMainCurrency;
                            Evrak.Customer = Cari;
                            Evrak.Date = DateTime.Now;
                            Evrak.Return = false;
                            Evrak.Discount = 0;
                            Evrak.Date = DateTime.Now;
                            Evrak.InvoiceNumber = "";
                            Evrak.InvoiceDescription = "";
                            Evrak.Description2 = "";
                            Evrak.Description3 = "";
                            Evrak.Description4 = "";
                            Evrak.Description5 = "";
                            Evrak.Description6 = "";
                            Evrak.Description7 = "";
                            Evrak.Description8 = "";
                            Evrak.Description9 = "";
                            Evrak.Kargo = "";
                            Evrak.KargoNumarasi = "";
                            // The table id on the receipt is what KismiOdemeHesapla and the
                            // payment fold-in filter on.
                            Evrak.TableId = tableId;

                            List<QSafeRegister> KasaKayitlari = new List<QSafeRegister>();
                            KasaKayitlari.Add(new QSafeRegister()
                            {
                                YazarkasaKrediSira = Kasa.YazarkasaKrediSira,
                                Name = Kasa.KasaAdi,
                                Date = null,
                                CekId = null,
                                Kasa_Id = Kasa.Id,
                                Payment_Type = Kasa.Kasa_Cinsi,
                                Tutar = (double)paymentTotal,
                                SafeCurrency = ParaBirimi
                            });

                            List<TaxPayment> YazarkasaOdemeleri = new List<TaxPayment>();
                            foreach (var KasaKaydi in KasaKayitlari)
                            {
                                if (KasaKaydi.Payment_Type != 1)
                                {
                                    YazarkasaOdemeleri.Add(new TaxPayment()
                                    {
                                        KrediSira = KasaKaydi.YazarkasaKrediSira,
                                        PayResultCheck = AppServices.ParametreService.TaxPaymentResultCheck ? AppServices.ParametreService.TaxPaymentResultCheckBankId == "" || AppServices.ParametreService.TaxPaymentResultCheckBankId.Split(',').Where(r => r == Kasa.EntegrasyonKasaKod).FirstOrDefault() == null : false,
                                        Name = KasaKaydi.Name,
                                        Total = KasaKaydi.Tutar,
                                        PaymentType = KasaKaydi.Payment_Type == 0 ? 0 : 1
                                    });
                                }
                            }

                            // Partial-payment receipts are never sent to the fiscal register.
                            // With fiscal output enabled, this throws before the receipt is
                            // saved.
                            if (AddonService.TaxPOSService != null && AppServices.ParametreService.PaymentSendTaxRegister && !Iade)
                                throw new Exception("Yazarkasa desteği bulunmamaktadır.");
                            // The receipt is saved with no product lines, only the register entry.
                            if (!EVRAK.Save(new List<QProduct>(), Evrak, KasaKayitlari, false, null, null).Basarili)
                                WelroriaMessage.Show(Screen, Resources.ErrorMessage_TahsilatYapilamadi, Resources.PopupBilgi);
                        }
                        else
                            WelroriaMessage.Show(Screen, Resources.ErrorMessage_UygunKasaTespitEdilemedi);
                    }
                    else
                        WelroriaMessage.Show(Screen, Resources.ErrorMessage_LutfenTahsilatTutariGiriniz, Resources.PopupBilgi);
                }
            }
            else
                WelroriaMessage.Show(Screen, Resources.ErrorMessage_PermissionNotFound, Resources.PopupBilgi);

            // This returns true in every case except the two early exits above, including failures
            // that were only shown as messages.
            return true;
        }

        private void TotalChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves on close when needed and cancels the close if that save fails. When the close goes
        /// ahead, it closes the scale connection and stores the splitter position. The customer
        /// display is then told the ticket is closed.
        /// </summary>
        private void Screen_Closing(object sender, FormClosingEventArgs e)
        {
            // Closing saves the ticket unless it was just saved or never finished loading. A
            // failed save cancels the close.
            if (!SaveOK && LoadedScreen)
                e.Cancel = !Save();

            if (!e.Cancel)
            {
                if (ReadScale != null)
                {
                    ReadScale.CloseConnection();
                    ReadScale = null;
                }

                if (spliteContainer2.Panel2Collapsed)
                    spliteContainer2.Panel2Collapsed = false;
                if (spliteContainer2.Panel1Collapsed)
                    spliteContainer2.Panel1Collapsed = false;

                // The product/group splitter position is stored after both panels are expanded
                // again, so a collapsed layout is not saved.
                LocalSettings.RestorantUrunDistance = spliteContainer2.SplitterDistance;
                LocalSettings.SaveSettings();
            }

            documentStatus = DocumentStatus.TicketClosed;
            SendCustomerScreen();
        }

        /// <summary>
        /// Loads the user list, then chains three background steps: build the group buttons, load
        /// the lines, then run the cover prompt and focus the box. The full-screen group setting is
        /// applied right away, before those steps finish.
        /// </summary>
        private void Screen_Load(object sender, EventArgs e)
        {
            // Users are loaded first, since the order headers built in RefreshDataSource need
            // their names.
            Kullanicilar = Business.Data.KULLANICILAR.GetUsers();

            // Group buttons load first, then the ticket lines, then the cover prompt. If the lines
            // failed to load, the screen closes itself.
            Task.Factory.StartNew(() => ticketController.CreateGroupButtons(null)).ContinueWith(x =>
            {
                Task.Factory.StartNew(() => LoadTicketItems()).ContinueWith(o =>
                {
                    KuverKontrol();
                    if (textBox != null)
                        ControlChange.ChangeFocusState(textBox);
                }).ContinueWith(a =>
                {
                    if (!LoadedScreen)
                        Screen.Close();
                });
            });

            if (AppServices.ParametreService.RestoranGrupTamEkran)
                spliteContainer2.Panel2Collapsed = true;
        }

        /// <summary>
        /// Empties the in-memory list, deletes every movement of the table, and then either deletes
        /// a takeaway table or resets a dine-in one. It returns the commit result.
        /// </summary>
        private bool Clear()
        {
            ticketItems.Clear();
            using (IWorkspace workspace = WorkspaceFactory.Create())
            {
                // This removes every movement of the table. Takeaway ("PaketServis") tables are
                // deleted outright. Dine-in tables are reset and given a new adisyon GUID.
                workspace.Delete<TBL_MASA_HAREKET>(x => x.MasaId == tableId);
                var Table = Dao.Query<TBL_MASA>(x => x.Id == tableId).FirstOrDefault();
                if (Table != null)
                {
                    if (Resources.PaketServis == TableLocName)
                        workspace.Delete<TBL_MASA>(Table);
                    else
                    {
                        Table.Cari_Id = null;
                        Table.SorumlulukMerkezi = "";
                        Table.Guncelleme_Tarih = System.DateTime.Now;
                        Table.Adisyon_Belge_Numarasi = null;
                        Table.Adisyon_Guid = Guid.NewGuid();
                        workspace.Refresh(Table);
                    }
                }
                return workspace.CommitChanges();
            }
        }

        /// <summary>
        /// Set when the user confirms the module's question during loading. It is sent with the
        /// retry and reset after a successful load.
        /// </summary>
        bool KullaniciAtamaIptal;

        /// <summary>
        /// Asks TicketModule for this table's lines. A null error means success. An error
        /// containing "?" is a question, and OK retries with the user-assignment override. Any
        /// other error is only shown, and LoadedScreen stays false, so Screen_Load closes the
        /// screen.
        /// </summary>
        private void LoadTicketItems()
        {
            RLoadTicketResponse Result = new TicketModule().LoadTicketItems(new QLoadTicketQuery()
            {
                TableId = tableId,
                KullaniciAtamasiIptal = KullaniciAtamaIptal
            });

            if (Result.HataMesaj == null)
            {
                KullaniciAtamaIptal = false;
                // The whole list is replaced, so the controls are rebuilt right after from the new
                // objects.
                ticketItems = Result.TicketItems;
                CreateDate = Result.CreateDate;

                RefreshDataSource(null);
                // RefreshDataSource runs before this flag is set, and SelectedChanged after it.
                LoadedScreen = true;
                SelectedChanged(null);
                if (ticketItems.Count == 0)
                {
                    documentStatus = DocumentStatus.NoTicket; documentStatus = DocumentStatus.NoTicket;
                    SendCustomerScreen();
                }
                else if (ticketItems.Count > 0)
                {
                    documentStatus = DocumentStatus.TicketOpen;
                    SendCustomerScreen();
                }
            }
            else if (Result.HataMesaj.Contains("?"))
            {
                if (WelroriaMessage.Show(Screen, Result.HataMesaj, "Bilgi") == DialogResult.OK)
                {
                    KullaniciAtamaIptal = true;
                    LoadTicketItems();
                }
            }
            else
            {
                WelroriaMessage.Show(Screen, Result.HataMesaj);
            }
        }

        /// <summary>
        /// Adds a line to ticketItems or merges it into an earlier unsaved line. It does not touch
        /// the panel; callers run RefreshDataSource afterwards.
        /// </summary>
        private void AddTicketItem(QTicketItem ticketItem)
        {
            // Negative quantities are refused. Zero passes.
            if (ticketItem.Amount < 0)
            {
                WelroriaMessage.Show(Screen, "Negatif bir sayı ile işlem yapılamaz");
                return;
            }

            // A line is merged only with an unsaved line (OrderId 0) of the same product that is not
            // complimentary, and only for the cover charge or when RestoranSatirlariTopla is on.
            QTicketItem OldItem = ticketItems.Where(r => r.OrderId == 0 && r.ProductId == ticketItem.ProductId && r.DiscountRate != 100).FirstOrDefault();

            if (ticketItem.ProductCode == AppServices.ParametreService.KuverStokKodu || AppServices.ParametreService.RestoranSatirlariTopla)
            {
                if (OldItem != null)
                {
                    OldItem.Amount += ticketItem.Amount;
                    // AddControl tells RefreshDataSource not to add another panel control for the
                    // merged line.
                    OldItem.AddControl = true;
                    return;
                }
            }

            // New lines get negative temporary ids that count down from the last line. For
            // example, after a line with id -3 the next line gets -4, and after any saved positive
            // id it gets -1.
            if (ticketItem.Id == 0)
            {
                if (ticketItems.Count == 0)
                    ticketItem.Id = -1;
                else
                {
                    int minus = ticketItems[ticketItems.Count - 1].Id - 1;
                    ticketItem.Id = minus >= 0 ? -1 : minus;
                }
            }

            // A new line always needs its own control.
            ticketItem.AddControl = false;

            ticketItems.Add(ticketItem);
        }

        /// <summary>
        /// This asks once for the cover count when a cover code is set and no cover line exists. It
        /// returns false when none was entered, which blocks adding other products.
        /// </summary>
        private bool KuverKontrol()
        {
            // The cover count goes through the text box and ProductButtonClicked with the cover
            // code, so the cover line gets the same pricing as a tapped product.
            // ProductButtonClicked skips this check for the cover code, so the call does not loop.
            // For example, an answer of 4 adds a cover line of quantity 4, while 0 adds nothing
            // and the method returns false.
            if (KuverStokKodu.Length > 0)
            {
                //Kuver
                if (ticketItems.Where(a => a.ProductCode == KuverStokKodu).Count() == 0)
                {
                    if (ticketItems.Where(a => a.ProductCode == KuverStokKodu).Count() == 0)
                    {
                        if (AddonService.OptionsView != null)
                        {
                            string Cevap = AddonService.OptionsView.OpenDynamicInput("Kuver Sayısı");
                            if (Cevap != null && Cevap.Length > 0)
                            {
                                int Kuver = 0;
                                if ((Kuver = Welroria.Business.Convert.Translate.ToInt(Cevap)) > 0)
                                {
                                    ControlChange.ChangeControlText(textBox, Kuver.ToString());
                                    ProductButtonClicked(new Control() { TabIndex = 1, AccessibleName = KuverStokKodu });
                                    ControlChange.ChangeControlText(textBox, "");
                                }
                            }
                        }
                    }
                    return ticketItems.Where(a => a.ProductCode == KuverStokKodu).Count() > 0;
                }
            }

            return true;
        }

        /// <summary>
        /// The one entry point for adding products, used by product buttons, search, barcodes,
        /// cover prompts and service lines. The sender's AccessibleName is the product code, and
        /// its TabIndex tells a product from a collapse request. It also checks the lock, the cover
        /// line, stock, customer and price-list prices and the line-splitting mode before adding
        /// lines and refreshing the panel.
        /// </summary>
        public void ProductButtonClicked(object sender)
        {

            try
            {
                if (!LoadedScreen)
                    return;

                // The status is set to open before any check, so even a refused product leaves it
                // open.
                documentStatus = DocumentStatus.TicketOpen;

                Welroria.Services.Message.Wait.Show();
                // The wait text advances through step numbers as the handler runs.
                Welroria.Services.Message.Wait.Message = "1";

                Control senderControl = (Control)sender;
                // A control with TabIndex 0 only collapses the product panel.
                if (senderControl.TabIndex == 0)
                {
                    spliteContainer2.Panel2Collapsed = true;
                    Welroria.Services.Message.Wait.Close();
                    TextBoxFocus();
                    return;
                }
                if (Kilitli)
                {

                    WelroriaMessage.PopUpMessage("Kilitli masaya ürün girilemez.");
                    Welroria.Services.Message.Wait.Close();
                    TextBoxFocus();
                    return;
                }

                Welroria.Services.Message.Wait.Message = "2";

                string ProductCode = "";
                if (senderControl.AccessibleName != null && senderControl.AccessibleName.Length > 0)
                    ProductCode = senderControl.AccessibleName.ToString();
                else
                    ProductCode = null;

                if (ProductCode != AppServices.ParametreService.KuverStokKodu)
                {
                    // Any other product needs a cover line first when a cover code is set.
                    if (!KuverKontrol())
                    {
                        return;
                    }
                }
                Welroria.Services.Message.Wait.Message = "3";
                Welroria.Services.Message.Wait.Message = "3";
                // The product is read with only the listed fields.
                QProductView product = Business.Data.Dapper.URUNLER.Getir(ProductCode, null, new List<string>()
                {
                    Resources.Sepet_Urun_StokKod,
                    Resources.Sepet_Urun_BirimAdi,
                    Resources.Sepet_Urun_Grup,
                    Resources.Sepet_Urun_SatisFiyat,
                    Resources.Sepet_Urun_UrunAdi,
                    Resources.Sepet_Urun_RafNo,
                    Resources.Sepet_Urun_RafOmru
                },QListType.All).Products.FirstOrDefault();

                Welroria.Services.Message.Wait.Message = "4";

                if (product != null)
                {
                    // The unit's MiktarSor flag decides whether decimal quantities are allowed. A
                    // unit that is not found reads as false.
                    bool TextBoxAmount = Dao.Select<TBL_URUN_BIRIM, bool>(a => a.MiktarSor, a => a.BirimAdi == product.BirimAdi).FirstOrDefault();
                    Welroria.Services.Message.Wait.Message = "5";
                    double Amount = 0;
                    // The quantity comes from the text box. For a unit without quantity prompting,
                    // a decimal entry falls back to 1. An empty box or 0 also means 1.
                    double.TryParse(textBox.Text, out Amount);

                    // For example, with a unit that does not prompt for quantity, "2,5" becomes 1
                    // while "3" stays 3.
                    if (!TextBoxAmount)
                    {
                        if (textBox.Text.Contains(",") || textBox.Text.Contains("."))
                            Amount = 1;
                    }

                    if (Amount == 0)
                        Amount = 1;

                    // TryParse accepts a leading minus, so "-2" reaches this check.
                    if (Amount < 0)
                    {
                        WelroriaMessage.Show(Screen, "Negatif bir sayı ile işlem yapılamaz");
                        return;
                    }
                    if (product.KartTipi == Resources.Urun_KartTuru_Paket)
                    {
                        // A package adds each recipe row as its own line at row quantity times
                        // package quantity. For example, 2 per package with 3 packages adds 6. The
                        // row's Maliyet is passed to the module as the third argument.
                        List<TBL_URUN_RECETE> Paket = Dao.Query<TBL_URUN_RECETE>(x => x.Ana_Urun_Id == product.Id).ToList();
                        if (Paket.Count > 0)
                        {
                            TicketModule ticketModule = new TicketModule();
                            foreach (var row in Paket)
                            {
                                string urunKod = URUNLER.GetProductCode(row.Ara_Urun_Id);
                                AddTicketItem(ticketModule.AddTicketItemProduct(urunKod, (row.Miktar * Amount).ToString(), row.Maliyet));

                            }
                            RefreshDataSource(null);
                        }
                        else
                            WelroriaMessage.Show(Screen, Resources.ErrorMessage_PackageProductRowsExiting);
                    }
                    else
                    {
                        Welroria.Services.Message.Wait.Message = "6";
                        if (AppServices.ParametreService.SaleProductAmountControl)
                        {
                            Welroria.Services.Message.Wait.Message = "7";
                            // Stock is checked only for product types that change stock.
                            if (EVRAK.DocumentProductStockUpdate((ProductType)URUNLER.GetProductCardId(product.KartTipi)))
                            {
                                // Stock is checked against stock in hand minus quantities already
                                // on tables. Both sides are rounded to one decimal, and the table
                                // side includes this addition.
                                double _productOrderTable = ticketItems.Where(r => r.OrderId == 0 && r.ProductId == product.Id).Sum(a => a.Amount) + Amount;
                                if (_productOrderTable > 0)
                                {
                                    // For example, with stock 10 and 7 already on table movements
                                    // in the database, 3 are free. 2 unsaved on this ticket plus 2
                                    // being added makes 4, which is refused.
                                    double _productOrderTotal = URUNLER.GetStockAccount(null, AppServices.CurrentLoggedInUser.Depo_Id, Urun_Id: product.Id) -
                                        Dao.Sum<TBL_MASA_HAREKET>(a => a.Miktar, a => a.UrunId == product.Id);
                                    if (Math.Round((double)_productOrderTable, 1, MidpointRounding.AwayFromZero) >
                                        Math.Round((double)_productOrderTotal, 1, MidpointRounding.AwayFromZero))
                                    {
                                        WelroriaMessage.Show(Screen, Resources.ErrorMessage_StokMiktarFazla);
                                        TextBoxFocus();
                                        return;

                                    }
                                }
                            }
                        }
                        Welroria.Services.Message.Wait.Message = "8";
                        int ProductDiscountRate = 0;

                        // This local variable hides the FiyatTipi field. The customer's price list
                        // comes first.
                        int? FiyatTipi = null;
                        if (Customer != null)
                            FiyatTipi = Customer.FiyatTipi_Id;

                        // SabitFiyatTipi_Id is used only when a price list name was resolved in
                        // the constructor.
                        if (this.FiyatTipi != null && FiyatTipi == null)
                            FiyatTipi = SabitFiyatTipi_Id;

                        if (FiyatTipi != null)
                        {
                            Welroria.Services.Message.Wait.Message = "9";
                            var Fiyat = CariOzelFiyat(product.Id, FiyatTipi);
                            if (Fiyat != null)
                            {
                                // A positive special price replaces the sale price. Otherwise a
                                // positive discount rate is used.
                                if (Fiyat.Price > 0)
                                    product.Satis_Fiyat_Kdvli = Fiyat.Price;
                                else if (Fiyat.DiscountRate > 0)
                                    ProductDiscountRate = Fiyat.DiscountRate;
                            }
                        }

                        Welroria.Services.Message.Wait.Message = "10";
                        // Percentage-priced products are priced from the current bill. For
                        // example, "15" on a bill of 200 gives 30.
                        if (product.Raf_Omru != null && Convert.Translate.ToInt(product.Raf_Omru) > 0)
                            product.Satis_Fiyat_Kdvli = DocumentMainTotal * (Convert.Translate.ToInt(product.Raf_Omru) / 100d);

                        bool SatirlariTopla = AppServices.ParametreService.RestoranSatirlariTopla;
                        Welroria.Services.Message.Wait.Message = "11";
                        // A fractional quantity under 30, such as a weight, always stays on one
                        // line.
                        if (Math.Round(Amount, 0) != Amount && Amount < 30)
                            SatirlariTopla = true;

                        Welroria.Services.Message.Wait.Message = "12";
                        if (AppServices.ParametreService.RestoranUrunSatirlarTekAdet && !SatirlariTopla)
                        {
                            Welroria.Services.Message.Wait.Message = "13";
                            int i = 0;
                            // In one-unit-per-line mode, the loop adds Amount separate lines of
                            // quantity 1. For example, 3 gives three lines.
                            do
                            {
                                // In this branch SatirlariTopla is false, so am is 1 every time
                                // and i counts lines until it equals Amount. On an empty ticket,
                                // quantity 3 adds lines with ids -1, -2 and -3.
                                double am = Amount;
                                if (!SatirlariTopla)
                                    am = 1;
                                AddTicketItem(new QTicketItem()
                                {
                                    Raf_Omru =  product.Raf_Omru != null && Convert.Translate.ToInt(product.Raf_Omru) > 0 ? product.Raf_Omru : "",
                                    DiscountRate = ProductDiscountRate,
                                    SonKullanmaTarih = product.Maximum_Stok == 0 ? null : (DateTime?)System.DateTime.Now.AddMinutes((int)product.Maximum_Stok),
                                    HayaletUrun = product.Satis_Fiyat_Kdvli == 0,
                                    Id = 0,
                                    Amount = am,
                                    Price = product.Satis_Fiyat_Kdvli,
                                    ProductId = product.Id,
                                    ProductName = product.UrunAdi,
                                    ProductUnit = product.BirimAdi,
                                    ProductCode = product.StokKod,
                                    ProductUnitId = product.Birim_Id,
                                    TaxRate = product.Satis_KDV,
                                    OrderId = 0,
                                    UserId = AppServices.CurrentLoggedInUser.Id,
                                    GroupId = Data.GRUPLAR.GetGroupId(product.AltGrup == null || product.AltGrup == "" ? product.Grup : product.AltGrup)
                                });
                                i++;
                                if (i == Amount)
                                    break;
                            } while (!SatirlariTopla);

                        }
                        else
                        {
                            AddTicketItem(new QTicketItem()
                            {
                                DiscountRate = ProductDiscountRate,
                                SonKullanmaTarih = product.Maximum_Stok == 0 ? null : (DateTime?)System.DateTime.Now.AddMinutes((int)product.Maximum_Stok),
                                HayaletUrun = product.Satis_Fiyat_Kdvli == 0,
                                Id = 0,
                                Amount = Amount,
                                Price = product.Satis_Fiyat_Kdvli,
                                ProductId = product.Id,
                                ProductName = product.UrunAdi,
                                ProductUnit = product.BirimAdi,
                                ProductCode = product.StokKod,
                                ProductUnitId = product.Birim_Id,
                                TaxRate = product.Satis_KDV,
                                OrderId = 0,
                                UserId = AppServices.CurrentLoggedInUser.Id,
                                GroupId = Data.GRUPLAR.GetGroupId(product.AltGrup == null || product.AltGrup == "" ? product.Grup : product.AltGrup)
                            });
                        }
                        Welroria.Services.Message.Wait.Message = "14";
                        // Shows this product's variation buttons for the line just added.
                        ticketController.VaryasyonOlustur(product.Id);
                        Welroria.Services.Message.Wait.Message = "15";
                        // The panel is rebuilt in full when lines may have been merged or split.
                        // Otherwise only the new last line is appended.
                        RefreshDataSource(
                            AppServices.ParametreService.RestoranSatirlariTopla
                            || (AppServices.ParametreService.RestoranUrunSatirlarTekAdet && !SatirlariTopla)
                            ? null : ticketItems[ticketItems.Count - 1]);
                        Welroria.Services.Message.Wait.Message = "16";

                    }
                }
                else
                {
                    // An unknown code is tried as a customer barcode, either exactly or with its
                    // leading zeros removed.
                    string Barkod = Dao.Select<TBL_CARI, string>(a => a.CariKod, a => a.Barkod == ProductCode || a.Barkod.EndsWith(ProductCode) && a.Barkod.Replace("0", "") == ProductCode.Replace("0", "")).FirstOrDefault();

                    if (Barkod != null && Barkod.Length > 0)
                    {
                        // The found customer code is put in the box and Enter is replayed through
                        // TextKeyDown.
                        textBox.Text = Barkod;
                        TextKeyDown(this, new KeyEventArgs(Keys.Enter));
                    }
                }

                Welroria.Services.Message.Wait.Close();
                TextBoxFocus();
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "ProductButtonClicked","Product Button Clicked Error");
            }
        }

        /// <summary>
        /// Returns a customer or price-list price for the product when one is positive, otherwise a
        /// positive discount rate, otherwise null.
        /// </summary>
        private RCariOzelFiyatUrun CariOzelFiyat(int ProductId, int? FiyatTipi_Id)
        {
            // Without a customer, -1 is passed, and only the price list decides the result.
            int _cariId = Customer == null ? -1 : Customer.Id;

            var Response = FIYAT_TIPLERI.GetProductCustomerPrice(_cariId, PriceId: FiyatTipi_Id ?? -1, ProductId: ProductId);
            
            if (Response.IsDataOK)
            {
                if (Response.Price > 0)
                    return new RCariOzelFiyatUrun() { Price = Response.Price };
                else if (Response.DiscountRate > 0)
                    return new RCariOzelFiyatUrun() { DiscountRate = (int)Response.DiscountRate };
            }
            return null;
        }

        /// <summary>
        /// Clears the input box and gives it focus after each product action.
        /// </summary>
        private void TextBoxFocus()
        {
            textBox.Text = "";
            textBox.Focus();
        }

        /// <summary>
        /// Builds an order header showing the order id, user, total and time, sized like the line
        /// controls.
        /// </summary>
        OrderIUC AddOrderUC(int SiparisId, string UserName, double Toplam, TimeSpan Sure)
        {
            return new OrderIUC(SiparisId, UserName, Toplam, Sure)
            {
                Dock = DockStyle.Top,
                Width = ticketItemsPanel.Width - 25
            };
        }

        /// <summary>
        /// With null, it rebuilds every control and the whole panel, grouped by order under
        /// headers. With a line, it adds just that line's control, and adds the unsaved-order
        /// header when the first unsaved line appears. Both paths then refresh totals and the
        /// customer display and scroll to the end when the panel overflows.
        /// </summary>
        public void RefreshDataSource(QTicketItem ticketItem)
        {
            if (ticketItem == null)
            {
                ticketItemsUC = new List<TicketItemUC>();
                // One header is shown per order, with the user of that order's first line.
                var ticketUserOrderIds = ticketItems.GroupBy(x => x.OrderId).Select(x => new { x.FirstOrDefault().OrderId, x.FirstOrDefault().UserId }).ToList();
                ticketItems.ForEach(x =>
                {
                    // A full rebuild resets every selected quantity to the whole line amount.
                    x.SeciliMiktar = x.Amount;
                    ticketItemsUC.Add(new TicketItemUC(x)
                    {
                        IsSelectedChanged = new TicketItemUC.SelectedChangedHandler(SelectedChanged)
                    });
                });

                ControlChange.FlowPanelControlsClear(ticketItemsPanel);

                for (int i = 0; i < ticketUserOrderIds.Count; i++)
                {
                    var IdInfo = ticketUserOrderIds[i];
                    string KullaniciAdi = Kullanicilar.Where(a => a.Id == IdInfo.UserId).Select(a => a.AdSoyad).FirstOrDefault();

                    // Lines at zero quantity get no control, and an order with none gets no
                    // header.
                    List<TicketItemUC> _ticketItems = ticketItemsUC.Where(x1 => x1.ticketItem.OrderId == IdInfo.OrderId && x1.ticketItem.Amount > 0).ToList();
                    if (_ticketItems.Count > 0)
                    {

                        double toplam = _ticketItems.Sum(a => a.ticketItem.Total);
                        // The header shows the smallest Sure among the order's visible lines.
                        TimeSpan Sure = _ticketItems.OrderBy(a => a.ticketItem.Sure).Select(a => a.ticketItem.Sure).FirstOrDefault();
                        ControlChange.ChangeAddControl(ticketItemsPanel, AddOrderUC(IdInfo.OrderId, KullaniciAdi, toplam, Sure));

                        List<TicketItemUC> _order = new List<TicketItemUC>();

                        for (int t = 0; t < _ticketItems.Count; t++)
                        {
                            var _itemUC = _ticketItems[t];
                            _itemUC.Dock = DockStyle.Top;
                            _itemUC.Width = ticketItemsPanel.Width - 25;
                            _order.Add(_itemUC);
                        }

                        ControlChange.ChangeAddRangeControl(ticketItemsPanel, _order.ToArray());
                    }


                }
            }
            else
            {
                // The header for unsaved lines is added when the first unsaved line appears.
                if (ticketItems.Where(x => x.OrderId == 0).ToList().Count == 1)
                {
                    // For example, the first unsaved line brings the "0" order header with the
                    // current user, and the second unsaved line does not.
                    ControlChange.ChangeAddControl(ticketItemsPanel, AddOrderUC(0, AppServices.CurrentLoggedInUser.Ad, 0, TimeSpan.Zero));
                }

                TicketItemUC Item = new TicketItemUC(ticketItem);
                Item.IsSelectedChanged = new TicketItemUC.SelectedChangedHandler(SelectedChanged);
                Item.Dock = DockStyle.Top;
                Item.Width = ticketItemsPanel.Width - 25;
                ticketItemsUC.Add(Item);
                if (!ticketItem.AddControl)
                    ControlChange.ChangeAddControl(ticketItemsPanel, ticketItemsUC[ticketItemsUC.Count - 1]);
            }

            ToplamHesapla();
            SendCustomerScreen();

            if (FlowPanelScrollEnable(ticketItemsPanel))
            {
                try
                {
                    ScrollPanelTo(ticketItemsPanel.Controls.Count - 1);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Returns true when the controls take up more than 90% of the panel height. For example,
        /// in a panel 500 high, controls totalling 460 exceed 450 and return true.
        /// </summary>
        bool FlowPanelScrollEnable(FlowLayoutPanel fl)
        {
            int height = 0;
            foreach (Control control in fl.Controls)
            {
                height += control.Height;
            }
            return (fl.Height * 0.9) < height;
        }

        /// <summary>
        /// AutoScrollPosition is negative while scrolled, so subtracting it turns the control's
        /// on-screen location into a scroll offset. The margin is then taken off so the control's
        /// top edge shows.
        /// </summary>
        private void ScrollPanelTo(int index)
        {
            Control control = ticketItemsPanel.Controls[index];
            var editPoint = control.Location - new System.Drawing.Size(ticketItemsPanel.AutoScrollPosition);
            editPoint -= new System.Drawing.Size(control.Margin.Left, control.Margin.Top);
            ticketItemsPanel.AutoScrollPosition = editPoint;
        }

        /// <summary>
        /// Set by Save and cleared by WriterDocumentClick. Screen_Closing saves only while it is
        /// false.
        /// </summary>
        bool SaveOK;

        #endregion

        public delegate void ClickEvent(object sender);

        /// <summary>
        /// Called by each line control when its selection changes, and with null from code to
        /// refresh totals and panels. It handles partial-quantity selection, opens variations for a
        /// single unsaved line, blocks selections worth more than the open bill, and shows or hides
        /// the selection panels.
        /// </summary>
        private void SelectedChanged(QTicketItem ticketItem)
        {
            if (ticketItem != null)
            {
                // The control is matched by the line's Guid, not its Id.
                var _item = ticketItemsUC.Where(a => a.ticketItem.Guid == ticketItem.Guid).FirstOrDefault();
                if (_item != null)
                {
                    if (_item.IsSelected)
                    {
                        double amount = 0;
                        double.TryParse(textBox.Text, out amount);
                        if (amount > 0)
                        {
                            // A number in the box selects only part of a line. This works only
                            // when the number is below the line quantity and the line has no
                            // variations. Otherwise the selection is undone.
                            if (_item.ticketItem.Amount > amount && (_item.ticketItem.Varyasyonlar == null || _item.ticketItem.Varyasyonlar.Count == 0))
                            {
                                if (ticketItem != null)
                                {
                                    ticketItem.SeciliMiktar = amount;
                                    _item.ticketItem = ticketItem;
                                    _item.Refresh();
                                    // The control is told that this selection was a partial one.
                                    _item._isEndSelected = false;
                                    ControlChange.ChangeControlText(textBox, "");
                                    ControlChange.ChangeFocusState(textBox);
                                }
                            }
                            else
                            {
                                ControlChange.ChangeControlText(textBox, "");
                                _item.IsSelected = false;
                                _item.Refresh();
                            }
                        }
                        else
                        {
                            if (SelectedTicketItems.Count == 1)
                            {
                                // A single unsaved line opens the variation panel for its product.
                                if (SelectedTicketItem.Id <= 0)
                                    ticketController.VaryasyonOlustur(SelectedTicketItems[0].ProductId);
                            }
                        }

                        double _selectedTotal = SelectedTicketItems.Sum(a => a.Total).ToTotal();
                        // A selection worth more than the remaining bill (after partial payments)
                        // is undone.
                        if (_selectedTotal > DocumentMainTotal)
                        {
                            string Mesaj = "Seçilen ürünlerin toplamı kalan hesap tutarının üzerinde olduğundan seçiminiz engellenmiştir. Hesap Toplam : " + DocumentMainTotal.ToTotalToString() + " Seçili ürün toplamı : " + _selectedTotal.ToTotalToString();
                            WelroriaMessage.Show(Screen, Mesaj);
                            ticketItem.SeciliMiktar = ticketItem.Amount;

                            _item.ticketItem = ticketItem;
                            _item.IsSelected = false;
                            _item.Refresh();

                            ControlChange.ChangeControlText(textBox, "");
                            ControlChange.ChangeFocusState(textBox);
                        }
                    }

                    // The variation panel closes once the selection moves away from a single line.
                    if (!_item._isEndSelected || (_item._isEndSelected && SelectedTicketItems.Count > 1))
                    {
                        if (ticketController.SonVaryasyonUrunId.HasValue && ticketController.ProductPanel.Controls.Count > 0)
                        {
                            VaryasyonTemizle();
                        }
                    }

                }
            }

            // Totals are refreshed while something is selected, or when the label still shows the
            // selected layout, so deselecting brings back the bill view.
            if (SelectedTicketItems.Count > 0 || totalControl.Text.Contains("Seçili"))
                ToplamHesapla();


            // Moving products to another table is offered only when no unsaved line is selected.
            ControlChange.ChangeControlVisible(ChangeProductTableButton, SelectedTicketItems.Where(x => x.Id <= 0).Count() == 0);
            ControlChange.ChangeControlVisible(SelectedPanel, ticketItemsUC.Where(x => x.IsSelected).Count() > 0);
            ControlChange.ChangeControlVisible(NotSelectedPanel, !SelectedPanel.Visible);
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see and affect the same lines.
        /// </summary>
        public List<QTicketItem> GetTicketItems()
        {
            return (this.ticketItems != null) ? this.ticketItems : new List<QTicketItem>();
        }
    }
}
