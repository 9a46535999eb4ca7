/*
 * A coloured snackbar notification that is shown when constructed and hidden after a delay. The
 * constructor picks the background colour and icon from the type. It aligns the box from the
 * position, sets the text and activates the box. It then starts a timer whose single tick
 * deactivates the box and stops the timer. The control itself stays in whatever panel holds it;
 * only its snackbar becomes inactive.
 */
using MaterialDesignThemes.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Welroria.Services.WPFMessageService.UserCon
{
    public partial class snackbarMessage : UserControl
    {
        /// <summary>
        /// The timer is created on the constructing thread's dispatcher, so Tick runs on the UI
        /// thread that owns SnackbarBox.
        /// </summary>
        System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
        public snackbarMessage(string _type, string _message,int _delay,string _position)
        {
            InitializeComponent();
            // The match is case-sensitive, and any other type keeps the XAML default colour and
            // icon.
            switch (_type)
            {
                case "success":
                    SnackbarBox.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF33C748");
                    mIcon.Kind = PackIconKind.CheckCircleOutline;
                    break;
                case "info":
                    SnackbarBox.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFDBC40");
                    mIcon.Kind = PackIconKind.Exclamation;
                    // Only the "info" style switches the text to a dark grey, for contrast on the
                    // yellow background.
                    snackcon.Foreground = new SolidColorBrush(Color.FromRgb(60, 60, 60));
                    break;
                case "error":
                    SnackbarBox.Background = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFFC5753");
                    mIcon.Kind = PackIconKind.Close;
                    break;
            }
            // The position is lower-cased before matching, so "BottomLeft" also works. A null
            // position throws here. An unmatched value keeps the XAML alignment.
            switch (_position.ToLower())
            {
                case "bottomleft": SnackbarBox.HorizontalAlignment = HorizontalAlignment.Left;SnackbarBox.VerticalAlignment = VerticalAlignment.Bottom; break;
                case "bottomcenter": SnackbarBox.HorizontalAlignment = HorizontalAlignment.Center; SnackbarBox.VerticalAlignment = VerticalAlignment.Bottom; break;
                case "bottomright": SnackbarBox.HorizontalAlignment = HorizontalAlignment.Right; SnackbarBox.VerticalAlignment = VerticalAlignment.Bottom; break;
            }
            snackMessage.Text = _message;
            SnackbarBox.IsActive = true;
            // The delay is in whole seconds; WelroriaMessage passes 3, giving a 3-second display.
            timer.Interval = TimeSpan.FromSeconds(_delay);
            timer.IsEnabled = true;
            // Subscribing after enabling loses nothing, because ticks are queued on this same
            // dispatcher and cannot run until the constructor returns.
            timer.Tick += time;
        }

        private void time(object sender, EventArgs e)
        {
            if (SnackbarBox.IsActive)
                SnackbarBox.IsActive = false;
            // Disabling the timer makes the hide a one-shot action.
            timer.IsEnabled = false;
        }
    }
}
