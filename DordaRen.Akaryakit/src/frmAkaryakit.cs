/*
 * Logs the user in through the login module, then runs a timed import. A one-second timer counts
 * tick down from the configured Time, and once it passes zero AktarimBaslat reads the configured
 * file and sends its text to AKARYAKIT.AkaryakitVeriAl. Results go to lstLog newest first, and
 * also to a tray balloon while minimized. A file picked from the path label replaces the
 * configured one for one run only.
 */
using Welroria.Business.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using Welroria.Localization.Properties;
using MetroFramework.Forms;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DordaRen.Akaryakit
{
    public partial class frmAkaryakit : MetroForm
    {
        /// <summary>
        /// Set when no login view exists or the login yields no user; the field hides Form.Close,
        /// so the load handler calls base.Close().
        /// </summary>
        bool Close;
        int Time;
        int tick;
        string filename;
        /// <summary>
        /// Holds the configured path, so filename can be put back after the path label has changed
        /// it.
        /// </summary>
        string filenameParameter;

        public frmAkaryakit()
        {
            Welroria.Domain.ExtensionService.Start("Welroria.Modules.LoginModule.dll");
            if (AddonService.LoginView != null)
            {
                AddonService.LoginView.Login(null);

                if (AppServices.CurrentLoggedInUser == null)
                {
                    Close = true;
                }
                else
                {
                    InitializeComponent();

                    filename = AKARYAKIT.AkaryakitAktarimYolu();
                    filenameParameter = filename;
                    this.metroDosyaYolu.Text = filename;
                    Time = AKARYAKIT.AkaryakitAktarimSuresiGetir();
                    tick = Time;

                    // With a zero interval the handler is never attached, so transfers start only
                    // from the button.
                    if (tick != 0)
                    {
                        this.timerAktarim.Tick += TimerAktarim_Tick;
                    }
                }
            }
            else
            {
                Close = true;
            }

            this.Load += FrmAkaryakit_Load;
        }

        void TimerAktarim_Tick(object sender, EventArgs e)
        {
            RemainingTime();
        }
        private void RemainingTime()
        {
            // With Time 3, the ticks show 00:00:03 down to 00:00:00. The fifth tick finds -1 and
            // starts a transfer, which resets tick to 3.
            if (tick >= 0)
            {
                TimeSpan t = TimeSpan.FromSeconds(tick--);
                lbSayac.Text = t.ToString();
            }
            else
            {
                AktarimBaslat();
            }
        }
        void FrmAkaryakit_Load(object sender, EventArgs e)
        {
            if (Close)
            {
                WelroriaMessage.Show(this, "Kullanıcı girişi doğrulanamadı");
                base.Close();
                return;
            }

            if (filename != null && filename.Length > 0)
            {
                WindowState = FormWindowState.Minimized;
            }
        }
        private void AktarimBaslat()
        {
            // Resets the countdown before the run, so the next cycle starts again from Time.
            timerAktarim.Enabled = false;
            tick = Time;
            metroAktarimBaslat.Enabled = false;
            lstLutfenBekleyin.Visible = true;

            try
            {
            if (File.Exists(filename))
            {
                string xmlicerik = "";
                // ReadWrite sharing allows reading while another process holds the file open; the
                // text is decoded as Windows-1254.
                using (FileStream file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader reader = new StreamReader(file, Encoding.GetEncoding("windows-1254")))
                        xmlicerik = reader.ReadToEnd();

                var cevap = AKARYAKIT.AkaryakitVeriAl(new QAkaryakitVeriAl
                {
                    Xml = xmlicerik
                });

                if (!cevap.Basarili)
                {
                    SetNotifyIcon("Hata kayıtlarını kontrol edin.");

                    string[] lines = Regex.Split(cevap.HataMesaj, Environment.NewLine);

                    // Each line is inserted at the top, so a multi-line error appears in reverse
                    // order.
                    foreach (string line in lines)
                        lstLog.Items.Insert(0, line);
                }
                else
                {
                    lstLog.Items.Insert(0, Resources.Message_IslemBasarili);
                }
            }
            else
            {
                lstLog.Items.Insert(0, filename + " dosya tespit edilemedi.");
            }
            }
            catch (Exception ex)
            {
                lstLog.Items.Insert(0, ex.Message);
            }

            lstLutfenBekleyin.Visible = false;
            metroAktarimBaslat.Enabled = true;
            timerAktarim.Enabled = true;

            // Puts back the configured path after a run that used a file picked from the dialog.
            if (filename != filenameParameter && filenameParameter != null)
            {
                filename = filenameParameter;
                this.metroDosyaYolu.Text = filename;
            }

        }
        private void metroAktarimBaslat_Click(object sender, EventArgs e)
        {
            AktarimBaslat();
        }
        private void SetNotifyIcon(String message)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                this.notifyAktarim.BalloonTipText = message;
                this.notifyAktarim.ShowBalloonTip(5);
            }
        }
        private void frmAkaryakit_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
            {
                // Hiding removes the form from the taskbar; double-clicking the tray icon brings
                // it back.
                Hide();
                this.notifyAktarim.BalloonTipText = "DordaRen Akaryakıt arka planda çalışmaya devam ediyor.";
                this.notifyAktarim.ShowBalloonTip(5);
            }
        }
        private void notifyAktarim_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }
        private void metroDosyaYolu_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Cancelling keeps the current path; a picked path lasts only until the end of the
                // next transfer.
                filename = dlg.FileName;
                this.metroDosyaYolu.Text = filename;
            }
        }

    }
}
