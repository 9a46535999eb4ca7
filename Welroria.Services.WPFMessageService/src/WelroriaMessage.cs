/*
 * Exported through MEF as the IWPFMessageView implementation. It routes text either to a modal
 * Message dialog or to a snackbar inside a caller-supplied Grid. It also shows, updates and closes
 * a loading window that runs on its own STA thread with its own dispatcher. The single static
 * loadingWindow field is the state shared by ShowLoading, CloseLoading and EditLoadingMessage.
 * Show and ShowLoading both close any open loading window first.
 */
using Welroria.Domain.Model;
using Welroria.Services.WPFMessageService.UserCon;
using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Welroria.Services.WPFMessageService
{
    [Export(typeof(IWPFMessageView))]
    public class WelroriaMessage : IWPFMessageView
    {
        /// <summary>
        /// Static, so every instance shares one loading window; it is null when none is open.
        /// </summary>
        static LoadingWindow loadingWindow;
        public bool Show(string Message, object messageContainer)
        {
            CloseLoading();
            // A "?" anywhere makes a Yes/No dialog. Without "?" and with no container, the message
            // falls back to an Ok dialog.
            if (Message.Contains("?") || messageContainer==null)
            {
                Message msg = new Message(Message, Message.Contains("?") ? "YesNo" : "Ok");
                msg.ShowDialog();
                // Returns true only when "Evet" was clicked. For example, "Delete?" answered
                // "Hayır" gives false. An Ok dialog, or a dialog closed with its window button,
                // also gives false.
                return msg.result == "Yes" ? true : false;
            }
            // The container must be a Grid, or the cast throws InvalidCastException.
            Grid panel = (Grid)messageContainer;
            // Text containing "!" becomes an error snackbar at the bottom left. All other text
            // becomes an info snackbar at the bottom centre, each shown for 3 seconds.
            if (Message.Contains("!"))
                panel.Children.Add(new snackbarMessage("error", Message, 3, "bottomleft"));
            else
                panel.Children.Add(new snackbarMessage("info", Message, 3, "bottomcenter"));
            return true;
        }

        public void ShowLoading(string message)
        {
            CloseLoading();
            // Signals once loadingWindow is assigned, so a CloseLoading or EditLoadingMessage made
            // right after this method returns finds the window.
            ManualResetEvent created = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                LoadingWindow window = new LoadingWindow();
                // Shutting down this thread's dispatcher on close makes Dispatcher.Run return, so
                // the thread ends.
                window.Closed += (s, e) => ((Window)s).Dispatcher.BeginInvokeShutdown(System.Windows.Threading.DispatcherPriority.Background);
                // A null or empty message uses a default text.
                window.messageText.Text = message!=null && message.Length > 0 ? message : "Lütfen bekleyiniz...";
                loadingWindow = window;
                created.Set();
                window.Show();
                System.Windows.Threading.Dispatcher.Run();
            });
            // WPF windows need an STA thread.
            thread.SetApartmentState(ApartmentState.STA); 
            thread.Start();
            created.WaitOne();
            created.Dispose();
        }

        public void CloseLoading()
        {
            // Waits 100 ms on the calling thread on every call, even when no window is open.
            Thread.Sleep(100);
            if (loadingWindow != null)
            {
                LoadingWindow window = loadingWindow;
                // The field is cleared before closing, so a second call does nothing.
                loadingWindow = null;
                // A helper thread posts the close to the window's own dispatcher. The posted
                // delegate then shuts down the helper's dispatcher, so the helper thread ends
                // after the window closes.
                Thread thread = new Thread(() =>
                {
                    System.Windows.Threading.Dispatcher closer = System.Windows.Threading.Dispatcher.CurrentDispatcher;
                    window.Dispatcher.BeginInvoke(new ThreadStart(delegate
                    {
                        window.Close();
                        closer.BeginInvokeShutdown(System.Windows.Threading.DispatcherPriority.Normal);
                    }));
                    System.Windows.Threading.Dispatcher.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }

        public void EditLoadingMessage(string message)
        {
            // A local copy guards against CloseLoading nulling the field between the check and the
            // use. The update is marshalled to the window's thread, and a missing window makes
            // this a no-op.
            LoadingWindow window = loadingWindow;
            if (window != null)
            {
                window.Dispatcher.BeginInvoke(new ThreadStart(delegate
                {
                    window.messageText.Text = message;
                }));
            }
        }
        public bool Show2(object messageContainer, string message)
        {
            // Same as Show, with the arguments swapped.
            return Show(message, messageContainer);
        }
    }
}
