/*
 * A WPF user control that shows a quantity read from a scale and a total computed as price times
 * quantity. When a user is logged in, the constructor wires the handlers, shows the fields only if
 * a scale port is configured, and starts a read loop in which each read runs on a pool thread and
 * its continuation applies tare, updates quantity and total, then starts the next read. _scaleLock
 * guards _scaleActive and _scaleRunning, so Unloaded stops the loop after the current read and
 * Loaded restarts it only when no chain is running. Enter passes the quantity and total to SetData
 * and, with tare calculation on, adds the quantity to Dara.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Welroria.Domain.Model;
using Welroria.Services;
using System.Threading;
using Welroria.Business.ScaleRead;
using Welroria.Services;
using Welroria.Business.Convert;
using System.Threading;
using Welroria.Infrastructure;
using Welroria.Business.Workflows;
using Welroria.Business.Types;

namespace Welroria.Controls.WPFScaleControl
{
    /// <summary>
    /// Interaction logic for Scale.xaml
    /// </summary>
    public partial class Scale : UserControl
    {
        #region Variables

        /// <summary>
        /// Accumulated tare: it grows by each entered quantity when tare calculation is on and is
        /// subtracted from later readings. It resets to 0 when a reading is at or below the reset
        /// threshold, or when tare calculation is off.
        /// </summary>
        private double Dara;
        /// <summary>
        /// Net quantity of the previous reading; a non-positive reading clears the fields only when
        /// this is nonzero.
        /// </summary>
        private double EndQuantity;
        private readonly object _scaleLock = new object();
        /// <summary>
        /// Cleared on Unloaded; the read loop checks it after each read to decide whether to
        /// continue.
        /// </summary>
        private bool _scaleActive = true;
        /// <summary>
        /// True while a read chain exists, so Loaded does not start a second chain.
        /// </summary>
        private bool _scaleRunning;

        #endregion

        #region Property

        ScaleRead ReadScale;
        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            Enter();
        }

        #region ResponseData
        public Welroria.Domain.Model.ScaleEvent.ResponseData SetData;
        #endregion
        #region Price
        /// <summary>
        /// Fiyatı temsil eder.
        /// Kullanıcı miktar alanına bir miktar girdiğinde ilgili miktarı
        /// fiyat ile çarpıp tutara yansıtır.
        /// </summary>
        double _price = 0;
        public double Price
        {
            get { return _price; }
            set
            {
                _price = value;
                // Reuses the text-changed handler to recompute the total with the new price; that
                // handler ignores its arguments.
                metroMiktar_TextChanged(this, null);
            }
        }
        #endregion

        #region Toplam
        /// <summary>
        /// gets or sets user control total amount
        /// </summary>
        public double Total
        {
            // The total is read back from the amount text box, so it reflects what is displayed.
            get { return Translate.ToDouble(metroTutar.Text); }
            set
            {
                ControlChange.ChangeText(metroTutar, Translate.ToTotalToString(value));
            }
        }
        #endregion

        #region Reset
        /// <summary>
        /// Scale ile ilgili alanlar clear attribute
        /// </summary>
        public void Reset()
        {
            // Setting Price recomputes the total, and clearing the text fires TextChanged, which
            // sets Total to Price, now 0.
            Total = 0;
            Price = 0;
            metroMiktar.Text = "";
        }
        #endregion

        #region Focus
        /// <summary>
        /// Focus the quantity control if visible after load the control.
        /// </summary>
        public void Focus()
        {
            if (metroMiktar.Visibility == System.Windows.Visibility.Visible)
            {
                metroMiktar.Focus();
            }

        }
        #endregion



        private void textBox1_DoubleClick(object sender, System.EventArgs e)
        {
            // A new reader is created only when the connection is closed; otherwise the open
            // connection is only logged.
            if (ReadScale.IsScaleConnectionOpen == false)
            {
                ReadScale = new ScaleRead();
            }
            else
            {
                Services.LoggingService.Logger.WriteLog(null, "ProScaleBox", "Terazi ile bağlantı açık", true);
            }
        }
        #endregion

        #region TextBoxKeyDown
        private KeyEventHandler _textboxkeydown;

        /// <summary>
        /// Event for fo Text Box Key Down
        /// </summary>
        public KeyEventHandler TextBoxKeyDown
        {
            get { return _textboxkeydown; }
            set
            {
                _textboxkeydown = value;
            }
        }

        #endregion

        public Scale()
        {
            InitializeComponent();
            if (AppServices.LoggedUser)
            {
                metroMiktar.TextChanged += metroMiktar_TextChanged;
                // A null or empty ScalePort collapses the quantity, amount and both labels.
                metroMiktar.Visibility = LocalSettings.ScalePort?.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
                metroTutar.Visibility = metroMiktar.Visibility;
                label1.Visibility = metroMiktar.Visibility; label3.Visibility = metroMiktar.Visibility;
                okButton.Click += okButton_Click;


                ReadScale = new ScaleRead();
                Loaded += Scale_Loaded;
                Unloaded += Scale_Unloaded;
                // Set before the first read so that the later Loaded event returns without
                // starting a second chain.
                _scaleRunning = true;
                TaskScaleRead();
            }
        }

        private void Scale_Loaded(object sender, RoutedEventArgs e)
        {
            lock (_scaleLock)
            {
                _scaleActive = true;
                if (_scaleRunning) return;
                _scaleRunning = true;
            }
            TaskScaleRead();
        }

        private void Scale_Unloaded(object sender, RoutedEventArgs e)
        {
            lock (_scaleLock) _scaleActive = false;
        }
        void TaskScaleRead()
        {
            TERAZI_BILGI _scale = new TERAZI_BILGI();

            // Each read runs on a pool thread and its continuation starts the next read, so
            // polling continues until the control is unloaded and resumes when it is loaded again.
            Task.Factory.StartNew(() =>
            {
                // The result goes into the captured _scale, which the continuation reads instead
                // of t.Result.
                return _scale = ReadScale.GetQuantity();
            }).ContinueWith((t) =>
            {
                if (_scale != null)
                {
                    // Example with tare on, Dara 0.5 and threshold 0.05: a reading of 1.2 gives
                    // 0.7, while a reading of 0.03 resets Dara to 0 and stays 0.03.
                    double miktar = _scale.Gramaj.ToDouble();

                    //dara hesaplaması active ise > terazi ile gelen miktar dara miktarı eklenip miktar bulunur.
                    if (AppServices.ParametreService.TeraziDaraHesapla)
                    {
                        //eğer miktar dara sıfırlama üst değerinin altındaya dara miktarını sıfırla
                        if (miktar <= AppServices.ParametreService.TeraziDaraSifirlamaUstDeger)
                            Dara = 0;
                        else//dara sıfırlamadan geçtiyse dara hesapla
                            miktar -= Dara;
                    }
                    else//dara hesaplama active değilse dara 0 olsun.
                        Dara = 0;

                    if (miktar > 0)
                    {
                        ControlChange.ChangeText(metroMiktar, miktar.ToQuantityFormat());
                        // Visibility is read through the Dispatcher because this continuation runs
                        // off the UI thread.
                        if (Dispatcher.Invoke(() => metroTutar.Visibility) == System.Windows.Visibility.Visible)
                            Total = Price * miktar;
                    }
                    else if (EndQuantity != 0)
                    {
                        ControlChange.ChangeText(metroMiktar, "");
                        Total = 0;
                    }
                    EndQuantity = miktar;
                }

                // With a port starting with TEST, the loop waits 2 seconds between reads;
                // otherwise the next read starts immediately.
                if (LocalSettings.ScalePort.StartsWith("TEST"))
                    Thread.Sleep(2000);
                lock (_scaleLock)
                {
                    // Clearing _scaleRunning under the lock lets the next Loaded start a fresh
                    // chain.
                    if (!_scaleActive) { _scaleRunning = false; return; }
                }
                TaskScaleRead();
            });
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Return in the quantity box acts like the OK button.
        /// </summary>
        private void metroMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Enter();
            }
        }

        private void Enter()
        {
            if (SetData != null)
            {
                // Example with tare on: entering 1.2 raises Dara by 1.2, so a following reading of
                // 2.0 shows 0.8.
                double miktar = Translate.ToDouble(metroMiktar.Text);
                //dara hesaplaması active ise > terazi ile gelen miktar dara miktarı eklenip miktar bulunur.
                if (AppServices.ParametreService.TeraziDaraHesapla)
                {
                    double tmpQty = miktar;
                    if (tmpQty > 0)
                        Dara += tmpQty;
                }

                // The total is taken from the amount text, not recomputed from Price.
                SetData(new QScaleInfo() { Amount = miktar, Total = Translate.ToDouble(metroTutar.Text) });

            }
        }

        private void metroMiktar_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only a visible amount field gets Price times quantity.
                if (metroTutar.Visibility == System.Windows.Visibility.Visible)
                    Total = Price * Translate.ToDouble(metroMiktar.Text);

                // An empty or zero quantity makes Total equal Price itself, whatever the
                // visibility; any exception here is swallowed by the empty catch.
                if (Translate.ToDouble(metroMiktar.Text) == 0)
                    Total = Price;
            }
            catch
            {
            }
        }
    }
}
