/*
 * A modal dialog window that builds its buttons from a mode name and records which button closed
 * it. Message reads result after ShowDialog returns.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Welroria.Services.WPFMessageService
{
    public partial class Message : Window
    {
        /// <summary>
        /// Stays empty if the window closes through the close button rather than a choice button.
        /// </summary>
        public string result = "";
        public Message(string _message,string buttons)
        {
            InitializeComponent();
            // Any mode other than "YesNo" or "Ok" leaves the dialog with no buttons.
            switch (buttons)
            {
                case "YesNo":Buttons(new[] { "Evet","Hayır"});break;
                case "Ok": Buttons(new[] { "Tamam" }); break;
            }
            message.Text = _message;
        }

        private void WinCloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Buttons(string[] buttonsName)
        {
            foreach(string btn in buttonsName)
            {
                Button button = new Button();
                // The style is looked up in this window's resources; the "as" cast yields null if
                // it is missing.
                button.Style = Resources["MaterialDesignFlatButton"] as Style;
                button.Content = btn;
                button.Margin = new Thickness(0, 0, 7, 0);
                button.FontWeight = FontWeights.Bold;
                button.FontSize = 15;
                button.Foreground =(SolidColorBrush)new BrushConverter().ConvertFrom("#FF607D8B");
                button.Click += dialogResult;
                buttonCon.Children.Add(button);
            }
        }
        private void dialogResult(object sender,RoutedEventArgs e)
        {
            // The match uses the button labels set in Buttons, so a renamed label must be changed
            // in both places. For example, "Hayır" sets result to "No".
            switch (((Button)sender).Content.ToString())
            {
                case "Evet":result = "Yes";Close(); break;
                case "Hayır": result = "No"; Close(); break;
                case "Tamam":result = "Ok";Close(); break;
            }
        }
    }
}
