using System;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Welroria.Localization.Properties;

namespace Welroria.Services.Message
{
    /// <summary>
    /// The program's message dialogs. Show is modal: with a caption it asks (OK / Cancel),
    /// without one it informs (OK). PopUpMessage is a small note that closes by itself and does
    /// not wait for the user.
    /// </summary>
    public static class WelroriaMessage
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, Resources.PopupBilgi, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return Show(owner, text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // A call from another thread is shown on the owner's thread.
            Control control = owner as Control;
            if (control != null && control.InvokeRequired)
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(owner, text, caption, buttons, icon)));

            DialogResult result = MessageBox.Show(owner, text, caption, buttons, icon);
            // Mono keeps the closed box, undisposed, among its owner form's owned forms. With an
            // owner that is never disposed (a closed dialog), the finalizer would take the box out
            // of it on its own thread, and lay out that owner with fonts already freed: the program
            // died. The box is disposed here.
            foreach (Form box in (control != null && control.FindForm() != null ? control.FindForm().OwnedForms : new Form[0]).Where(f => f.GetType().DeclaringType == typeof(MessageBox)))
                box.Dispose();
            return result;
        }

        public static void PopUpMessage(string message)
        {
            PopUpMessage(Resources.PopupBilgi, message);
        }

        /// <summary>
        /// Shows the note for 3 seconds, or for 6 seconds when longer is set, without waiting. It
        /// is shown on the thread of the program's open window (WinForms under Mono is not safe
        /// across threads); with no window open, on the calling thread.
        /// </summary>
        public static void PopUpMessage(string caption, string message, bool longer = false)
        {
            Action show = () =>
            {
                try
                {
                    new PopUpForm(caption, message, longer ? 6000 : 3000).Show();
                }
                catch
                {
                    // No window can be shown (no display): the note is dropped.
                }
            };
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
            if (owner != null && owner.InvokeRequired)
                owner.BeginInvoke(show);
            else
                show();
        }

        class PopUpForm : Form
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

            public PopUpForm(string caption, string message, int interval)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.Manual;
                Text = caption;
                Size = new Size(320, 120);

                Label label = new Label();
                label.Dock = DockStyle.Fill;
                label.Padding = new Padding(8);
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Text = message;
                label.Click += (s, e) => Close();
                Controls.Add(label);

                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);

                timer.Interval = interval;
                timer.Tick += (s, e) => Close();
                timer.Start();
            }

            protected override bool ShowWithoutActivation
            {
                get { return true; }
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    timer.Dispose();
                base.Dispose(disposing);
            }
        }
    }
}
