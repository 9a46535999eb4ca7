/*
 * Moves an amount of money from one cash safe to another through a small dialog. Loading fetches
 * the safe names on a background task into Safes and enables the source combo. Picking a source
 * fills the target combo with the other names and shows the source currency symbol beside the
 * amount. Enter in any of the three inputs, or the button, runs Screen_KeyDown: it checks the
 * amount, the safes, their currencies and an optional required safe, asks for a rate when the
 * currencies differ, then builds a QPay for KASALAR.CreatePay. TransferModule carries optional
 * caller context, and TransferOK carries any success into the DialogResult when the form closes.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Print;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization;
using Welroria.Modules.ExchangeModule;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.SafeModule
{
    public class SafeTransfer : MetroForm
    {
        /// <summary>
        /// Names of all safes, filled by the load task. The target list is filtered from it, so it
        /// is null until that task has run.
        /// </summary>
        private List<string> Safes;

        /// <summary>
        /// Optional caller context. When it is null there is no required safe, the invoice date
        /// falls back to the header or the current time, and the shift and user on the payment stay
        /// null.
        /// </summary>
        public QTransferModule TransferModule;

        /// <summary>
        /// Set after the first successful CreatePay and never reset while the form is open.
        /// </summary>
        private bool TransferOK;

        private IContainer components;

        private MetroComboBox metroKasalar;

        private MetroLabel metroLabel2;

        private MetroTextBox metroTutar;

        private MetroLabel metroLabel1;

        private MetroButton metroButton10;

        private MetroLabel metroLabel3;

        private MetroComboBox metroHedefKasa;

        private MetroToggle metroToggleCikis;

        private MetroLabel metroLabel4;

        public SafeTransfer()
        {
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
            Load += SafeTransfer_Load;
            Shown += SafeTransfer_Shown;
            // This subscription is added after InitializeComponent wired
            // metroKasalar_SelectedIndexChanged_1. On a source change the label update therefore
            // runs first and this target filter second.
            metroKasalar.SelectedIndexChanged += metroKasalar_SelectedIndexChanged;
        }

        private void SafeTransfer_Shown(object sender, EventArgs e)
        {
        }

        private void metroKasalar_SelectedIndexChanged(object sender, EventArgs e)
        {
            MetroComboBox sendControl = (MetroComboBox)sender;
            // SelectedIndex is -1 when nothing is chosen, for example while the items are being
            // replaced. The target list is then left as it was.
            if (sendControl.SelectedIndex > -1)
            {
                // Target choices are all safes except the selected source, so a safe cannot
                // transfer to itself.
                List<string> items = (from x in Safes
                                      where x != sendControl.Text
                                      select x).ToList();
                // Each source change builds a new target list. With safes A, B and C and source B,
                // the targets become A and C. Names are compared as text, so every entry equal to
                // the source name is dropped.
                metroHedefKasa.DataSource = items;
                metroHedefKasa.Enabled = true;
            }
        }

        private void SafeTransfer_Load(object sender, EventArgs e)
        {
            Wait.Show();
            Wait.Message = "Kasalar bekleniyor...";
            // Safe names are loaded off the UI thread; the continuation updates controls through
            // ControlChange, and the source combo stays disabled until the list arrives.
            Task.Factory.StartNew(delegate
            {
                Safes = KASALAR.GetNames(null);
            }).ContinueWith(delegate (Task x)
            {
                Wait.Close();
                // The combo is enabled before its items are set. Selection events raised while the
                // list is filled already find Safes assigned, because the continuation runs only
                // after the loading delegate.
                ControlChange.ChangeControlEnable(metroKasalar, true);
                ControlChange.ChangeComboBoxItem(metroKasalar, Safes);
                ControlChange.ChangeFocusState(metroKasalar);
            });
        }

        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts only when FocusWorkflows.Next returns true for the sending control; an
            // unparsable amount clears the field and refocuses it instead of transferring.
            if (e.KeyData == Keys.Return && FocusWorkflows.Next(this, (Control)sender))
            {
                // The text is parsed by double.TryParse in the current culture. Zero and negative
                // values parse and go on, because nothing here checks the range.
                double tutar = 0.0;
                if (double.TryParse(metroTutar.Text, out tutar))
                {
                    QInvoice Header = null;
                    // With an invoice addon the header comes from its module and may stay null if
                    // nothing is returned; it is replaced by an empty header further down.
                    if (AddonService.InvoiceView != null)
                    {
                        QInvoice invoiceModel = AddonService.InvoiceView.OpenInvoiceModule(null);
                        if (invoiceModel != null)
                        {
                            Header = invoiceModel;
                        }
                    }
                    else
                    {
                        Header = new QInvoice
                        {
                            InvoiceDate = DateTime.Now,
                            ShippingDate = DateTime.Now
                        };
                    }
                    // Both safes are looked up by the names shown in the combos, not by stored
                    // ids. If either lookup gives null, nothing is saved.
                    TBL_KASA SourceSafe = KASALAR.Get(metroKasalar.Text);
                    TBL_KASA TargetSafe = KASALAR.Get(metroHedefKasa.Text);
                    if (SourceSafe == null || TargetSafe == null)
                    {
                        WelroriaMessage.Show(this, "Kaynak ve hedef kasa seçilmelidir.");
                        return;
                    }
                    // The rate stays at 1 when both safes share a currency, because the prompt
                    // further down is skipped.
                    double CurrentCurrencyValue = 1.0;
                    // When both safes hold foreign currencies and those currencies differ, the
                    // transfer is refused, so at least one side must be in the main currency
                    // unless both share the same currency.
                    if (SourceSafe != null && SourceSafe.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id && TargetSafe != null && TargetSafe.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id && TargetSafe.Para_Birimi_Id != SourceSafe.Para_Birimi_Id)
                    {
                        WelroriaMessage.Show(this, "Seçilen kasalardan herhangi biri ana para birimi tanımlı kasa olmalıdır.");
                        return;
                    }
                    // Example: with required safe 5, a transfer from 3 to 5 or from 5 to 7 passes,
                    // while one from 3 to 7 is refused.
                    int? zorunluKasa = TransferModule?.Zorunlu_Kasa_Id;
                    if (zorunluKasa.HasValue)
                    {
                        int kaynakKasaId = SourceSafe.Id;
                        int? zorunluKasa2 = TransferModule.Zorunlu_Kasa_Id;
                        // The required safe must be either the source or the target; if neither
                        // matches, the transfer stops and the user is told the required safe's
                        // name.
                        if ((kaynakKasaId != zorunluKasa2.GetValueOrDefault() || !zorunluKasa2.HasValue) && TransferModule.Zorunlu_Kasa_Id != TargetSafe.Id)
                        {
                            string KasaAdi = Dao.Select((TBL_KASA a) => a.KasaAdi, (TBL_KASA a) => a.Id == TransferModule.Zorunlu_Kasa_Id).FirstOrDefault();
                            WelroriaMessage.Show(this, "Seçilen kasalardan herhangi biri " + KasaAdi + " isimli kasa olmalıdır.");
                            return;
                        }
                    }
                    // CurrencyId stays 0 when both safes use the main currency. In that case the
                    // currencies match and it is never queried.
                    int CurrencyId = 0;
                    if (TargetSafe != null && TargetSafe.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                    {
                        CurrencyId = TargetSafe.Para_Birimi_Id;
                    }
                    // Runs after the target check, so when both safes are foreign the source
                    // currency wins the rate prompt; with one foreign side, that side's currency
                    // is used.
                    if (SourceSafe != null && SourceSafe.Para_Birimi_Id != PARA_BIRIMI.GetMainCurrency.Id)
                    {
                        CurrencyId = SourceSafe.Para_Birimi_Id;
                    }
                    // The rate is asked only when the currencies differ; if the dialog is
                    // cancelled or the currency row is missing, the rate stays at 1.0.
                    if (TargetSafe.Para_Birimi_Id != SourceSafe.Para_Birimi_Id)
                    {
                        // The dialog opens with the stored rate of the chosen currency. Only an OK
                        // result replaces the default 1.
                        TBL_PARA_BIRIMI currency = Dao.Query((TBL_PARA_BIRIMI a) => a.Id == CurrencyId).FirstOrDefault();
                        if (currency != null)
                        {
                            ExchangeRateScreen ers = new ExchangeRateScreen();
                            ers.Kur = currency.Kur;
                            ers.CurrencyName = currency.ParaBirimAdi;
                            if (ers.ShowDialog() == DialogResult.OK)
                            {
                                CurrentCurrencyValue = ers.Kur;
                            }
                        }
                    }
                    if (Header == null)
                    {
                        Header = new QInvoice();
                    }
                    // Date precedence: the caller's date first, then any date already on the
                    // header, then now. Year 1 is the default DateTime, which means no date was
                    // set, as with the empty header just created or an addon header without one.
                    if (TransferModule != null && TransferModule.Date.HasValue)
                    {
                        Header.InvoiceDate = TransferModule.Date.Value;
                    }
                    else if (Header.InvoiceDate.Year == 1)
                    {
                        Header.InvoiceDate = DateTime.Now;
                    }
                    // The safes are passed by their combo names. Total is the amount exactly as
                    // typed, with the rate carried beside it; how the two combine is left to
                    // CreatePay.
                    QPay Pay = new QPay
                    {
                        Vardiya_Id = TransferModule?.Vardiya_Id,
                        User = ((TransferModule == null || TransferModule.User == null) ? null : TransferModule.User),
                        Update_User_Id = AppServices.CurrentLoggedInUser.Id,
                        Rate = CurrentCurrencyValue,
                        Invoice = Header,
                        Total = tutar,
                        TargetSafe = metroHedefKasa.Text,
                        SourceSafe = metroKasalar.Text
                    };
                    // DocumentId from the response is the document printed when printing is
                    // chosen.
                    QResponse response = KASALAR.CreatePay(Pay);
                    if (response.Successful)
                    {
                        TransferOK = true;
                        // Printing is offered only when a transfer printer name is configured and
                        // the user confirms.
                        if (Translate.NullToString(AppServices.ParametreService.KasaTransferindeKullanilacakYaziciAdi).Length > 0 && WelroriaMessage.Show(this, "Transfer evrakı yazdırılsın mı?", "") == DialogResult.OK)
                        {
                            BPrint.PrintTicket(response.DocumentId, AppServices.ParametreService.KasaTransferindeKullanilacakYaziciAdi);
                        }
                        // After a successful transfer the target combo stays disabled until a
                        // source is selected again, though its text still names the last target.
                        metroHedefKasa.Enabled = false;
                        metroTutar.Clear();
                        // With the "do not close" toggle off, a successful transfer closes the
                        // form via a synthetic Escape; with it on, the form stays open for another
                        // transfer with the amount cleared.
                        if (!metroToggleCikis.Checked)
                        {
                            // The synthetic Escape reaches the Escape branch below, which sets
                            // DialogResult to OK because TransferOK is now true, and then closes
                            // the form. The outer event is still Return, so that branch does not
                            // run a second time.
                            Screen_KeyDown(this, new KeyEventArgs(Keys.Escape));
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, response.ErrorMessage);
                    }
                }
                else
                {
                    // A failed parse clears the amount field and returns focus to it, so the user
                    // can type again at once.
                    metroTutar.Text = "";
                    metroTutar.Focus();
                }
            }
            // Escape pressed in any wired input, as well as the synthetic Escapes from this method
            // and the button, closes the form here.
            if (e.KeyData == Keys.Escape)
            {
                // DialogResult becomes OK if any transfer in this session succeeded, even when the
                // user leaves later with Escape.
                if (TransferOK)
                {
                    base.DialogResult = DialogResult.OK;
                }
                Close();
            }
        }

        private void metroButton10_Click(object sender, EventArgs e)
        {
            // An empty amount makes the button behave like Escape and close the form; otherwise it
            // acts like Enter on the amount box.
            if (metroTutar.Text.Length > 0)
            {
                // The amount box is passed as the sender, so FocusWorkflows.Next decides for that
                // control whether Enter goes on to the transfer.
                Screen_KeyDown(metroTutar, new KeyEventArgs(Keys.Return));
            }
            else
            {
                Screen_KeyDown(this, new KeyEventArgs(Keys.Escape));
            }
        }

        /// <summary>
        /// Wired in InitializeComponent alongside the constructor's filter handler, so both run on
        /// every source change.
        /// </summary>
        private void metroKasalar_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (metroKasalar.SelectedIndex > -1)
            {
                // The currency symbol is looked up from the source safe's currency id. A safe with
                // an unknown currency leaves the label unchanged.
                TBL_KASA SourceSafe = KASALAR.Get(metroKasalar.Text);
                if (SourceSafe != null)
                {
                    // The amount label shows the source safe's currency symbol and keeps its
                    // previous text when no symbol is found.
                    string ParaBirimiSembol = Dao.Select((TBL_PARA_BIRIMI a) => a.ParaBirimSembol, (TBL_PARA_BIRIMI a) => a.Id == SourceSafe.Para_Birimi_Id).FirstOrDefault();
                    if (ParaBirimiSembol != null)
                    {
                        metroLabel1.Text = "Tutar (" + ParaBirimiSembol + ") : ";
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both combos start disabled, and the tab order runs source, target, amount. The button
        /// has TabStop off, so it is reached only by clicking. KeyDown on the two combos and the
        /// amount box goes to Screen_KeyDown, while the toggle has no key handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welroria.Modules.SafeModule.SafeTransfer));
            this.metroKasalar = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroTutar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroHedefKasa = new MetroFramework.Controls.MetroComboBox();
            this.metroToggleCikis = new MetroFramework.Controls.MetroToggle();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            base.SuspendLayout();
            this.metroKasalar.Enabled = false;
            this.metroKasalar.FormattingEnabled = true;
            this.metroKasalar.ItemHeight = 23;
            this.metroKasalar.Location = new System.Drawing.Point(143, 16);
            this.metroKasalar.Name = "metroKasalar";
            this.metroKasalar.Size = new System.Drawing.Size(231, 29);
            this.metroKasalar.TabIndex = 0;
            this.metroKasalar.UseSelectable = true;
            this.metroKasalar.SelectedIndexChanged += new System.EventHandler(metroKasalar_SelectedIndexChanged_1);
            this.metroKasalar.KeyDown += new System.Windows.Forms.KeyEventHandler(Screen_KeyDown);
            this.metroLabel2.AccessibleName = "Ekran_SafeTransfer_KaynakKasa";
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8f;
            this.metroLabel2.Location = new System.Drawing.Point(5, 17);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(118, 25);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "Kaynak Kasa : ";
            this.metroTutar.CustomButton.Image = null;
            this.metroTutar.CustomButton.Location = new System.Drawing.Point(203, 2);
            this.metroTutar.CustomButton.Name = "";
            this.metroTutar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroTutar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTutar.CustomButton.TabIndex = 1;
            this.metroTutar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTutar.CustomButton.UseSelectable = true;
            this.metroTutar.CustomButton.Visible = false;
            this.metroTutar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroTutar.Lines = new string[0];
            this.metroTutar.Location = new System.Drawing.Point(143, 86);
            this.metroTutar.MaxLength = 32767;
            this.metroTutar.Name = "metroTutar";
            this.metroTutar.PasswordChar = '\0';
            this.metroTutar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTutar.SelectedText = "";
            this.metroTutar.SelectionLength = 0;
            this.metroTutar.SelectionStart = 0;
            this.metroTutar.ShortcutsEnabled = true;
            this.metroTutar.Size = new System.Drawing.Size(231, 30);
            this.metroTutar.TabIndex = 2;
            this.metroTutar.UseSelectable = true;
            this.metroTutar.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTutar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTutar.KeyDown += new System.Windows.Forms.KeyEventHandler(Screen_KeyDown);
            this.metroLabel1.AccessibleName = "Ekran_SafeTransfer_Tutar";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8f;
            this.metroLabel1.Location = new System.Drawing.Point(5, 88);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(132, 25);
            this.metroLabel1.TabIndex = 8;
            this.metroLabel1.Text = "Tutar : ";
            this.metroButton10.AccessibleName = "Ekran_SafeTransfer_Tamam";
            this.metroButton10.BackColor = System.Drawing.Color.White;
            this.metroButton10.FontSizeW = 0f;
            this.metroButton10.Location = new System.Drawing.Point(4, 153);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(369, 46);
            this.metroButton10.TabIndex = 9;
            this.metroButton10.TabStop = false;
            this.metroButton10.Tag = "";
            this.metroButton10.Text = "TAMAM";
            this.metroButton10.UseCustomBackColor = true;
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(metroButton10_Click);
            this.metroLabel3.AccessibleName = "Ekran_SafeTransfer_HedefKasa";
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8f;
            this.metroLabel3.Location = new System.Drawing.Point(5, 52);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(110, 25);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Hedef Kasa : ";
            this.metroHedefKasa.Enabled = false;
            this.metroHedefKasa.FormattingEnabled = true;
            this.metroHedefKasa.ItemHeight = 23;
            this.metroHedefKasa.Location = new System.Drawing.Point(143, 51);
            this.metroHedefKasa.Name = "metroHedefKasa";
            this.metroHedefKasa.Size = new System.Drawing.Size(231, 29);
            this.metroHedefKasa.TabIndex = 1;
            this.metroHedefKasa.UseSelectable = true;
            this.metroHedefKasa.KeyDown += new System.Windows.Forms.KeyEventHandler(Screen_KeyDown);
            this.metroToggleCikis.DisplayStatus = false;
            this.metroToggleCikis.Location = new System.Drawing.Point(143, 120);
            this.metroToggleCikis.Name = "metroToggleCikis";
            this.metroToggleCikis.Size = new System.Drawing.Size(231, 27);
            this.metroToggleCikis.TabIndex = 10;
            this.metroToggleCikis.Text = "Off";
            this.metroToggleCikis.UseSelectable = true;
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.AccessibleName = "Ekran_SafeTransfer_Tutar";
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 8f;
            this.metroLabel4.Location = new System.Drawing.Point(5, 122);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(142, 25);
            this.metroLabel4.TabIndex = 8;
            this.metroLabel4.Text = "Ekranı kapatma : ";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(382, 204);
            base.Controls.Add(this.metroToggleCikis);
            base.Controls.Add(this.metroButton10);
            base.Controls.Add(this.metroTutar);
            base.Controls.Add(this.metroLabel4);
            base.Controls.Add(this.metroLabel1);
            base.Controls.Add(this.metroHedefKasa);
            base.Controls.Add(this.metroLabel3);
            base.Controls.Add(this.metroKasalar);
            base.Controls.Add(this.metroLabel2);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SafeTransfer";
            base.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "  ";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
