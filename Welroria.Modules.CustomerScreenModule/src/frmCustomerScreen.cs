/*
 * Shows a local index.html page in a borderless form's WebBrowser, under a top panel of text boxes
 * for Miktar, BirimFiyat and Tutar that stays hidden until first used. The constructor places the
 * form on a non-primary screen when one exists. RefreshBrowser reads the file and, only when its
 * text differs from the last rendered HTML, marshals DisplayHtml to the UI thread.
 * MusteriEkraniTeraziBilgiDuzenle reveals the panel and writes the values.
 */
namespace Welroria.Modules.CustomerScreenModule
{
    using Welroria.Domain.Model;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Welroria.Business.Workflows;
    using Welroria.Business.Convert;
    using System.IO;
    
    public class frmCustomerScreen : Form
    {
        /// <summary>
        /// Set only after the first render in Load; the view drops refresh requests until then.
        /// </summary>
        public bool IsLoad = false;
        private IContainer components;
        private Panel panel1;
        /// <summary>
        /// Both point under the working directory until RefreshBrowser finds no index.html there
        /// and switches them to a fixed fallback folder.
        /// </summary>
        private string url = string.Format("file://{0}\\index.html", Environment.CurrentDirectory);
        string path = string.Format("{0}\\index.html", Environment.CurrentDirectory);
        /// <summary>
        /// Last text handed to the browser, compared by RefreshBrowser to skip re-rendering an
        /// unchanged file.
        /// </summary>
        string HTML = "";
        private WebBrowser webBrowser1;
        public Label label3;
        public Label label1;
        public TextBox metroBirimFiyat;
        public TextBox metroMiktar;
        public Label label2;
        public TextBox metroTutar;

        public frmCustomerScreen()
        {
            this.InitializeComponent();
            Screen[] screens = Screen.AllScreens;
            // With two or more monitors the form is maximized over the first non-primary screen's
            // working area; otherwise it stays normal-sized.
            if (Screen.AllScreens.Length > 1)
            {
                this.WindowState = FormWindowState.Maximized;
                this.StartPosition = FormStartPosition.Manual;
               
                
                    Screen secondaryScreen = this.GetSecondaryScreen();
                    base.Location = secondaryScreen.WorkingArea.Location;
                    this.Size = new System.Drawing.Size(secondaryScreen.WorkingArea.Width, secondaryScreen.WorkingArea.Height);
                

            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.Manual;
            }
            base.Load += new EventHandler(this.frmCustomerScreen_Load);
        }

        private void frmCustomerScreen_Load(object sender, EventArgs e)
        {
            RefreshBrowser();
            IsLoad = true;

            metroMiktar.Font = new Font("DS-Digital", 43);
            metroBirimFiyat.Font = new Font("DS-Digital", 43);
            metroTutar.Font = new Font("DS-Digital", 43);
        }

        public void MusteriEkraniTeraziBilgiDuzenle(QMusteriEkraniTeraziBilgi musteriEkraniTeraziBilgi)
        {

            if (!panel1.Visible)
            {
                ControlChange.ChangeControlVisible(panel1, true);
            }
            // Negative Miktar is clamped to zero before display and before Tutar is computed, e.g.
            // Miktar -0.2 and BirimFiyat 10 show 0 and Tutar 0.
            if (musteriEkraniTeraziBilgi.Miktar < 0)
                musteriEkraniTeraziBilgi.Miktar = 0;
            ControlChange.ChangeControlText(metroMiktar, Welroria.Business.Convert.Translate.ToQuantityFormat(musteriEkraniTeraziBilgi.Miktar));
            ControlChange.ChangeControlText(metroBirimFiyat, Welroria.Business.Convert.Translate.ToTotalToString(musteriEkraniTeraziBilgi.BirimFiyat));
            // Tutar is derived here as BirimFiyat times Miktar, e.g. 12 × 2.5 = 30.
            ControlChange.ChangeControlText(metroTutar, Welroria.Business.Convert.Translate.ToTotalToString(musteriEkraniTeraziBilgi.BirimFiyat * musteriEkraniTeraziBilgi.Miktar));
        }
        /// <summary>
        /// Returns the first non-primary screen in AllScreens order, or null when only one screen
        /// exists or none is non-primary.
        /// </summary>
        public Screen GetSecondaryScreen()
        {
            if (Screen.AllScreens.Length == 1) return null;
            else
            {
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (!screen.Primary) return screen;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls from another thread are posted with BeginInvoke and return before navigation
        /// starts.
        /// </summary>
        private void WebNavigate(string link)
        {
            if (this.webBrowser1.InvokeRequired)
            {
                this.webBrowser1.BeginInvoke(new MethodInvoker(() =>
                {
                    this.webBrowser1.Navigate(link);
                }));
            }
            else
            {
                this.webBrowser1.Navigate(link);
            }
        }


        private void WebSetHTML(string html)
        {
            if (this.webBrowser1.InvokeRequired)
            {
                this.webBrowser1.BeginInvoke(new MethodInvoker(() =>
                {
                    this.webBrowser1.DocumentText = html;
                }));
            }
            else
            {
                this.webBrowser1.DocumentText = html;
            }
        }

        private void DisplayHtml(string html)
        {
            if (this.webBrowser1 == null) return;

            if (string.IsNullOrWhiteSpace(html))
            {
                html = @"<html>
                    <head>
                    <meta http-equiv=""Content-Type"" content=""text/html; charset=UTF-8"" />
                    </head>
                      <div></div>
                    <body>
                    </body>
                    </html>";
            }

            // Before the first document exists, navigates to about:blank and pumps messages every
            // 5 ms until ReadyState is Complete, then assigns DocumentText.
            if (this.webBrowser1.Document == null)
            {
                this.WebNavigate("about:blank");

                while (this.webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            }


            HTML = html;
            this.webBrowser1.DocumentText = html;
             

        }
        /// <summary>
        /// Called from Load on the UI thread and from RefreshScreen on a background task; only
        /// DisplayHtml goes through a blocking Invoke.
        /// </summary>
        public void RefreshBrowser()
        {
            // A missing page switches path and url for good to a fixed fallback folder, copying
            // the working directory's Logo.GIF there as Logo.png if absent, ignoring copy errors.
            if (!File.Exists(path))
            {
                url = string.Format("file://{0}\\index.html", "c:\\ProgramData\\Valnerel\\DordaRen");
                 path = string.Format("{0}\\index.html","c:\\ProgramData\\Valnerel\\DordaRen");
                string logo = path.Replace("index.html", "") + "Logo.png";
                if (File.Exists(logo) == false)
                {
                    if (File.Exists(Environment.CurrentDirectory + "\\Logo.GIF"))
                    {
                        try
                        {
                            File.Copy(Environment.CurrentDirectory + "\\Logo.GIF", logo);

                        }
                        catch
                        {

                        }
                    }
                }
                if (!File.Exists(path)) return;
            }
            string readText = File.ReadAllText(path);
            // Compares full file text, so repeated refreshes of an unchanged page do nothing.
            if (HTML != readText)
            {
                this.Invoke((MethodInvoker)delegate
               {
                   DisplayHtml(readText);
               });
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the panel at top, hidden, with the browser filling the rest of a borderless form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCustomerScreen));
            this.panel1 = new Panel();
            this.webBrowser1 = new WebBrowser();
            this.label3 = new Label();
            this.label1 = new Label();
            this.metroBirimFiyat = new TextBox();
            this.metroMiktar = new TextBox();
            this.metroTutar = new TextBox();
            this.label2 = new Label();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.metroTutar);
            this.panel1.Controls.Add(this.metroBirimFiyat);
            this.panel1.Controls.Add(this.metroMiktar);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x337, 0x5d);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0x5d);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(0x337, 0xda);
            this.webBrowser1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AccessibleDescription = "NULL";
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(0x13c, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x52, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "Birim Fiyat";
            this.label1.AccessibleDescription = "NULL";
            this.label1.Anchor = ((AnchorStyles)(( AnchorStyles.Top |  AnchorStyles.Left)  |  AnchorStyles.Right));
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0x2a, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x34, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "Miktar";
            this.metroBirimFiyat.BackColor = Color.White;
            this.metroBirimFiyat.BorderStyle = BorderStyle.None;
            this.metroBirimFiyat.Font = new Font("Microsoft Sans Serif", 31F);
            this.metroBirimFiyat.ForeColor = Color.Black;
            this.metroBirimFiyat.Location = new Point(320, 24);
            this.metroBirimFiyat.Name = "metroBirimFiyat";
            this.metroBirimFiyat.Size = new Size(0xca, 0x2f);
            this.metroBirimFiyat.TabIndex = 10;
            this.metroBirimFiyat.Text = "0,000";
            this.metroBirimFiyat.TextAlign = HorizontalAlignment.Right;
            this.metroMiktar.BackColor = Color.White;
            this.metroMiktar.BorderStyle = BorderStyle.None;
            this.metroMiktar.Font = new Font("Microsoft Sans Serif", 31F);
            this.metroMiktar.ForeColor = Color.Black;
            this.metroMiktar.Location = new Point(0x2e, 0x18);
            this.metroMiktar.Name = "metroMiktar";
            this.metroMiktar.Size = new Size(0xb8, 0x2f);
            this.metroMiktar.TabIndex = 11;
            this.metroMiktar.Text = "0,000";
            this.metroMiktar.TextAlign = HorizontalAlignment.Right;
            this.metroTutar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.metroTutar.BackColor = Color.White;
            this.metroTutar.BorderStyle = BorderStyle.None;
            this.metroTutar.Font = new Font("Microsoft Sans Serif", 31F);
            this.metroTutar.ForeColor = Color.Black;
            this.metroTutar.Location = new Point(593, 24);
            this.metroTutar.Name = "metroTutar";
            this.metroTutar.Size = new Size(188, 0x2f);
            this.metroTutar.TabIndex = 10;
            this.metroTutar.Text = "0,000";
            this.metroTutar.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AccessibleDescription = "NULL";
            this.label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(589, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(46, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Tutar";
            base.AutoScaleDimensions = new SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x337, 0x137);
            base.Controls.Add(this.webBrowser1);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            base.Name = "frmCustomerScreen";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
          
        }

       
    }
}
