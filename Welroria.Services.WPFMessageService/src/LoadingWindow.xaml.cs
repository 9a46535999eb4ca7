// Written for this build: the loading window that WelroriaMessage.ShowLoading opens on its own
// thread; its text is messageText (LoadingWindow.xaml).
using System.Windows;

namespace Welroria.Services.WPFMessageService
{
    public partial class LoadingWindow : Window
    {
        public LoadingWindow()
        {
            InitializeComponent();
        }
    }
}
