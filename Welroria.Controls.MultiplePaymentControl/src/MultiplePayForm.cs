/*
 * Collects payments against a total, one or several at a time, and records each as a Payment. The
 * amount still owed is stored only as the text of the remaining label and read back through
 * RemainingTotal; the amount being entered lives in the paid label, which keypad buttons,
 * denomination shortcuts and keystrokes edit. PayClick turns the entered amount into a cash,
 * credit card, points, account or transfer payment and lowers the remaining amount until it
 * reaches zero and the form closes with OK. A cash overpayment switches to change mode instead,
 * where later payments are stored negative. Amounts are shown in PayCurrency, whose Rate divides
 * base-currency totals; currency buttons switch it and rebuild the remaining amount from the
 * payments so far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using System.Linq;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using MetroFramework;
using Welroria.Services.AddonService;
using Welroria.Controls.MultiplePaymentControl.Model;
using Welroria.Services;
using Welroria.Domain.Model.Model.Payment;
using Welroria.Business.Convert;
using System.Text.RegularExpressions;
using System.Drawing;
using Welroria.Services.ControlService;

namespace Welroria.Controls.MultiplePaymentControl
{
    public partial class MultiplePayForm : MetroForm
    {
        /// <summary>
        /// Total as it was when the form opened; the percentage shortcut offers it as one of its
        /// two bases.
        /// </summary>
        private double FirstTotal;
        /// <summary>
        /// Source of cash accounts, cards, customer and total. Its Total is overwritten with the
        /// change amount once a cash overpayment starts change mode.
        /// </summary>
        private MultiplePayQuery payQuery;
        /// <summary>
        /// Currency the on-screen amounts are expressed in. Base-currency values are divided by its
        /// Rate for display, and a payment's Total times its Rate gives the base amount.
        /// </summary>
        private QCashSafe PayCurrency;
        /// <summary>
        /// Set by ParaUstuAktif once a cash overpayment leaves change to hand back. While set,
        /// keypad entry is refused and payment totals are stored negative.
        /// </summary>
        public bool ParaUstu = false;
        /// <summary>
        /// Start date for account due dates: the customer's term in days is added to it.
        /// </summary>
        private DateTime DocumentDate = DateTime.Now;
        /// <summary>
        /// Preset due date. When set, account payments use it directly instead of asking; the
        /// installment loop fills it per month.
        /// </summary>
        private DateTime? Vade = null;
        private string puanFormat = "{0} PUAN";
        /// <summary>
        /// When false, a payment that clears the remaining amount only reduces it instead of
        /// closing the form. The installment loop clears it while posting its payments.
        /// </summary>
        private bool CloseScreen = true;

        #region Başlangıç Değerleri
        public MultiplePayForm(MultiplePayQuery payQuery)
        {
            // Controls must exist before DisplayLanguageOptions.Try walks them, and before any
            // text below is read or written.
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
            this.payQuery = payQuery;
            CashList = payQuery.Cash.Select(a => a.Name).ToList();
            CreditCards = payQuery.CreditCards;
            Customer = payQuery.Customer;
            // PayCurrency must be non-null before RemainingTotal is first assigned, because the
            // setter reads PayCurrency.Rate. The fallback with Rate 1 covers a cash list with no
            // entry at or below rate 1.
            PayCurrency = payQuery.Cash.Where(a => a.Rate <= 1).FirstOrDefault();
            if (PayCurrency == null)
            { PayCurrency = new QCashSafe() { Rate = 1 }; }

            UpdateCashButtonText();
            // Currency buttons are built only when at least one cash entry has a rate above 1. The
            // form grows by the panel height to make room, and every cash entry, including the
            // rate-1 one, gets a button.
            if (payQuery.Cash.Where(a => a.Rate > 1).Count() > 0)
            {
                flowLayoutPanel1.Controls.Clear();
                this.Height += flowLayoutPanel1.Height;

                var cashList = payQuery.Cash.ToList();

                CreateCurrencyButton(cashList);
            }

            metroButtonKredi.Enabled = CreditCards.Count > 0;

            // With no customer, or a customer with no positive points, the points button is hidden
            // and the account button is stretched to the keypad key height (89) so it fills the
            // freed slot.
            if (Customer != null)
            {
                if (Customer.Puan <= 0)
                    metroPuan.Visible = false;

                if (Customer.Puan <= 0)
                {
                    metroPuan.Visible = false;
                    metroButtonCari.Size = new Size()
                    {
                        Width = metroButtonCari.Width,
                        Height = metroButton9.Height
                    };
                }
                else
                    metroPuan.Text = string.Format(puanFormat, Customer.Puan);
            }
            else
            {
                metroPuan.Visible = false;
                metroButtonCari.Size = new Size()
                {
                    Width = metroButtonCari.Width,
                    Height = metroButton9.Height
                };
            }

            // Each payment route is enabled only when it has something to pay with;
            // MultiplePayForm_Load closes the form when all three end up disabled.
            metroButtonCari.Enabled = Customer != null;
            metroButtonNakit.Enabled = CashList.Count > 0;


            // Assigning through the setter writes the label, so the label now holds the total.
            // FirstTotal is copied only after that, and the paid field is pre-filled with the
            // whole amount.
            RemainingTotal = payQuery.Total;
            FirstTotal = RemainingTotal;
            metroTextPaid.Text = Translate.ToTotalToString(RemainingTotal);
            Payments = new List<Payment>();
            DocumentDate = payQuery.Date;

            cARİHESAPVİRMANToolStripMenuItem.Text = Resources.Ekran_MultiplePay_Virman;
        }
        #endregion

        /// <summary>
        /// Adds one button per cash entry. Each button's Tag holds its QCashSafe, which
        /// CurrencyPaymentClick and RefreshCurrencyButton read back.
        /// </summary>
        public void CreateCurrencyButton(List<QCashSafe> cashList)
        {
            // Integer division happens before the 0.95 factor. Example: a panel 609 wide with 3
            // entries gives 609/3 = 203, times 0.95 = 192.85, truncated to 192. The caller only
            // reaches this with a non-empty list.
            var w = (int)(((flowLayoutPanel1.Width / cashList.Count)) * 0.95);
            // The "Q" tag keeps this panel enabled when ParaUstuAktif disables untagged controls.
            flowLayoutPanel1.Tag = "Q";

            foreach (var item in cashList)
            {
                MetroButton btn = new MetroButton()
                {
                    AccessibleName = "",
                    BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224))))),
                    FontSize = MetroButtonSize.Medium,
                    FontSizeW = 0F,
                    ForeColor = System.Drawing.SystemColors.ControlText,
                    Location = new System.Drawing.Point(3, 3),
                    Size = new System.Drawing.Size(w, 48),
                    TabIndex = 0,
                    TabStop = false,
                    Tag = item,
                    Text = string.Format("{0} {1}", GetMathTotal(payQuery.Total / item.Rate, item.Rate).ToString(), item.CurrencySembol),
                    UseSelectable = true
                };

                btn.Click += new System.EventHandler(this.CurrencyPaymentClick);
                flowLayoutPanel1.Controls.Add(btn);
            }
        }

        /// <summary>
        /// Re-labels every currency button with what is still owed, expressed in that button's
        /// currency.
        /// </summary>
        public void RefreshCurrencyButton()
        {
            // With no currency buttons built there is nothing to relabel.
            if (flowLayoutPanel1.Controls.Count == 0)
                return;

            //Kalan tutarı ekrandaki para birimine çeviriyoruz, yoksa daha önce Tüm para birimlerini ana para birimine çevirdigimiz icin tutarlar yanlış hesaplanır.
            var LeftTotal = RemainingTotal * PayCurrency.Rate;

            // The cast assumes every child is a MetroButton tagged with a QCashSafe, which holds
            // because CreateCurrencyButton clears the panel before filling it. Example: remaining
            // 10 at PayCurrency rate 30 gives LeftTotal 300, so a rate-1 button shows 300 and a
            // rate-30 button shows 10.
            foreach (MetroButton item in flowLayoutPanel1.Controls)
            {
                QCashSafe qCashSafe = (QCashSafe)item.Tag;
                item.Text = string.Format("{0} {1}", GetMathTotal(LeftTotal / qCashSafe.Rate, qCashSafe.Rate).ToString(), qCashSafe.CurrencySembol);
            }
        }
        /// <summary>
        /// Every recorded payment, in order. Change-mode entries have negative totals.
        /// </summary>
        public List<Payment> Payments { get; set; }

        public List<OdemeBilgi> OdemeBilgiUserControls { get; set; }
        /// <summary>
        /// Summary rows shown in the payment list, created on the first payment.
        /// </summary>
        public List<QOdemeBilgi> OdemeBilgiListe { get; set; }

        /// <summary>
        /// Commission waiting to be added to the remaining amount; the next RemainingTotal
        /// assignment consumes it and resets it to 0.
        /// </summary>
        private double KomisyonTutar { get; set; }
        /// <summary>
        /// Running sum of commission already added to the remaining amount. CurrencyPaymentClick
        /// adds it back when it rebuilds the remaining amount from the total.
        /// </summary>
        private double KomisyonTutarYazilan { get; set; }
        private List<string> CashList { get; set; }
        private List<QCreditCardSafe> CreditCards { get; set; }
        private QPayCustomer Customer { get; set; }

        /// <summary>
        /// Sets the cash button's caption to the cash label followed by the current currency
        /// symbol, and swaps its font and the change label to match.
        /// </summary>
        private void UpdateCashButtonText()
        {
            var text = "";

            if (metroTextPaid.Text.Length > 0 && TempPayment > RemainingTotal && !ParaUstuMuhasebelestir)
            {
                //Para üstü muhasebeleştir seçeneği aktif değilse para üstünü nakit altındaki butonda gösteriyoruz
                text = Translate.ToTotalToString(TempPayment - RemainingTotal);
            }
            else
            {
                // Nothing is appended while no currency is chosen.
                if (PayCurrency == null)
                    return;

                text = metroButtonNakit.Text;
                if (metroButtonNakit.Text != Resources.Ekran_MultiplePay_Cash)
                    text = Resources.Ekran_MultiplePay_Cash;

                //Nakit adının üzerindeki sembolleri temizliyoruz
                foreach (var item in payQuery.Cash)
                {
                    if (item.CurrencySembol.Length > 0)
                        text = text.Replace(" " + item.CurrencySembol, "").Replace(item.CurrencySembol, "");
                }
                text = text + " " + PayCurrency.CurrencySembol;
            }

            // The control is rewritten only when the text actually changes, which avoids a
            // redundant refresh on every keystroke.
            if (text != "" && text != metroButtonNakit.Text)
            {
                ControlChange.ChangeControlText(metroButtonNakit, text);
                metroButtonNakit.Refresh();

                if (metroButtonNakit.Text == Resources.Ekran_MultiplePay_Cash)
                {
                    metroButtonNakit.FontSize = MetroButtonSize.Medium;
                    lblParaUstu.Visible = false;
                }
                else if (!ParaUstuMuhasebelestir && TempPayment > RemainingTotal)
                {
                    metroButtonNakit.FontSize = MetroButtonSize.Tall;
                    lblParaUstu.Visible = true;
                    LabelAutoFontCalculator.Run(metroButtonNakit);
                }
            }
        }

        #region Button Events
        /// <summary>
        /// Switches the display currency. The remaining amount is rebuilt in base units and then
        /// divided by the new rate.
        /// </summary>
        private void CurrencyPaymentClick(object sender, EventArgs e)
        {
            QCashSafe Currency = (QCashSafe)((MetroButton)sender).Tag;
            // Clicking the currency already in use changes nothing.
            if (PayCurrency != Currency)
            {
                // Outside change mode, remaining = total + commission written so far −
                // Σ(payment.Total × rate), with a rate of 0 counted as 1. In change mode the
                // change amount kept in payQuery.Total is used. Example: total 300 and 100 paid at
                // rate 1 give 200; switching to rate 20 leaves 10 and pre-fills the paid field
                // with 10.
                RemainingTotal = ParaUstu ? payQuery.Total : payQuery.Total + KomisyonTutarYazilan - Payments.Sum(a => (a.Total * (a.Rate == 0 ? 1 : a.Rate)));
                PayCurrency = null;
                PayCurrency = Currency;
                RemainingTotal = RemainingTotal / PayCurrency.Rate;
                metroTextPaid.Text = GetMathTotal(RemainingTotal, PayCurrency.Rate).ToString();

                // Cards can only be paid in the rate-1 currency; PayClick also rejects card
                // payments at a higher rate.
                metroButtonKredi.Enabled = PayCurrency.Rate == 1;

                UpdateCashButtonText();
            }
        }

        /// <summary>
        /// Switches to change mode: the remaining box now shows change to hand back and takes over
        /// the paid box's space. Only cash, points, account, ESC and the currency panel stay
        /// usable.
        /// </summary>
        private void ParaUstuAktif()
        {
            // In change mode PayCurrency becomes the rate-1 cash entry. Without one, a rate-1
            // placeholder is used.
            ParaUstu = true;
            PayCurrency = payQuery.Cash.Where(a => (a.Rate == 1)).FirstOrDefault() ?? new QCashSafe() { Rate = 1 };

            groupBox1.Text = "Para üstü";
            groupBox1.Location = new Point(0, groupBox1.Location.Y);
            groupBox1.Width += groupBox2.Width;
            groupBox2.Visible = false;
            metroButtonKredi.Enabled = false;
            metroTextPaid.Text = Translate.ToTotalToString(RemainingTotal);
            // Only top-level controls are scanned. Controls tagged "Q" (pay buttons, ESC, the
            // amount boxes) and currency entries survive; the keypad, shortcuts, installment
            // button and panel toggle are disabled.
            foreach (var item in Controls)
            {
                Control ctrl = (Control)item;
                if (ctrl.Tag != "Q" && !(ctrl.Tag is QCashSafe))
                {
                    ctrl.Enabled = false;
                }
            }
            // Focus returns to the form so ProcessCmdKey keeps receiving keystrokes.
            Focus();
        }

        #endregion

        #region ProcessCmdKey

        /// <summary>
        /// Every keystroke is offered to ProcessKey first. Returning false does not mark it as
        /// handled, so normal key handling still runs afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ProcessKey(keyData);
            return false;
        }

        /// <summary>
        /// Routes a key. Function keys, Escape, and Backspace on an empty amount go to the shortcut
        /// handler. "+" pays cash, "-" pays by card, and any other printable key is typed into the
        /// paid field.
        /// </summary>
        private bool ProcessKey(Keys key)
        {
            String eskiveri = key.ToString();
            // The test is on the key's enum name, so any key whose name starts with "F" takes this
            // route, including the letter F, which the shortcut handler ignores.
            if (eskiveri[0] == 'F' || key == Keys.Escape || (TempPayment == 0 && key == Keys.Back))
            {
                metroTextPaid_KeyDown(this, new KeyEventArgs(key));
            }
            else
            {
                eskiveri = Translate.KeysToString(null, key);

                switch (eskiveri)
                {
                    case "+":
                        PayClick(metroButtonNakit, null);
                        break;
                    case "-":
                        PayClick(metroButtonKredi, null);
                        break;
                    default:
                        if (eskiveri.Length > 0)
                        {
                            // A throwaway Button carries the typed character, so keystrokes go
                            // through the same editing rules as the on-screen keypad.
                            MoneyChanges(new Button { Text = Translate.KeysToString(null, key).ToString() }, null);
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// The remaining label is the only storage for this value. The getter parses it with
        /// Double.Parse, and the setter rewrites it.
        /// </summary>
        private double RemainingTotal
        {
            get
            {
                return Double.Parse(metroTextTotal.Text);
            }
            set
            {
                // Each assignment also adds any pending commission. Example: remaining 1000 with
                // 30 pending shows 1030, moves 30 into KomisyonTutarYazilan and resets the pending
                // amount to 0.
                metroTextTotal.Text = GetMathTotal(value + KomisyonTutar, PayCurrency.Rate).ToString();
                KomisyonTutarYazilan += KomisyonTutar;
                KomisyonTutar = 0;
            }
        }

        /// <summary>
        /// Reads the cash button's caption as a number, giving 0 whenever it holds a label instead
        /// of an amount.
        /// </summary>
        private double ChangePayment
        {
            get
            {
                try
                {
                    return Double.Parse(metroButtonNakit.Text);
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Amount typed so far. Unparseable text is reset to a formatted zero and read as 0.
        /// </summary>
        private double TempPayment
        {
            get
            {
                try
                {
                    return Double.Parse(metroTextPaid.Text);
                }
                catch
                {
                    metroTextPaid.Text = Translate.ToTotalToString(0);
                    return 0;
                }
            }
        }

        #endregion

        /// <summary>
        /// Set when the form closes itself on load because no payment route is available.
        /// </summary>
        internal string ErrorMessage { get; set; }

        /// <summary>
        /// Gives both buttons and the transfer menu item a common shape. A menu item becomes a new
        /// Button with TabIndex 4 and the item's text, which PayClick then treats as the transfer
        /// route.
        /// </summary>
        private Control ClickedButton(object sender)
        {
            Control control = null;

            if (sender is Button)
            {
                control = ((Button)sender);
            }
            else
            {
                var item = ((ToolStripMenuItem)sender);
                control = new Button();
                control.TabIndex = 4;
                control.Text = item.Text;
            }
            return control;
        }

        /// <summary>
        /// Applies one keypad key to the paid field: clear, digit or decimal comma.
        /// </summary>
        private void MoneyChanges(object sender, EventArgs e)
        {
            if (ParaUstu)
            {
                WelroriaMessage.Show(this, "Para üstü parçalı ödenemez.");
                return;
            }

            // While the field still shows the pre-filled remaining amount, the first key replaces
            // it instead of appending. Example: remaining 150 with "150" shown, pressing 5 gives
            // "5".
            if (RemainingTotal == Welroria.Business.Convert.Translate.ToDouble(metroTextPaid.Text))
                metroTextPaid.Text = "".ToString();

            if (ClickedButton(sender).Text == Resources.Ekran_MultiplePay_Clear)
            {
                metroTextPaid.Text = 0.ToString();
                return;
            }

            // A leading zero is replaced by the next digit but kept before a comma. Example: "0"
            // then 7 gives "7", "0" then "," gives "0,", and "0" then 0 stays "0".
            if (metroTextPaid.Text.Length > 0 && !metroTextPaid.Text.Contains(",") && metroTextPaid.Text[0] == '0' && metroTextPaid.Text.EndsWith("0"))
            {
                if (ClickedButton(sender).Text == ",")
                {

                }
                else
                {
                    if (!(ClickedButton(sender).Text == "0" && metroTextPaid.Text != "0"))
                        metroTextPaid.Text = "".ToString();
                }
            }
            metroTextPaid.Text += ClickedButton(sender).Text;
        }

        /// <summary>
        /// Fixed at true, so a cash overpayment in PayClick always enters change mode.
        /// </summary>
        private bool ParaUstuMuhasebelestir
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Amounts written to the remaining label, currency buttons and payments pass through
        /// Translate.ToTotal here.
        /// </summary>
        private double GetMathTotal(object total, double Rate)
        {
            return Welroria.Business.Convert.Translate.ToTotal(total);
        }





        /// <summary>
        /// Kalan tutar sıfır ise hemen formu kapatıyor.
        /// </summary>
        /// <returns></returns>
        private bool TutarKontrolluEkraniKapat()
        {
            // The form stays open at zero while CloseScreen is false, so the installment loop can
            // keep posting payments.
            if (RemainingTotal == 0 && CloseScreen)
            {
                this.DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            return false;

        }

        /// <summary>
        /// Lowers the remaining amount and pre-fills the paid field with what is left. Example:
        /// remaining 150, paying 50 leaves 100 and shows "100".
        /// </summary>
        private void TutarAzalt(double money)
        {
            RemainingTotal -= money;
            metroTextPaid.Text = RemainingTotal.ToString();
        }
        /// <summary>
        /// Turns the typed amount into one Payment for the clicked route. The route is told apart
        /// by TabIndex as set in the designer (cash 0, card 1, account 2, points 3, transfer menu
        /// 4) and by caption text.
        /// </summary>
        private void PayClick(object sender, EventArgs e)
        {
            var button = ClickedButton(sender);
            if (button == null)
            {
                return;
            }
            // Keyboard shortcuts call this directly with the buttons, so a disabled route is
            // rejected here instead of by the UI.
            if (button.Enabled == false)
            {
                return;
            }

            //Kalan tutar sıfır ise hemen formu kapatıyor.
            if (TutarKontrolluEkraniKapat())
            {
                return;
            }

            double money = 0;

            // Unparseable text leaves money at 0. A zero amount only resets the field and records
            // nothing.
            double.TryParse(metroTextPaid.Text, out money);

            if (money == 0)
            {
                metroTextPaid.Text = money.ToString();
                return;
            }

            //Rate=1 kasa adı burada kalsın
            List<string> cash = new List<string>();
            // Cash pays into the account of the currency currently on screen.
            if (button.TabIndex == 0)
            {
                cash = new List<string>() { PayCurrency.Name };
            }

            if (button.TabIndex == 3)
            {
                cash = new List<string>() { AppServices.ParametreService.PuanKasaKodu };
                // Points spending is capped at the customer's balance. Customer is set here
                // because the points button is shown only for a customer with points.
                if (money > Customer.Puan)
                {
                    WelroriaMessage.Show(this, "Maksimum " + Customer.Puan.ToString() + " TL harcama yapabilirsiniz.");
                    return;
                }
            }


            if (button.Text == Resources.Ekran_MultiplePay_Credit)
            {
                cash = CreditCards.Select(x => x.KasaAdi).ToList();
            }

            Payment payment = new Payment();

            // The due-date licence is looked up once and consulted later in the account branch.
            var vadelicari = License.CheckLicense("VadeModule");

            // Card, cash and points routes let the user pick an account from the list. A result
            // outside the offered list, such as a cancelled choice, abandons the payment.
            if (cash.Count > 0)
            {
                var OdemeSecimFormSonucu = AddonService.OptionsView.OpenDynamicOptions(cash);
                payment.Name = OdemeSecimFormSonucu;

                if (!cash.Contains(payment.Name))
                    return;

                if (button.Text == Resources.Ekran_MultiplePay_Credit)
                {
                    if (PayCurrency.Rate > 1)
                    {
                        WelroriaMessage.Show(this, Resources.ErrorMessage_FarkliParaBirimiKrediKartiOdemesi);
                        return;
                    }

                    QCreditCardSafe Pay = CreditCards.Where(x => x.KasaAdi == payment.Name).FirstOrDefault();
                    // A card bound to a payment module runs that module's payment screen for the
                    // amount. A failed result shows the module's message, if any, and stops; a
                    // successful one stores the module id and the returned description on the
                    // payment.
                    if (Pay.OdemeModulId != null && Pay.OdemeModulId > 0)
                    {
                        var ActiveModule = AddonService.PaymentModule.Where(a => a.OdemeModulId == Pay.OdemeModulId).FirstOrDefault();
                        if (ActiveModule != null)
                        {
                            ROdemeEkrani Response = ActiveModule.OdemeEkrani(new QOdemeEkrani() { Tutar = money, ServisYolu = "" });
                            if (!Response.Basarili)
                            {
                                if (Response.HataMesaj != null)
                                    WelroriaMessage.Show(this, Response.HataMesaj);
                                return;
                            }
                            payment.OdemeModulId = Pay.OdemeModulId;
                            payment.Description = Response.Aciklama;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Pay.OdemeModulId.ToString() + " numaralı ödeme modülü tespit edilemedi.");
                            return;
                        }
                    }
                    else if (CreditCards.Where(a => a.OdemeModulId != null && a.OdemeModulId > 0).Count() > 0)
                    {
                        var aktifOdemeModulu = AddonService.PaymentModule.Where(a => a.Hazir).FirstOrDefault();
                        if (aktifOdemeModulu != null)
                        {
                            var moduldeTakset = CreditCards.Where(a => a.OdemeModulId == aktifOdemeModulu.OdemeModulId).Select(a => a.KasaAdi).FirstOrDefault();
                            if (moduldeTakset != null)
                            {
                                if (moduldeTakset.Length > 0)
                                {
                                    WelroriaMessage.Show(this, moduldeTakset + " ödeme modülü kullanıma hazır." + moduldeTakset + " hazır durumdayken " + Pay.KasaAdi + " ile ödeme alınamaz.");
                                    return;
                                }
                            }
                        }
                    }



                    // Card installments: each option's commission comes from the parameter
                    // formulas after the installment-commission and total placeholders are
                    // replaced. Example: 1000 over 3 with an inclusive commission of 30 gives 1030
                    // in total and 343.33 per installment; the excluded variant shows 333.33 of
                    // 1000.
                    if (AddonService.OptionsView != null && Pay.Taksitler.Count > 0)
                    {
                        var CommissionExcluding = payQuery.InstallmentCommissionExcluding;
                        var CommissionAskPaymentType = payQuery.InstallmentCommissionAskPaymentType;
                        List<string> Taksitler = new List<string>();
                        string KomisyonDahilFormul = AppServices.ParametreService.TaksitKomisyonDahilFormul;
                        string KomisyonHaricFormul = AppServices.ParametreService.TaksitKomisyonHaricFormul;
                        Pay.Taksitler.ForEach(delegate (QCreditCardTaksit x)
                        {
                            var komisyondahil = (double)Welroria.Business.Convert.MathLib.Evaluate(KomisyonDahilFormul.Replace(string.Format("[{0}]", Resources.Sepet_Taksit_TaksitKomisyonGideri), x.TaksitKomisyon.ToString()).Replace(string.Format("[{0}]", Resources.Sepet_DocumentDetail_Total), money.ToString()));
                            var topkomisyonla = money + komisyondahil;
                            var taksits = topkomisyonla / x.Taksit;
                            var komisyonHaric = (double)Welroria.Business.Convert.MathLib.Evaluate(KomisyonHaricFormul.Replace(string.Format("[{0}]", Resources.Sepet_Taksit_TaksitKomisyonGideri), x.TaksitKomisyon.ToString()).Replace(string.Format("[{0}]", Resources.Sepet_DocumentDetail_Total), money.ToString()));
                            var toprsz = money;
                            var taksitsz = toprsz / x.Taksit;

                            var komisyondahilda = string.Format(Resources.Ekran_MultiplePay_TaksitFormat.Replace("{NewLine}", Environment.NewLine), x.TaksitKomisyon > 0 ? string.Format("{0}({1})", x.TaksitName, Resources.Ekran_MultiplePay_KomisyonDahil) : x.TaksitName, Translate.ToTotalToString(taksits), Translate.ToTotalToString(topkomisyonla), Translate.ToTotalToString(komisyondahil));
                            var komisyonsz = string.Format(Resources.Ekran_MultiplePay_TaksitFormat.Replace("{NewLine}", Environment.NewLine), x.TaksitKomisyon > 0 ? string.Format("{0}({1})", x.TaksitName, Resources.Ekran_MultiplePay_KomisyonHariç) : x.TaksitName, Translate.ToTotalToString(taksitsz), Translate.ToTotalToString(toprsz), Translate.ToTotalToString(komisyonHaric));

                            // When asked, installments with a commission offer both the included
                            // and excluded variants and the others offer one; otherwise payQuery
                            // fixes the variant.
                            if (CommissionAskPaymentType)//Komsiyon dahil sorulacak
                            {
                                if (x.TaksitKomisyon > 0)
                                {
                                    Taksitler.Add(komisyondahilda);
                                    Taksitler.Add(komisyonsz);
                                }
                                else
                                {
                                    Taksitler.Add(komisyondahilda);
                                }
                            }
                            else  //Komsiyon dahil sabit (CommissionAskPaymentType)
                            {
                                Taksitler.Add(CommissionExcluding ? komisyonsz : komisyondahilda);
                            }
                        });
                        // A null choice abandons the payment.
                        string SelectedTaksit = AddonService.OptionsView.OpenDynamicOptions(Taksitler);
                        if (SelectedTaksit != null)
                        {
                            // The commission markers are removed and the text is split on CRLF,
                            // the same separator the format's {NewLine} produces on Windows. The
                            // first line must equal one of the card's installment names, otherwise
                            // the payment is abandoned.
                            var parca = Regex.Split(SelectedTaksit.Replace(string.Format("({0})", Resources.Ekran_MultiplePay_KomisyonDahil), "").Replace(string.Format("({0})", Resources.Ekran_MultiplePay_KomisyonHariç), ""), "\r\n");
                            string TaksitName = parca.Length > 0 ? parca[0] : SelectedTaksit;

                            if (Pay.Taksitler.Where(x => (x.TaksitName == TaksitName)).FirstOrDefault() != null)
                            {
                                payment.Taksit = TaksitName;

                                // The commission is the second "|"-separated field of the chosen
                                // option's text. An included commission raises the amount charged;
                                // in both cases it is added to the remaining amount. Example:
                                // remaining 1000 and commission 30 give 1030; with the excluded
                                // variant, paying 1000 leaves 30.
                                var komisyon = Translate.ToDouble(Taksitler.Where(x => (x.StartsWith(SelectedTaksit))).FirstOrDefault().Split('|')[1]);
                                if (SelectedTaksit.Contains(Resources.Ekran_MultiplePay_KomisyonDahil))
                                {
                                    money += komisyon;
                                }
                                KomisyonTutar += komisyon;
                                // The self-assignment goes through the setter so the pending
                                // commission is folded into the label.
                                RemainingTotal = RemainingTotal;
                                payment.KomisyonTutar = komisyon;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }

                }

            }
            else
            {
                if (button.Text == Resources.Ekran_MultiplePay_Cari || button.Text == Resources.Ekran_MultiplePay_Virman)
                {
                    // Account and transfer payments are booked in base currency. Amount and
                    // remaining are multiplied by the rate (0 counted as 1) and the display drops
                    // back to the rate-1 currency. Example: 10 at rate 20 becomes 200.
                    money *= (PayCurrency.Rate == 0 ? 1 : PayCurrency.Rate);
                    RemainingTotal *= (PayCurrency.Rate == 0 ? 1 : PayCurrency.Rate);
                    PayCurrency = payQuery.Cash.Where(a => a.Rate == 1).FirstOrDefault() ?? new QCashSafe() { Rate = 1 };

                    QPayCustomer Cust = Customer;

                    if (button.Text == Resources.Ekran_MultiplePay_Virman)
                    {
                        // A transfer needs both its licence and the customer module. The customer
                        // picked in the search replaces the sale's customer, and a cancelled
                        // search abandons the payment.
                        if (!License.CheckLicense("VirmanModule").ActiveLicense)
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                            return;
                        }

                        if (AddonService.CustomerModule != null)
                        {
                            var virmanfrm = AddonService.CustomerModule.ShowSearch();
                            if (virmanfrm != null)
                            {
                                Cust = new QPayCustomer()
                                {
                                    Name = virmanfrm.Unvan,
                                    Vade = virmanfrm.Vade,
                                    Code = virmanfrm.Id
                                };

                                payment.Code = Cust.Code;
                            }
                            else
                                return;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
                            return;
                        }

                    }

                    // A due date is attached only for a customer with a positive term and an
                    // active licence. A preset Vade from the installment loop wins. Otherwise the
                    // date picker opens at document date plus the term, and cancelling abandons
                    // the payment; with no picker available no date is set.
                    if (Cust != null && Cust.Vade > 0 && vadelicari.ActiveLicense)
                    {
                        if (Vade == null)
                        {
                            if (AddonService.DateControlView != null)
                            {
                                var model = new QDateControlQuery();
                                model.StartDate = DocumentDate.AddDays(Cust.Vade);
                                model.EndDateVisible = false;

                                var result = AddonService.DateControlView.Show(model);
                                if (result == null)
                                {
                                    return;
                                }
                                payment.Date = result.StartDate;
                            }
                        }
                        else
                        {
                            payment.Date = Vade;
                        }
                    }
                }

                if (cash.Count == 0)
                {
                    payment.Name = button.Text;
                }
                else
                {
                    payment.Name = cash[0];
                }
            }

            // Amount and remaining are both normalised the same way before they are compared.
            money = GetMathTotal(money, PayCurrency.Rate);
            RemainingTotal = GetMathTotal(RemainingTotal, PayCurrency.Rate);

            bool ParaUstuEnabled = false;

            // Overpayment on an account is cut to the remaining amount. Cash leaves change: the
            // excess in base units becomes both payQuery.Total and the new remaining amount
            // (remaining 150, paid 200 at rate 1 gives 50). Any other route shows a message and
            // restores the field.
            if (money >= RemainingTotal)
            {
                if (money > RemainingTotal)
                {
                    if (button.TabIndex == 2)//Cari hesap
                    {
                        money = RemainingTotal;
                    }
                    else if (button.TabIndex == 0)         //Nakit ödeme ise para üstü gider yazılır
                    {
                        if (ParaUstuMuhasebelestir)
                        {
                            payQuery.Total = (money - RemainingTotal) * (PayCurrency.Rate == 0 ? 1 : PayCurrency.Rate);
                            RemainingTotal = payQuery.Total;//para üstünü muhasebileştir seçeneği aktifse ve para üstü varsa para üstü çıkıyor.
                            ParaUstuEnabled = true;//Para üstü aktif edilerek 3 noktalı ödemeye devam ediliyor.
                        }
                        else
                        {
                            money = RemainingTotal;
                        }
                    }
                    else//Kredi Kartı ianelerde para üstü olamaz
                    {
                        WelroriaMessage.Show(this, Resources.KrediKartiParaUstuOlamaz, Resources.PopupBilgi);
                        metroTextPaid.Text = RemainingTotal.ToString();
                        return;
                    }
                }
                // Unless change mode was just entered, a payment that covers the rest closes the
                // form with OK, or only reduces the remaining amount during the installment loop.
                // Close does not end this method, so the payment below is still appended to
                // Payments.
                if (!ParaUstuMuhasebelestir || !ParaUstuEnabled)//Para üstü muhasebeleştir ve Para üstü muhasebileştir ayarı ile Kalan sıfır olmadıysa para üstü otomatik çıkıyor. 3 noktalı ödemeden devam ediliyor.
                {
                    if (CloseScreen)
                    {
                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        //3 noktalı taksitlendir yapılıyorsa form kapanmıyor
                        TutarAzalt(money);
                    }
                }
            }
            else
            {
                TutarAzalt(money);
            }

            // Change handed back is recorded as a negative amount. The rate is stored so
            // CurrencyPaymentClick can convert each payment back to base units.
            payment.Total = ParaUstu ? money * -1 : money;
            payment.Rate = PayCurrency.Rate;
            Payments.Add(payment);
            OdemeBilgiOlustur(payment);

            // Change mode is entered only after the tendered payment is recorded, because
            // ParaUstuAktif switches PayCurrency to rate 1.
            if (ParaUstuEnabled)
                ParaUstuAktif();

            RefreshCurrencyButton();
        }

        /// <summary>
        /// Adds a row for the payment to the list panel and to OdemeBilgiListe. The row shows the
        /// due date if there is one, otherwise today's date.
        /// </summary>
        private void OdemeBilgiOlustur(Payment payment)
        {
            var x = new QOdemeBilgi()
            {
                KasaAdi = payment.Name,
                Tarih = (payment.Date != null ? payment.Date.GetValueOrDefault() : DateTime.Now).ToShortDateString(),
                Tutar = payment.Total
            };
            var control = new OdemeBilgi()
            {
                OdemeBilgiSinif = x
            };
            // Rows are 30 narrower than the panel and 30 high.
            control.Size = new System.Drawing.Size(odemePanel.Width - 30, 30);

            if (OdemeBilgiListe == null)
                OdemeBilgiListe = new List<QOdemeBilgi>();

            OdemeBilgiListe.Add(x);
            odemePanel.Controls.Add(control);
        }


        /// <summary>
        /// Handles the side shortcut column. "%" opens the percentage choice, "/" splits the
        /// remaining amount into the typed number of parts, and a denomination is added to the
        /// typed amount.
        /// </summary>
        private void MoneyShortcutsChanges(object sender, EventArgs e)
        {
            double textMoney = 0;
            double metroTextMoney = 0;//Ödeme yapılan rakam
            double remainingmetroTextMoney = 0;//Kalan rakam
            var control = ClickedButton(sender);
            if (control.Text == "%")
            {
                yÜZDEToolStripMenuItem_Click(this, null);
                return;
            }

            if (control.Text == null || control.Text == "")
                return;
            double.TryParse(control.Text, out textMoney);
            double.TryParse(metroTextPaid.Text, out metroTextMoney);
            double.TryParse(metroTextTotal.Text, out remainingmetroTextMoney);
            // A paid field still equal to the remaining amount counts as untouched, so shortcuts
            // start from 0.
            if (remainingmetroTextMoney == metroTextMoney)
                metroTextMoney = 0;

            if (control.Text == "/")
            {
                // Example: remaining 150 and typed 3 give 50 in N2 format.
                metroTextPaid.Text = ((RemainingTotal / metroTextMoney)).ToString("N2");
                return;
            }

            // Example: typed 20, pressing 50 gives 70; with the untouched pre-fill of 150,
            // pressing 50 gives 50.
            metroTextPaid.Text = (metroTextMoney + textMoney).ToString();
        }




        /// <summary>
        /// The designer also gives this button DialogResult Cancel, so the caller can tell this
        /// close apart from a completed payment.
        /// </summary>
        private void metroButton13_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// When cash, card and account are all disabled there is no way to pay. The form closes
        /// before it is shown and leaves the reason in ErrorMessage.
        /// </summary>
        private void MultiplePayForm_Load(object sender, EventArgs e)
        {
            if (metroButtonNakit.Enabled == false)
            {
                if (metroButtonKredi.Enabled == false)
                {
                    if (metroButtonCari.Enabled == false)
                    {
                        ErrorMessage = Resources.ErrorMessage_PaymentTypeNotFound;
                        Close();
                        return;
                    }
                }
            }
            ControlChange.ChangeFocusState(this);
        }

        /// <summary>
        /// Keyboard shortcuts. F1, F8 and F5 pay cash, F2, F9 and F3 pay by card, F4 pays on
        /// account, and Escape closes. Backspace reaches this method only when the amount is zero,
        /// so it closes only on an empty entry.
        /// </summary>
        private void metroTextPaid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1 || e.KeyData == Keys.F8 || e.KeyData == Keys.F5) PayClick(metroButtonNakit, null);
            if (e.KeyData == Keys.F2 || e.KeyData == Keys.F9 || e.KeyData == Keys.F3) PayClick(metroButtonKredi, null);
            if (e.KeyData == Keys.F4) PayClick(metroButtonCari, null);
            if (e.KeyData == Keys.Escape || e.KeyData == Keys.Back) Close();
        }

        private void metroTextTotal_TextChanged(object sender, EventArgs e)
        {
            LabelAutoFontCalculator.Run(metroTextTotal);
        }

        /// <summary>
        /// Every edit of the amount re-evaluates the cash caption. Long entries over 10 characters
        /// get their font refitted.
        /// </summary>
        private void metroTextPaid_TextChanged(object sender, EventArgs e)
        {
            UpdateCashButtonText();
            if (metroTextPaid.Text.Length > 10) { LabelAutoFontCalculator.Run(metroTextPaid); }
        }

        private void metroTextPaid_Click(object sender, EventArgs e)
        {

        }

        private void metroTextTotal_MouseClick(object sender, MouseEventArgs e)
        {
            metroTextPaid.Text = RemainingTotal.ToString();
        }

        /// <summary>
        /// Replaces the typed number with that percent of either the opening total or the remaining
        /// amount. When both are equal, no choice is offered. Example: total 200, typed 10 gives
        /// 20. A null choice leaves Total at 0, so the field shows 0.
        /// </summary>
        private void yÜZDEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double Total = 0;

            string FirstTotalKey = string.Format("{0} üzerinden %{1} mu yapılsın?", FirstTotal, TempPayment);
            string RemainingTotalKey = string.Format("{0} üzerinden %{1} mu yapılsın?", RemainingTotal, TempPayment);
            var OdemeSecimFormSonucu = FirstTotalKey == RemainingTotalKey ? FirstTotalKey : AddonService.OptionsView.OpenDynamicOptions(new List<string>() { FirstTotalKey, RemainingTotalKey });
            if (OdemeSecimFormSonucu != null)
            {
                if (OdemeSecimFormSonucu == FirstTotalKey)
                {
                    Total = FirstTotal * (TempPayment / 100);
                }
                else if (OdemeSecimFormSonucu == RemainingTotalKey)
                {
                    Total = RemainingTotal * (TempPayment / 100);
                }
                else
                { return; }
            }

            metroTextPaid.Text = Total.ToString();

        }

        private void metroLabel19_Click(object sender, EventArgs e)
        {

        }

        private void OdemeSil_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// First click splits the remaining amount into equal account payments with monthly due
        /// dates. Once relabelled "KAPAT", the next click closes the form with OK.
        /// </summary>
        private void metroTaksitlendir_Click(object sender, EventArgs e)
        {
            if (Customer == null)
            {
                WelroriaMessage.Show(this, "Carisiz taksitlendirme yapılamaz.");
                return;
            }
            if (metroTaksitlendir.Text != metroTaksitlendir.Tag.ToString())
            {
                this.DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // The typed value is truncated to a whole number of installments. A paid field that
            // still equals the remaining amount counts as empty, so nothing is split.
            var tEksiman = TempPayment == RemainingTotal ? 0 : (int)TempPayment;
            // CloseScreen is false during the loop so the payment that reaches zero does not close
            // the form. Example: remaining 300 and typed 3 post 100 each, due in one, two and
            // three months.
            if (tEksiman > 0)
            {
                CloseScreen = false;
                var OneTakistm = RemainingTotal / tEksiman;
                for (var i = 0; i < tEksiman; ++i)
                {
                    metroTextPaid.Text = OneTakistm.ToString();
                    Vade = DateTime.Now.AddMonths(i + 1);
                    PayClick(metroButtonCari, e);
                }
                // Afterwards every pay route is disabled and this button becomes the close button.
                metroTaksitlendir.Text = "KAPAT";
                metroButtonKredi.Enabled = false;
                metroButtonCari.Enabled = false;
                metroButtonNakit.Enabled = false;
                CloseScreen = true;
            }
        }



        /// <summary>
        /// Shows or hides the payment list panel by widening or narrowing the form by the panel
        /// width plus 10 (386 + 10 = 396). The arrow text tracks the state.
        /// </summary>
        private void metroButtonAc_Click(object sender, EventArgs e)
        {
            if (metroButtonAc.Text == "<")
            {
                Width -= odemePanel.Width + 10;
            }
            else
            {
                Width += odemePanel.Width + 10;
            }

            metroButtonAc.Text = metroButtonAc.Text == "<" ? ">" : "<";
        }
    }
}
