namespace Welroria.SYNC.Presentation
{
    partial class SYNCForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYNCForm));
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.metroCount = new MetroFramework.Controls.MetroLabel();
            this.metroSYNCStop = new MetroFramework.Controls.MetroButton();
            this.metroSYNCStart = new MetroFramework.Controls.MetroButton();
            this.nmSayac = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lbSayac = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
            this.metroStokUpdateStart = new MetroFramework.Controls.MetroButton();
            this.metroStokStart = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar1 = new MetroFramework.Controls.MetroProgressBar();
            this.metroTabControl3 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
            this.metroEvrakStart = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar2 = new MetroFramework.Controls.MetroProgressBar();
            this.metroTabControl4 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
            this.metroYeniCariGonder = new MetroFramework.Controls.MetroButton();
            this.metroCariStart = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar3 = new MetroFramework.Controls.MetroProgressBar();
            this.metroTabPage5 = new MetroFramework.Controls.MetroTabPage();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.metroTabControl5 = new MetroFramework.Controls.MetroTabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.metroClear = new MetroFramework.Controls.MetroButton();
            this.metroKilitle = new MetroFramework.Controls.MetroButton();
            this.metroTabControl6 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabPage6 = new MetroFramework.Controls.MetroTabPage();
            this.metroCariBakiyeStart = new MetroFramework.Controls.MetroButton();
            this.metroStokBakiyeStart = new MetroFramework.Controls.MetroButton();
            this.metroProgressBar4 = new MetroFramework.Controls.MetroProgressBar();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.versiyon = new System.Windows.Forms.Label();
            this.metroMenu = new MetroFramework.Controls.MetroButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tARİHSEÇToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tarihSeçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evrakTürüSeçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFiltre = new System.Windows.Forms.Label();
            this.lblEvrakTipiFiltre = new System.Windows.Forms.Label();
            this.metroTabControl1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.metroTabControl2.SuspendLayout();
            this.metroTabPage2.SuspendLayout();
            this.metroTabControl3.SuspendLayout();
            this.metroTabPage3.SuspendLayout();
            this.metroTabControl4.SuspendLayout();
            this.metroTabPage4.SuspendLayout();
            this.metroTabPage5.SuspendLayout();
            this.metroTabControl5.SuspendLayout();
            this.metroTabControl6.SuspendLayout();
            this.metroTabPage6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.metroTabPage1);
            this.metroTabControl1.Location = new System.Drawing.Point(7, 78);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 0;
            this.metroTabControl1.Size = new System.Drawing.Size(537, 105);
            this.metroTabControl1.TabIndex = 0;
            this.metroTabControl1.UseSelectable = true;
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.metroCount);
            this.metroTabPage1.Controls.Add(this.metroSYNCStop);
            this.metroTabPage1.Controls.Add(this.metroSYNCStart);
            this.metroTabPage1.Controls.Add(this.nmSayac);
            this.metroTabPage1.Controls.Add(this.metroLabel2);
            this.metroTabPage1.Controls.Add(this.lbSayac);
            this.metroTabPage1.Controls.Add(this.metroLabel1);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 10;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(529, 63);
            this.metroTabPage1.TabIndex = 0;
            this.metroTabPage1.Text = "Zamanlayıcı";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 10;
            this.metroTabPage1.Click += new System.EventHandler(this.metroTabPage1_Click);
            // 
            // metroCount
            // 
            this.metroCount.AccessibleDescription = "NULL";
            this.metroCount.FontSizeW = 18F;
            this.metroCount.Location = new System.Drawing.Point(5, 34);
            this.metroCount.Name = "metroCount";
            this.metroCount.Size = new System.Drawing.Size(126, 33);
            this.metroCount.TabIndex = 23;
            this.metroCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSYNCStop
            // 
            this.metroSYNCStop.Enabled = false;
            this.metroSYNCStop.FontSizeW = 0F;
            this.metroSYNCStop.Location = new System.Drawing.Point(333, 5);
            this.metroSYNCStop.Name = "metroSYNCStop";
            this.metroSYNCStop.Size = new System.Drawing.Size(102, 25);
            this.metroSYNCStop.TabIndex = 4;
            this.metroSYNCStop.TabStop = false;
            this.metroSYNCStop.Text = "Durdur";
            this.metroSYNCStop.Click += new System.EventHandler(this.TimerStopClick);
            // 
            // metroSYNCStart
            // 
            this.metroSYNCStart.FontSizeW = 0F;
            this.metroSYNCStart.Location = new System.Drawing.Point(225, 5);
            this.metroSYNCStart.Name = "metroSYNCStart";
            this.metroSYNCStart.Size = new System.Drawing.Size(102, 25);
            this.metroSYNCStart.TabIndex = 4;
            this.metroSYNCStart.TabStop = false;
            this.metroSYNCStart.Text = "Başlat";
            this.metroSYNCStart.Click += new System.EventHandler(this.TimerStartClick);
            // 
            // nmSayac
            // 
            this.nmSayac.CustomButton.Image = null;
            this.nmSayac.CustomButton.Location = new System.Drawing.Point(98, 1);
            this.nmSayac.CustomButton.Name = "";
            this.nmSayac.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.nmSayac.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nmSayac.CustomButton.TabIndex = 1;
            this.nmSayac.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nmSayac.CustomButton.UseSelectable = true;
            this.nmSayac.CustomButton.Visible = false;
            this.nmSayac.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.nmSayac.FontWeight = MetroFramework.MetroTextBoxWeight.Light;
            this.nmSayac.Lines = new string[] {
        "10"};
            this.nmSayac.Location = new System.Drawing.Point(97, 5);
            this.nmSayac.MaxLength = 32767;
            this.nmSayac.Name = "nmSayac";
            this.nmSayac.PasswordChar = '\0';
            this.nmSayac.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nmSayac.SelectedText = "";
            this.nmSayac.SelectionLength = 0;
            this.nmSayac.SelectionStart = 0;
            this.nmSayac.ShortcutsEnabled = true;
            this.nmSayac.Size = new System.Drawing.Size(122, 25);
            this.nmSayac.TabIndex = 3;
            this.nmSayac.Text = "10";
            this.nmSayac.UseSelectable = true;
            this.nmSayac.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.nmSayac.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(437, 5);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(96, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Kalan Zaman : ";
            // 
            // lbSayac
            // 
            this.lbSayac.BackColor = System.Drawing.Color.White;
            this.lbSayac.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lbSayac.FontSizeW = 20F;
            this.lbSayac.ForeColor = System.Drawing.Color.Red;
            this.lbSayac.Location = new System.Drawing.Point(437, 24);
            this.lbSayac.Name = "lbSayac";
            this.lbSayac.Size = new System.Drawing.Size(92, 29);
            this.lbSayac.TabIndex = 2;
            this.lbSayac.Text = "0:00";
            this.lbSayac.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbSayac.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 9);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(93, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Zaman ayarı : ";
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.Controls.Add(this.metroTabPage2);
            this.metroTabControl2.Location = new System.Drawing.Point(11, 177);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(533, 68);
            this.metroTabControl2.TabIndex = 1;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroTabPage2
            // 
            this.metroTabPage2.Controls.Add(this.metroStokUpdateStart);
            this.metroTabPage2.Controls.Add(this.metroStokStart);
            this.metroTabPage2.Controls.Add(this.metroProgressBar1);
            this.metroTabPage2.HorizontalScrollbarBarColor = true;
            this.metroTabPage2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.HorizontalScrollbarSize = 0;
            this.metroTabPage2.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage2.Name = "metroTabPage2";
            this.metroTabPage2.Size = new System.Drawing.Size(525, 26);
            this.metroTabPage2.TabIndex = 0;
            this.metroTabPage2.Text = "Stoklar";
            this.metroTabPage2.VerticalScrollbarBarColor = true;
            this.metroTabPage2.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage2.VerticalScrollbarSize = 0;
            // 
            // metroStokUpdateStart
            // 
            this.metroStokUpdateStart.Enabled = false;
            this.metroStokUpdateStart.FontSizeW = 0F;
            this.metroStokUpdateStart.Location = new System.Drawing.Point(262, 0);
            this.metroStokUpdateStart.Name = "metroStokUpdateStart";
            this.metroStokUpdateStart.Size = new System.Drawing.Size(262, 26);
            this.metroStokUpdateStart.TabIndex = 5;
            this.metroStokUpdateStart.TabStop = false;
            this.metroStokUpdateStart.Text = "Yeni açılan ürünleri gönder";
            this.metroStokUpdateStart.Click += new System.EventHandler(this.metroStokUpdateStart_Click);
            // 
            // metroStokStart
            // 
            this.metroStokStart.Enabled = false;
            this.metroStokStart.FontSizeW = 0F;
            this.metroStokStart.Location = new System.Drawing.Point(0, 0);
            this.metroStokStart.Name = "metroStokStart";
            this.metroStokStart.Size = new System.Drawing.Size(262, 26);
            this.metroStokStart.TabIndex = 4;
            this.metroStokStart.TabStop = false;
            this.metroStokStart.Text = "Ürün listesini güncelle";
            this.metroStokStart.Click += new System.EventHandler(this.ProductStartClick);
            // 
            // metroProgressBar1
            // 
            this.metroProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProgressBar1.FontSize = MetroFramework.MetroProgressBarSize.Tall;
            this.metroProgressBar1.HideProgressText = false;
            this.metroProgressBar1.Location = new System.Drawing.Point(0, 0);
            this.metroProgressBar1.Name = "metroProgressBar1";
            this.metroProgressBar1.Size = new System.Drawing.Size(525, 26);
            this.metroProgressBar1.TabIndex = 3;
            // 
            // metroTabControl3
            // 
            this.metroTabControl3.Controls.Add(this.metroTabPage3);
            this.metroTabControl3.Location = new System.Drawing.Point(11, 251);
            this.metroTabControl3.Name = "metroTabControl3";
            this.metroTabControl3.SelectedIndex = 0;
            this.metroTabControl3.Size = new System.Drawing.Size(533, 68);
            this.metroTabControl3.TabIndex = 1;
            this.metroTabControl3.UseSelectable = true;
            // 
            // metroTabPage3
            // 
            this.metroTabPage3.Controls.Add(this.metroEvrakStart);
            this.metroTabPage3.Controls.Add(this.metroProgressBar2);
            this.metroTabPage3.HorizontalScrollbarBarColor = true;
            this.metroTabPage3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.HorizontalScrollbarSize = 0;
            this.metroTabPage3.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage3.Name = "metroTabPage3";
            this.metroTabPage3.Size = new System.Drawing.Size(525, 26);
            this.metroTabPage3.TabIndex = 0;
            this.metroTabPage3.Text = "Evraklar";
            this.metroTabPage3.VerticalScrollbarBarColor = true;
            this.metroTabPage3.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage3.VerticalScrollbarSize = 0;
            // 
            // metroEvrakStart
            // 
            this.metroEvrakStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroEvrakStart.Enabled = false;
            this.metroEvrakStart.FontSizeW = 0F;
            this.metroEvrakStart.Location = new System.Drawing.Point(0, 0);
            this.metroEvrakStart.Name = "metroEvrakStart";
            this.metroEvrakStart.Size = new System.Drawing.Size(525, 26);
            this.metroEvrakStart.TabIndex = 5;
            this.metroEvrakStart.TabStop = false;
            this.metroEvrakStart.Text = "Evrakları Gönder";
            this.metroEvrakStart.Click += new System.EventHandler(this.DocumentSYNCStartClick);
            // 
            // metroProgressBar2
            // 
            this.metroProgressBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProgressBar2.FontSize = MetroFramework.MetroProgressBarSize.Tall;
            this.metroProgressBar2.HideProgressText = false;
            this.metroProgressBar2.Location = new System.Drawing.Point(0, 0);
            this.metroProgressBar2.Name = "metroProgressBar2";
            this.metroProgressBar2.Size = new System.Drawing.Size(525, 26);
            this.metroProgressBar2.TabIndex = 6;
            // 
            // metroTabControl4
            // 
            this.metroTabControl4.Controls.Add(this.metroTabPage4);
            this.metroTabControl4.Location = new System.Drawing.Point(11, 321);
            this.metroTabControl4.Name = "metroTabControl4";
            this.metroTabControl4.SelectedIndex = 0;
            this.metroTabControl4.Size = new System.Drawing.Size(533, 68);
            this.metroTabControl4.TabIndex = 1;
            this.metroTabControl4.UseSelectable = true;
            // 
            // metroTabPage4
            // 
            this.metroTabPage4.Controls.Add(this.metroYeniCariGonder);
            this.metroTabPage4.Controls.Add(this.metroCariStart);
            this.metroTabPage4.Controls.Add(this.metroProgressBar3);
            this.metroTabPage4.HorizontalScrollbarBarColor = true;
            this.metroTabPage4.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.HorizontalScrollbarSize = 0;
            this.metroTabPage4.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage4.Name = "metroTabPage4";
            this.metroTabPage4.Size = new System.Drawing.Size(525, 26);
            this.metroTabPage4.TabIndex = 0;
            this.metroTabPage4.Text = "Cariler";
            this.metroTabPage4.VerticalScrollbarBarColor = true;
            this.metroTabPage4.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage4.VerticalScrollbarSize = 0;
            // 
            // metroYeniCariGonder
            // 
            this.metroYeniCariGonder.Enabled = false;
            this.metroYeniCariGonder.FontSizeW = 0F;
            this.metroYeniCariGonder.Location = new System.Drawing.Point(262, 0);
            this.metroYeniCariGonder.Name = "metroYeniCariGonder";
            this.metroYeniCariGonder.Size = new System.Drawing.Size(263, 26);
            this.metroYeniCariGonder.TabIndex = 7;
            this.metroYeniCariGonder.TabStop = false;
            this.metroYeniCariGonder.Text = "Yeni açılan carileri gönder";
            this.metroYeniCariGonder.Click += new System.EventHandler(this.metroYeniCariGonder_Click);
            // 
            // metroCariStart
            // 
            this.metroCariStart.Enabled = false;
            this.metroCariStart.FontSizeW = 0F;
            this.metroCariStart.Location = new System.Drawing.Point(0, 0);
            this.metroCariStart.Name = "metroCariStart";
            this.metroCariStart.Size = new System.Drawing.Size(262, 26);
            this.metroCariStart.TabIndex = 5;
            this.metroCariStart.TabStop = false;
            this.metroCariStart.Text = "Cari listesini güncelle";
            this.metroCariStart.Click += new System.EventHandler(this.metroCariStart_Click);
            // 
            // metroProgressBar3
            // 
            this.metroProgressBar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProgressBar3.FontSize = MetroFramework.MetroProgressBarSize.Tall;
            this.metroProgressBar3.HideProgressText = false;
            this.metroProgressBar3.Location = new System.Drawing.Point(0, 0);
            this.metroProgressBar3.Name = "metroProgressBar3";
            this.metroProgressBar3.Size = new System.Drawing.Size(525, 26);
            this.metroProgressBar3.TabIndex = 6;
            // 
            // metroTabPage5
            // 
            this.metroTabPage5.Controls.Add(this.lstLog);
            this.metroTabPage5.HorizontalScrollbarBarColor = false;
            this.metroTabPage5.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.HorizontalScrollbarSize = 0;
            this.metroTabPage5.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage5.Name = "metroTabPage5";
            this.metroTabPage5.Size = new System.Drawing.Size(525, 117);
            this.metroTabPage5.TabIndex = 0;
            this.metroTabPage5.Text = "Log";
            this.metroTabPage5.VerticalScrollbarBarColor = false;
            this.metroTabPage5.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage5.VerticalScrollbarSize = 0;
            // 
            // lstLog
            // 
            this.lstLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(0, 0);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(525, 117);
            this.lstLog.TabIndex = 2;
            this.lstLog.DoubleClick += new System.EventHandler(this.lstLog_DoubleClick);
            // 
            // metroTabControl5
            // 
            this.metroTabControl5.Controls.Add(this.metroTabPage5);
            this.metroTabControl5.Location = new System.Drawing.Point(11, 461);
            this.metroTabControl5.Name = "metroTabControl5";
            this.metroTabControl5.SelectedIndex = 0;
            this.metroTabControl5.Size = new System.Drawing.Size(533, 159);
            this.metroTabControl5.TabIndex = 1;
            this.metroTabControl5.UseSelectable = true;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // metroClear
            // 
            this.metroClear.FontSizeW = 0F;
            this.metroClear.Location = new System.Drawing.Point(393, 626);
            this.metroClear.Name = "metroClear";
            this.metroClear.Size = new System.Drawing.Size(147, 25);
            this.metroClear.TabIndex = 4;
            this.metroClear.TabStop = false;
            this.metroClear.Text = "İşlem kayıtlarını temizle";
            this.metroClear.Click += new System.EventHandler(this.ClearButtonClick);
            // 
            // metroKilitle
            // 
            this.metroKilitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKilitle.FontSizeW = 0F;
            this.metroKilitle.Location = new System.Drawing.Point(253, 626);
            this.metroKilitle.Name = "metroKilitle";
            this.metroKilitle.Size = new System.Drawing.Size(134, 25);
            this.metroKilitle.TabIndex = 4;
            this.metroKilitle.TabStop = false;
            this.metroKilitle.Text = "Kilitle";
            this.metroKilitle.Click += new System.EventHandler(this.lockImage_Click);
            // 
            // metroTabControl6
            // 
            this.metroTabControl6.Controls.Add(this.metroTabPage6);
            this.metroTabControl6.Location = new System.Drawing.Point(11, 391);
            this.metroTabControl6.Name = "metroTabControl6";
            this.metroTabControl6.SelectedIndex = 0;
            this.metroTabControl6.Size = new System.Drawing.Size(533, 70);
            this.metroTabControl6.TabIndex = 1;
            this.metroTabControl6.UseSelectable = true;
            // 
            // metroTabPage6
            // 
            this.metroTabPage6.Controls.Add(this.metroCariBakiyeStart);
            this.metroTabPage6.Controls.Add(this.metroStokBakiyeStart);
            this.metroTabPage6.Controls.Add(this.metroProgressBar4);
            this.metroTabPage6.HorizontalScrollbarBarColor = true;
            this.metroTabPage6.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage6.HorizontalScrollbarSize = 0;
            this.metroTabPage6.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage6.Name = "metroTabPage6";
            this.metroTabPage6.Size = new System.Drawing.Size(525, 28);
            this.metroTabPage6.TabIndex = 0;
            this.metroTabPage6.Text = "Bakiyeler";
            this.metroTabPage6.VerticalScrollbarBarColor = true;
            this.metroTabPage6.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage6.VerticalScrollbarSize = 0;
            // 
            // metroCariBakiyeStart
            // 
            this.metroCariBakiyeStart.Enabled = false;
            this.metroCariBakiyeStart.FontSizeW = 0F;
            this.metroCariBakiyeStart.Location = new System.Drawing.Point(264, 0);
            this.metroCariBakiyeStart.Name = "metroCariBakiyeStart";
            this.metroCariBakiyeStart.Size = new System.Drawing.Size(261, 26);
            this.metroCariBakiyeStart.TabIndex = 5;
            this.metroCariBakiyeStart.TabStop = false;
            this.metroCariBakiyeStart.Text = "Cari bakiyelerini al ";
            this.metroCariBakiyeStart.Click += new System.EventHandler(this.metroCariBakiyeStart_Click);
            // 
            // metroStokBakiyeStart
            // 
            this.metroStokBakiyeStart.Enabled = false;
            this.metroStokBakiyeStart.FontSizeW = 0F;
            this.metroStokBakiyeStart.Location = new System.Drawing.Point(0, 0);
            this.metroStokBakiyeStart.Name = "metroStokBakiyeStart";
            this.metroStokBakiyeStart.Size = new System.Drawing.Size(261, 26);
            this.metroStokBakiyeStart.TabIndex = 5;
            this.metroStokBakiyeStart.TabStop = false;
            this.metroStokBakiyeStart.Text = "Stok bakiyelerini al";
            this.metroStokBakiyeStart.Click += new System.EventHandler(this.metroStokBakiyeStart_Click);
            // 
            // metroProgressBar4
            // 
            this.metroProgressBar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProgressBar4.FontSize = MetroFramework.MetroProgressBarSize.Tall;
            this.metroProgressBar4.HideProgressText = false;
            this.metroProgressBar4.Location = new System.Drawing.Point(0, 0);
            this.metroProgressBar4.Name = "metroProgressBar4";
            this.metroProgressBar4.Size = new System.Drawing.Size(525, 28);
            this.metroProgressBar4.TabIndex = 6;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "WelroriaSYNC";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // versiyon
            // 
            this.versiyon.AutoSize = true;
            this.versiyon.Location = new System.Drawing.Point(13, 638);
            this.versiyon.Name = "versiyon";
            this.versiyon.Size = new System.Drawing.Size(52, 13);
            this.versiyon.TabIndex = 5;
            this.versiyon.Text = "1.0.0.115";
            this.versiyon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroMenu
            // 
            this.metroMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroMenu.FontSizeW = 0F;
            this.metroMenu.Location = new System.Drawing.Point(113, 626);
            this.metroMenu.Name = "metroMenu";
            this.metroMenu.Size = new System.Drawing.Size(134, 25);
            this.metroMenu.TabIndex = 4;
            this.metroMenu.TabStop = false;
            this.metroMenu.Text = "Menü";
            this.metroMenu.Click += new System.EventHandler(this.metroMenu_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tARİHSEÇToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(116, 26);
            // 
            // tARİHSEÇToolStripMenuItem
            // 
            this.tARİHSEÇToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tarihSeçToolStripMenuItem,
            this.evrakTürüSeçToolStripMenuItem});
            this.tARİHSEÇToolStripMenuItem.Name = "tARİHSEÇToolStripMenuItem";
            this.tARİHSEÇToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.tARİHSEÇToolStripMenuItem.Text = "Evraklar";
            // 
            // tarihSeçToolStripMenuItem
            // 
            this.tarihSeçToolStripMenuItem.Name = "tarihSeçToolStripMenuItem";
            this.tarihSeçToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.tarihSeçToolStripMenuItem.Text = "Tarih Seç";
            this.tarihSeçToolStripMenuItem.Click += new System.EventHandler(this.tarihSeçToolStripMenuItem_Click);
            // 
            // evrakTürüSeçToolStripMenuItem
            // 
            this.evrakTürüSeçToolStripMenuItem.Name = "evrakTürüSeçToolStripMenuItem";
            this.evrakTürüSeçToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.evrakTürüSeçToolStripMenuItem.Text = "Evrak Türü Seç";
            this.evrakTürüSeçToolStripMenuItem.Click += new System.EventHandler(this.evrakTürüSeçToolStripMenuItem_Click);
            // 
            // lblFiltre
            // 
            this.lblFiltre.Location = new System.Drawing.Point(11, 59);
            this.lblFiltre.Name = "lblFiltre";
            this.lblFiltre.Size = new System.Drawing.Size(155, 30);
            this.lblFiltre.TabIndex = 7;
            // 
            // lblEvrakTipiFiltre
            // 
            this.lblEvrakTipiFiltre.Location = new System.Drawing.Point(183, 59);
            this.lblEvrakTipiFiltre.Name = "lblEvrakTipiFiltre";
            this.lblEvrakTipiFiltre.Size = new System.Drawing.Size(155, 30);
            this.lblEvrakTipiFiltre.TabIndex = 8;
            // 
            // SYNCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 660);
            this.Controls.Add(this.lblEvrakTipiFiltre);
            this.Controls.Add(this.lblFiltre);
            this.Controls.Add(this.versiyon);
            this.Controls.Add(this.metroTabControl5);
            this.Controls.Add(this.metroMenu);
            this.Controls.Add(this.metroKilitle);
            this.Controls.Add(this.metroClear);
            this.Controls.Add(this.metroTabControl6);
            this.Controls.Add(this.metroTabControl4);
            this.Controls.Add(this.metroTabControl3);
            this.Controls.Add(this.metroTabControl2);
            this.Controls.Add(this.metroTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SYNCForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "WelroriaSYNC";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SYNCForm_FormClosing);
            this.Resize += new System.EventHandler(this.SYNCForm_Resize);
            this.metroTabControl1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.metroTabPage1.PerformLayout();
            this.metroTabControl2.ResumeLayout(false);
            this.metroTabPage2.ResumeLayout(false);
            this.metroTabControl3.ResumeLayout(false);
            this.metroTabPage3.ResumeLayout(false);
            this.metroTabControl4.ResumeLayout(false);
            this.metroTabPage4.ResumeLayout(false);
            this.metroTabPage5.ResumeLayout(false);
            this.metroTabControl5.ResumeLayout(false);
            this.metroTabControl6.ResumeLayout(false);
            this.metroTabPage6.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private MetroFramework.Controls.MetroButton metroSYNCStop;
        private MetroFramework.Controls.MetroButton metroSYNCStart;
        private MetroFramework.Controls.MetroTextBox nmSayac;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel lbSayac;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroTabPage2;
        private MetroFramework.Controls.MetroButton metroStokStart;
        private MetroFramework.Controls.MetroTabControl metroTabControl3;
        private MetroFramework.Controls.MetroTabPage metroTabPage3;
        private MetroFramework.Controls.MetroTabControl metroTabControl4;
        private MetroFramework.Controls.MetroTabPage metroTabPage4;
        private MetroFramework.Controls.MetroButton metroCariStart;
        private MetroFramework.Controls.MetroTabPage metroTabPage5;
        private MetroFramework.Controls.MetroTabControl metroTabControl5;
        private System.Windows.Forms.Timer timer1;
        private MetroFramework.Controls.MetroButton metroClear;
        private System.Windows.Forms.ListBox lstLog;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar1;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar2;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar3;
        private MetroFramework.Controls.MetroButton metroEvrakStart;
        private MetroFramework.Controls.MetroButton metroKilitle;
        private MetroFramework.Controls.MetroTabControl metroTabControl6;
        private MetroFramework.Controls.MetroTabPage metroTabPage6;
        private MetroFramework.Controls.MetroButton metroCariBakiyeStart;
        private MetroFramework.Controls.MetroButton metroStokBakiyeStart;
        private MetroFramework.Controls.MetroProgressBar metroProgressBar4;
        private MetroFramework.Controls.MetroButton metroStokUpdateStart;
        private MetroFramework.Controls.MetroButton metroYeniCariGonder;
        private MetroFramework.Controls.MetroLabel metroCount;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label versiyon;
        private MetroFramework.Controls.MetroButton metroMenu;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tARİHSEÇToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tarihSeçToolStripMenuItem;
        private System.Windows.Forms.Label lblFiltre;
        private System.Windows.Forms.ToolStripMenuItem evrakTürüSeçToolStripMenuItem;
        private System.Windows.Forms.Label lblEvrakTipiFiltre;
    }
}
