using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Welroria.Localization.Properties;

namespace Welroria.Services.Message
{
    /// <summary>
    /// The "please wait" window shown while a long job runs. It lives on the window thread that
    /// shows it (WinForms under Mono runs one window loop safely, not two); Close and the values
    /// may come from the job's own thread. Message is its text; Total and Line show progress
    /// ("Line/Total" and a bar) while Total is above zero. Close hides it and clears the values.
    /// </summary>
    public static class Wait
    {
        static readonly object sync = new object();
        static WaitForm form;
        // The control that had the focus when the window was shown: it gets it back on Close
        // (the window takes the keyboard from the caller's form).
        static Control focused;
        static string message = "";
        static int total;
        static int line;

        public static string Message
        {
            get { return message; }
            set { message = value ?? ""; Refresh(); }
        }

        public static int Total
        {
            get { return total; }
            set { total = value; Refresh(); }
        }

        public static int Line
        {
            get { return line; }
            set { line = value; Refresh(); }
        }

        public static void Show()
        {
            lock (sync)
            {
                // A job started off a window thread goes on without a window.
                if (form != null || !(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                    return;

                focused = FocusedControl();
                try
                {
                    form = new WaitForm();
                    form.Show();
                    form.Update();
                }
                catch
                {
                    // No window can be shown (no display): the job goes on without one.
                    form = null;
                }
            }
        }

        public static void Close()
        {
            lock (sync)
            {
                WaitForm waitForm = form;
                form = null;
                message = "";
                total = 0;
                line = 0;
                // Disposed after Close: Mono's Form.Close leaves a form open while it is disabled
                // (a modal loop begun after Show) or while another modal form is the active one.
                if (waitForm != null)
                    OnWindowThread(waitForm, () => { waitForm.Close(); waitForm.Dispose(); });
                Control control = focused;
                focused = null;
                if (control != null && !control.IsDisposed)
                    OnWindowThread(control, () => control.Focus());
            }
        }

        static void OnWindowThread(Control control, Action action)
        {
            if (!control.InvokeRequired)
                action();
            else if (control.IsHandleCreated)
                control.BeginInvoke(action);
        }

        static Control FocusedControl()
        {
            foreach (Form open in Application.OpenForms)
            {
                Control control = open;
                while (control != null && !control.Focused && control.ContainsFocus)
                    control = control.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus);
                if (control != null && control.Focused)
                    return control;
            }
            return null;
        }

        static void Refresh()
        {
            WaitForm waitForm = form;
            if (waitForm != null && !waitForm.IsDisposed)
                OnWindowThread(waitForm, () => { waitForm.ShowValues(); waitForm.Update(); });
        }

        class WaitForm : Form
        {
            readonly Label label = new Label();
            readonly ProgressBar progressBar = new ProgressBar();

            public WaitForm()
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
                ControlBox = false;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.CenterScreen;
                Size = new Size(360, 110);

                label.Dock = DockStyle.Fill;
                label.TextAlign = ContentAlignment.MiddleCenter;
                progressBar.Dock = DockStyle.Bottom;
                Controls.Add(label);
                Controls.Add(progressBar);

                Load += (s, e) => ShowValues();
            }

            public void ShowValues()
            {
                string text = Wait.message.Length > 0 ? Wait.message : Resources.LutfenBekleyiniz;
                progressBar.Visible = Wait.total > 0;
                if (Wait.total > 0)
                {
                    progressBar.Maximum = Wait.total;
                    progressBar.Value = Math.Max(0, Math.Min(Wait.line, Wait.total));
                    text += Environment.NewLine + Wait.line + "/" + Wait.total;
                }
                label.Text = text;
            }
        }
    }
}
