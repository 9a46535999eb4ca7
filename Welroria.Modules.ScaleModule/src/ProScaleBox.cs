/*
 * Shows a scale's weight and the matching total price, and passes confirmed readings to a host
 * callback. The constructor picks the layout from the configured scale port. It then either starts
 * a continuous read loop or ties reading to metroMiktar's focus. TaskScaleRead reads on a
 * background task; its continuation applies the tare, updates the fields and the customer screen,
 * and may confirm a stable reading automatically. It then schedules itself again. Confirmation
 * goes through metroMiktar_KeyDown to SetData. The tare in Dara is shared by the read loop, the
 * Enter handlers and the two tiles, and ReadGeneration stops superseded loops.
 */
using Welroria.Business.Convert;
using Welroria.Business.ScaleRead;
using Welroria.Business.Types;
using Welroria.Business.Workflows;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Welroria.Domain.Model.ScaleEvent;
using Welroria.Infrastructure;

namespace Welroria.Modules.ScaleModule
{
    public partial class ProScaleBox : UserControl
    {
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);

        private static string pathDirectory = Environment.CurrentDirectory + "/Fonts/";
        private string path = pathDirectory + "/Terazi.TTF";

        public double Price { get; set; }

        /// <summary>
        /// The getter parses metroTutar's text. The setter writes only positive values, so zero or
        /// a negative total empties the field.
        /// </summary>
        public double Total
        {
            get => metroTutar.Text.ToDouble();
            set
            {
                if (value > 0)
                {
                    metroTutar.ChangeControlText(value.ToTotalToString());
                }
                else metroTutar.ChangeControlText("");
            }
        }

        public void DaraSifirla()
        {
            Dara = 0;
        }

        /// <summary>
        /// Price is zeroed before the quantity is cleared. The TextChanged handler that the
        /// clearing fires then computes 0 * 1 = 0, and the total stays empty.
        /// </summary>
        public void Reset()
        {
            Total = 0;
            Price = 0;
            metroMiktar.Text = "";
        }

        /// <summary>
        /// This hides the inherited Control.Focus, so a call through a Control reference does not
        /// reach it. It focuses whichever quantity field is shown.
        /// </summary>
        public void Focus()
        {
            if (metroMiktar.Visible)
                metroMiktar.Focus();
            else
                textBox1.Focus();
        }

        private Welroria.Business.ScaleRead.ScaleRead ReadScale;
        /// <summary>
        /// The tare is subtracted from raw readings above TeraziDaraUstLimit and is shown in label1
        /// by DaraGoster.
        /// </summary>
        private double Dara;
        public ResponseData SetData;
        /// <summary>
        /// Readings at or below this limit count as an empty scale. They reset the tare and are
        /// never confirmed automatically.
        /// </summary>
        public double TeraziDaraUstLimit;
        private KeyEventHandler _textboxkeydown;

        private KeyEventHandler _quantityChanged;
        /// <summary>
        /// The last net reading. It lets the loop clear the fields once when the weight drops, not
        /// on every zero reading.
        /// </summary>
        private double EndQuantity;
        /// <summary>
        /// The raw reading before the tare is applied, taken by metroDaraAl as the new tare.
        /// </summary>
        private double TeraziMiktarCanli;
        private bool CalismaAktif = true;
        /// <summary>
        /// Set while metroTutar_TextChanged writes the quantity, so metroMiktar_TextChanged does
        /// not recompute the total from it.
        /// </summary>
        private bool TutarChanged;
        /// <summary>
        /// Each loop captures this value at start and stops rescheduling once it changes, so only
        /// the newest loop keeps running.
        /// </summary>
        private int ReadGeneration;


        public ProScaleBox()
        {
            InitializeComponent();
            // The read continuation runs off the UI thread and writes to these controls, which
            // this setting allows without the cross-thread exception.
            CheckForIllegalCrossThreadCalls = false;
            // When no user is logged in, the designer layout stays as it is and no reading starts.
            if (AppServices.LoggedUser)
            {
                try
                {
                    textBox1.Font = new Font("DS-Digital", 43);
                    metroMiktar.Font = new Font("DS-Digital", 43);
                    metroTutar.Font = new Font("DS-Digital", 43);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "FontYazılamadı", "", true);
                }


                // With a scale port set, the quantity/total pair is shown; without one, only
                // textBox1 is.
                metroMiktar.Visible = LocalSettings.ScalePort != null && LocalSettings.ScalePort.Length > 0;
                metroTutar.Visible = metroMiktar.Visible;
                label1.Visible = metroMiktar.Visible;
                label3.Visible = metroMiktar.Visible;
                textBox1.Visible = !metroMiktar.Visible;
                btnDara.Visible = LocalSettings.ScalePort != null && LocalSettings.ScalePort.Length > 0 ? AppServices.ParametreService.TeraziDaraHesapla : false;
                metroDaraAl.Visible = btnDara.Visible;

                // Without the tare tiles, each field is widened by a tile's width and moved left
                // to fill the gap. For example, metroTutar grows 164 + 52 = 216 and metroMiktar
                // grows 155 + 52 = 207.
                if (!this.btnDara.Visible)
                {
                    this.metroTutar.Size = new Size(metroTutar.Size.Width + this.btnDara.Size.Width, this.metroTutar.Size.Height);
                    this.metroMiktar.Size = new Size(metroMiktar.Size.Width + this.metroDaraAl.Size.Width, this.metroMiktar.Size.Height);
                    this.metroMiktar.Location = new Point(0, this.metroMiktar.Location.Y);
                    this.label1.Location = new Point(0, 0);

                }

                if (textBox1.Visible)
                {
                    textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
                    textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
                    textBox1.DoubleClick += textBox1_DoubleClick;

                }

                metroMiktar.TextChanged += MetroMiktar_TextChanged;
                metroTutar.TextChanged += MetroMiktar_TextChanged;

                // When continuous transmission is off, reading runs only while metroMiktar has
                // focus. Otherwise the loop starts here and keeps going.
                if (!AppServices.ParametreService.OnlineTeraziIletimSurekliAktif)
                {
                    metroMiktar.GotFocus += MetroMiktar_GotFocus;
                    metroMiktar.LostFocus += MetroMiktar_LostFocus;
                }
                else
                {
                    if (LocalSettings.ScalePort.Length > 0)
                    {
                        ReadScale = new Business.ScaleRead.ScaleRead();
                        TaskScaleRead();
                    }
                }


                // A locally set limit takes precedence over the global parameter.
                this.TeraziDaraUstLimit = (LocalSettings.TeraziDaraUstLimiti.HasValue ? (double)LocalSettings.TeraziDaraUstLimiti.Value : AppServices.ParametreService.TeraziDaraSifirlamaUstDeger);
            }

        }

        private void MetroMiktar_TextChanged(object sender, EventArgs e)
        {

        }

        private void MetroMiktar_LostFocus(object sender, EventArgs e)
        {
            CalismaPasiflestir();
        }

        private void MetroMiktar_GotFocus(object sender, EventArgs e)
        {
            CalismaAktiflestir();
        }

        /// <summary>
        /// This only creates a reader when none is open. It does not start the read loop.
        /// </summary>
        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            if (ReadScale == null || !ReadScale.IsScaleConnectionOpen)
                ReadScale = new Business.ScaleRead.ScaleRead();
            else Logger.WriteLog(null, "ProScaleBox", "Terazi ile bağlantı açık", true);
        }


        public KeyEventHandler TextBoxKeyDown
        {
            get { return _textboxkeydown; }
            set
            {
                _textboxkeydown = value;
            }
        }

        public KeyEventHandler QuantityChanged
        {
            get { return _quantityChanged; }
            set
            {
                _quantityChanged = value;
            }
        }

        public int FontSize
        {
            set
            {

                try
                {
                    // This keeps the current font family and changes only the size. If that
                    // throws, Arial is used.
                    this.textBox1.Font = new System.Drawing.Font(this.textBox1.Font.FontFamily, Convert.ToSingle(value));
                }
                catch
                {
                    this.textBox1.Font = new System.Drawing.Font("Arial", Convert.ToSingle(value));
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && AppServices.ParametreService.TeraziDaraHesapla)
            {
                var miktar = this.textBox1.Text.ToDouble();
           
                // Only positive entries add to the tare. For example, a tare of 0.2 and an entry
                // of 0.5 give 0.7.
                if (miktar>0)
                {
                    Dara = Dara + miktar;
                }
            }
        }
        public void CloseConnection()
        {
            if (ReadScale != null)
                ReadScale.CloseConnection();
        }

        /// <summary>
        /// A fresh reader and a bumped generation make any earlier loop stop at its next check, so
        /// only this call's loop continues.
        /// </summary>
        public void CalismaAktiflestir()
        {
            ReadScale = new ScaleRead();
            this.CalismaAktif = true;
            ReadGeneration++;
            TaskScaleRead();
        }

        public void CalismaPasiflestir()
        {
            // Clearing CalismaAktif first makes a continuation that is in flight skip display,
            // confirmation and rescheduling.
            CalismaAktif = false;
            this.textBox1.ChangeControlText("");
            this.metroMiktar.ChangeControlText("");
            CloseConnection();
            ReadScale = null;

        }

        private void TaskScaleRead()
        {

            try
            {

                // _scale is captured by both lambdas, so the continuation sees what GetQuantity
                // returned.
                TERAZI_BILGI _scale = new TERAZI_BILGI(); 
                int generation = ReadGeneration;
                 Task.Factory.StartNew(() => { return _scale = ReadScale.GetQuantity(); })
                    .ContinueWith(t =>
                     {
                         // A null reading ends the loop here without scheduling a new one.
                         if (_scale == null) return;

                         double miktar = _scale.Gramaj.ToDouble();
                         this.TeraziMiktarCanli = miktar;
                         if (AppServices.ParametreService.TeraziDaraHesapla)
                         {
                             // Example: with a limit of 0.05, a tare of 0.3 and a reading of 1.25,
                             // the shown amount is 0.95. A reading of 0.04 zeroes the tare
                             // instead.
                             if (miktar <= this.TeraziDaraUstLimit)
                             {
                                 Dara = 0;
                             }
                             else miktar -= Dara;

                         }
                         else this.Dara = 0;
                         DaraGoster();
                         // The total is the unit price times the net amount, and is set only when
                         // the total field is shown.
                         if (miktar > 0 && this.CalismaAktif)
                         {
                             if (textBox1.Visible)
                                 textBox1.ChangeControlText(miktar.ToQuantityFormat());
                             else this.metroMiktar.ChangeControlText(miktar.ToQuantityFormat());

                             if (metroTutar.Visible)
                                 this.Total = this.Price * miktar;
                         }
                         else
                         {
                             // A zero or negative result, or an inactive state, clears the fields
                             // only if the previous reading was nonzero.
                             if (this.EndQuantity != 0)
                             {
                                 if (textBox1.Visible)
                                     textBox1.ChangeControlText("");
                                 else this.metroMiktar.ChangeControlText("");

                                 this.Total = 0;
                             }
                         }
                         this.EndQuantity = miktar;

                         if (AddonService.CustomerScreenView != null)
                             AddonService.CustomerScreenView.TeraziBilgi(new Domain.Model.QMusteriEkraniTeraziBilgi
                             {
                                 BirimFiyat = this.Price,
                                 Miktar = miktar
                             });

                         // A port name starting with TEST gets a two-second pause between
                         // readings.
                         if (LocalSettings.ScalePort.StartsWith("TEST"))
                             Thread.Sleep(2000);

                         // A reading is confirmed automatically only when it is stable, above the
                         // tare limit, and reading is still active. With SetData set it goes
                         // through the same Enter path as a key press, on the screen's thread;
                         // otherwise an Enter key is sent to the focused window.
                         if (this.CalismaAktif && _scale.Sabit && generation == ReadGeneration)
                         {
                             if (textBox1.Enabled || metroMiktar.Enabled)
                             {
                                 if (miktar > this.TeraziDaraUstLimit)
                                 {
                                     if (this.SetData != null)
                                         this.Invoke(new Action(() => this.metroMiktar_KeyDown(this, new KeyEventArgs(Keys.Enter))));
                                     else
                                         System.Windows.Forms.SendKeys.SendWait("{ENTER}");
                                 }
                             }
                         }

                         // Rescheduling from the continuation makes reads run one after another,
                         // never overlapping within one generation.
                         if (this.CalismaAktif && generation == ReadGeneration)
                             this.TaskScaleRead();

                     });
            }
            catch
            {
            }

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        void DaraGoster()
        {
            // This displays the current tare inside the quantity label, formatted with
            // ToQuantityFormat.
            label1.ChangeControlText("Miktar (Dara : " + Dara.ToQuantityFormat() + ")");
        }
        /// <summary>
        /// metroTutar's KeyDown is wired here too, and the automatic confirmation calls it
        /// directly. It acts only on Enter with SetData set and a logged-in user.
        /// </summary>
        private void metroMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                if (this.SetData != null && AppServices.LoggedUser)
                {

                    double miktar = metroMiktar.Text.ToDouble();
                    int maksimumteraziMiktari = AppServices.ParametreService.MaksimumTeraziMiktari;
                    // A quantity above a positive maximum is ignored silently. A maximum of zero
                    // or less disables the check.
                    if (maksimumteraziMiktari > 0 && miktar > maksimumteraziMiktari)
                    {
                        return;
                    }
                    else
                   if (miktar == 0 && metroTutar.Enabled)
                    {
                        metroTutar.ChangeFocusState();
                        return;
                    }
                    else if (miktar != 0)
                    {
                        // The confirmed amount, if positive, is added to the tare. For example,
                        // confirming 1.2 with a tare of 0 makes the tare 1.2, so the next item on
                        // the scale is read net of the first.
                        if (AppServices.ParametreService.TeraziDaraHesapla)
                        {
                            var _miktar = miktar;
                            if (_miktar > 0)
                            {
                                Dara = Dara + _miktar;
                            }
                            DaraGoster();
                        }
                        this.SetData.Invoke(
                            new Domain.Model.QScaleInfo()
                            {
                                Amount = miktar,
                                Total = metroTutar.Text.ToDouble(),
                            }
                        );
                    }
                }
        }


        private void metroMiktar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!TutarChanged)
                {
                    // An empty or zero quantity is treated as 1, so the total shows the unit
                    // price. For example, Price 12.5 and an empty field give a total of 12.5.
                    double quantity = metroMiktar.Text == "" ? "0".ToDouble() : metroMiktar.Text.ToDouble();
                    if (quantity == 0)
                        quantity = 1;
                    if (metroTutar.Visible)
                        this.Total = this.Price * quantity;

                }
            }
            catch
            {

            }

            // QuantityChanged is raised even when the total was not recomputed, with null event
            // args.
            if (this.QuantityChanged != null)
                this.QuantityChanged.Invoke(this, null);
        }

        /// <summary>
        /// The tile labelled SİL clears the tare.
        /// </summary>
        private void btnDaraAl_Click(object sender, EventArgs e)
        {
            Dara = 0;
        }

        private void metroDaraAl_Click(object sender, EventArgs e)
        {
            Dara = TeraziMiktarCanli;
        }

        private void metroTutar_TextChanged(object sender, EventArgs e)
        {
            // This runs only when the user is typing in the total field and a price is known. The
            // quantity is then derived backwards, so a total of 25 at Price 12.5 gives "2".
            if (this.Price > 0 && metroTutar.Focused)
            {
                TutarChanged = true;
                this.metroMiktar.Text = (this.metroTutar.Text.ToQuantity() / this.Price).ToString();
                TutarChanged = false;
            }
            float fontmaxSize = 40.75F;
            // A six-character total is drawn at size 38 to fit the field. Any other length
            // restores 40.75.
            if (metroTutar.Text.Length == 6)
            {
                this.metroTutar.Font = new Font(this.metroTutar.Font.FontFamily.Name, 38);

            }
            else
            {
                if(metroTutar.Font.Size != fontmaxSize)
                    this.metroTutar.Font = new Font(this.metroTutar.Font.FontFamily.Name, fontmaxSize);
            }
        }


        /// <summary>
        /// This starts a loop with a fresh generation once the connection opens. It leaves
        /// CalismaAktif as it is, so if that is false the loop runs one read and stops.
        /// </summary>
        private void metroBaglantiAc_Click(object sender, EventArgs e)
        {
            if (ReadScale == null)
                ReadScale = new Business.ScaleRead.ScaleRead();
            ReadScale.OpenConnection();
            if (ReadScale.IsScaleConnectionOpen)
            {
                ReadGeneration++;
                TaskScaleRead();
            }
        }
    }
}
