namespace Welroria.Modules.ProductModule
{
    partial class TopluUrunIslemler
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopluUrunIslemler));
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroTabStokTanitimKarti = new MetroFramework.Controls.MetroTabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.metroKolonIsimleri = new MetroFramework.Controls.MetroComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.metroSayisalAlanlar = new MetroFramework.Controls.MetroComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.metroVeri = new MetroFramework.Controls.MetroTextBox();
            this.lblUrunSayi = new System.Windows.Forms.Label();
            this.metroSecenekliAlanlar = new MetroFramework.Controls.MetroComboBox();
            this.metroSecenekliAlanVeri = new MetroFramework.Controls.MetroComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.metroSayisalAlanlarVeri = new MetroFramework.Controls.MetroTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.metroOranVeri = new MetroFramework.Controls.MetroTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.metroSabitDegerVeri = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.metroBedenBarkodUretButton = new MetroFramework.Controls.MetroButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.tbKDV = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.lstKDVHataKaydi = new System.Windows.Forms.ListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.metroSatisFiyatiDegistir = new MetroFramework.Controls.MetroToggle();
            this.label12 = new System.Windows.Forms.Label();
            this.lblUrunSayisi = new System.Windows.Forms.Label();
            this.btnKDVGuncellemeBaslat = new MetroFramework.Controls.MetroButton();
            this.txtKDVOran = new MetroFramework.Controls.MetroTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.metroTabControl2.SuspendLayout();
            this.metroTabStokTanitimKarti.SuspendLayout();
            this.tbKDV.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroTabControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 406);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroTabStokTanitimKarti);
            this.metroTabControl2.Controls.Add(this.tbKDV);
            this.metroTabControl2.Location = new System.Drawing.Point(3, 3);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(605, 401);
            this.metroTabControl2.TabIndex = 51;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroTabStokTanitimKarti
            // 
            this.metroTabStokTanitimKarti.AccessibleDescription = "NULL";
            this.metroTabStokTanitimKarti.Controls.Add(this.label8);
            this.metroTabStokTanitimKarti.Controls.Add(this.label7);
            this.metroTabStokTanitimKarti.Controls.Add(this.label2);
            this.metroTabStokTanitimKarti.Controls.Add(this.label4);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroKolonIsimleri);
            this.metroTabStokTanitimKarti.Controls.Add(this.label3);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroSayisalAlanlar);
            this.metroTabStokTanitimKarti.Controls.Add(this.label11);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroVeri);
            this.metroTabStokTanitimKarti.Controls.Add(this.lblUrunSayi);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroSecenekliAlanlar);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroSecenekliAlanVeri);
            this.metroTabStokTanitimKarti.Controls.Add(this.label6);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroSayisalAlanlarVeri);
            this.metroTabStokTanitimKarti.Controls.Add(this.label9);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroOranVeri);
            this.metroTabStokTanitimKarti.Controls.Add(this.label5);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroSabitDegerVeri);
            this.metroTabStokTanitimKarti.Controls.Add(this.label1);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroBedenBarkodUretButton);
            this.metroTabStokTanitimKarti.Controls.Add(this.listBox1);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton1);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton3);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton4);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton6);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton2);
            this.metroTabStokTanitimKarti.Controls.Add(this.metroButton5);
            this.metroTabStokTanitimKarti.HorizontalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.HorizontalScrollbarSize = 0;
            this.metroTabStokTanitimKarti.Location = new System.Drawing.Point(4, 38);
            this.metroTabStokTanitimKarti.Name = "metroTabStokTanitimKarti";
            this.metroTabStokTanitimKarti.Size = new System.Drawing.Size(597, 359);
            this.metroTabStokTanitimKarti.TabIndex = 0;
            this.metroTabStokTanitimKarti.Text = "Toplu İşlemler";
            this.metroTabStokTanitimKarti.VerticalScrollbarBarColor = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabStokTanitimKarti.VerticalScrollbarSize = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 173);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(592, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = "---------------------------------------------------------------------------------------------------------------------";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(592, 15);
            this.label7.TabIndex = 50;
            this.label7.Text = "---------------------------------------------------------------------------------------------------------------------";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 17);
            this.label2.TabIndex = 49;
            this.label2.Text = "Metin alanlar";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(4, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 17);
            this.label4.TabIndex = 49;
            this.label4.Text = "Seçenekli Alanlar";
            // 
            // metroKolonIsimleri
            // 
            this.metroKolonIsimleri.FormattingEnabled = true;
            this.metroKolonIsimleri.ItemHeight = 23;
            this.metroKolonIsimleri.Location = new System.Drawing.Point(6, 20);
            this.metroKolonIsimleri.Name = "metroKolonIsimleri";
            this.metroKolonIsimleri.Size = new System.Drawing.Size(291, 29);
            this.metroKolonIsimleri.TabIndex = 0;
            this.metroKolonIsimleri.UseSelectable = true;
            this.metroKolonIsimleri.SelectedIndexChanged += new System.EventHandler(this.metroSayisalAlanlar_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.Location = new System.Drawing.Point(4, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 17);
            this.label3.TabIndex = 49;
            this.label3.Text = "Sayısal alanlar";
            // 
            // metroSayisalAlanlar
            // 
            this.metroSayisalAlanlar.FormattingEnabled = true;
            this.metroSayisalAlanlar.ItemHeight = 23;
            this.metroSayisalAlanlar.Location = new System.Drawing.Point(7, 88);
            this.metroSayisalAlanlar.Name = "metroSayisalAlanlar";
            this.metroSayisalAlanlar.Size = new System.Drawing.Size(291, 29);
            this.metroSayisalAlanlar.TabIndex = 2;
            this.metroSayisalAlanlar.UseSelectable = true;
            this.metroSayisalAlanlar.SelectedIndexChanged += new System.EventHandler(this.metroSayisalAlanlar_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label11.Location = new System.Drawing.Point(438, 281);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(156, 41);
            this.label11.TabIndex = 49;
            this.label11.Text = "ürün güncellenecektir";
            // 
            // metroVeri
            // 
            // 
            // 
            // 
            this.metroVeri.CustomButton.Image = null;
            this.metroVeri.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroVeri.CustomButton.Name = "";
            this.metroVeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVeri.CustomButton.TabIndex = 1;
            this.metroVeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVeri.CustomButton.UseSelectable = true;
            this.metroVeri.CustomButton.Visible = false;
            this.metroVeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVeri.Lines = new string[0];
            this.metroVeri.Location = new System.Drawing.Point(303, 20);
            this.metroVeri.MaxLength = 32767;
            this.metroVeri.Name = "metroVeri";
            this.metroVeri.PasswordChar = '\0';
            this.metroVeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVeri.SelectedText = "";
            this.metroVeri.SelectionLength = 0;
            this.metroVeri.SelectionStart = 0;
            this.metroVeri.ShortcutsEnabled = true;
            this.metroVeri.Size = new System.Drawing.Size(291, 30);
            this.metroVeri.TabIndex = 1;
            this.metroVeri.UseSelectable = true;
            this.metroVeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroVeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblUrunSayi
            // 
            this.lblUrunSayi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblUrunSayi.Location = new System.Drawing.Point(438, 260);
            this.lblUrunSayi.Name = "lblUrunSayi";
            this.lblUrunSayi.Size = new System.Drawing.Size(156, 21);
            this.lblUrunSayi.TabIndex = 49;
            this.lblUrunSayi.Text = "104.063";
            this.lblUrunSayi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // metroSecenekliAlanlar
            // 
            this.metroSecenekliAlanlar.FormattingEnabled = true;
            this.metroSecenekliAlanlar.ItemHeight = 23;
            this.metroSecenekliAlanlar.Location = new System.Drawing.Point(7, 208);
            this.metroSecenekliAlanlar.Name = "metroSecenekliAlanlar";
            this.metroSecenekliAlanlar.Size = new System.Drawing.Size(291, 29);
            this.metroSecenekliAlanlar.TabIndex = 6;
            this.metroSecenekliAlanlar.UseSelectable = true;
            this.metroSecenekliAlanlar.SelectedIndexChanged += new System.EventHandler(this.metroSayisalAlanlar_SelectedIndexChanged);
            // 
            // metroSecenekliAlanVeri
            // 
            this.metroSecenekliAlanVeri.FormattingEnabled = true;
            this.metroSecenekliAlanVeri.ItemHeight = 23;
            this.metroSecenekliAlanVeri.Items.AddRange(new object[] {
            "EVET/VAR",
            "HAYIR/YOK"});
            this.metroSecenekliAlanVeri.Location = new System.Drawing.Point(304, 208);
            this.metroSecenekliAlanVeri.Name = "metroSecenekliAlanVeri";
            this.metroSecenekliAlanVeri.Size = new System.Drawing.Size(291, 29);
            this.metroSecenekliAlanVeri.TabIndex = 7;
            this.metroSecenekliAlanVeri.UseSelectable = true;
            this.metroSecenekliAlanVeri.SelectedIndexChanged += new System.EventHandler(this.metroSayisalAlanlar_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label6.Location = new System.Drawing.Point(301, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 17);
            this.label6.TabIndex = 49;
            this.label6.Text = "Sabit değer";
            // 
            // metroSayisalAlanlarVeri
            // 
            // 
            // 
            // 
            this.metroSayisalAlanlarVeri.CustomButton.Image = null;
            this.metroSayisalAlanlarVeri.CustomButton.Location = new System.Drawing.Point(263, 2);
            this.metroSayisalAlanlarVeri.CustomButton.Name = "";
            this.metroSayisalAlanlarVeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSayisalAlanlarVeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSayisalAlanlarVeri.CustomButton.TabIndex = 1;
            this.metroSayisalAlanlarVeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSayisalAlanlarVeri.CustomButton.UseSelectable = true;
            this.metroSayisalAlanlarVeri.CustomButton.Visible = false;
            this.metroSayisalAlanlarVeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSayisalAlanlarVeri.Lines = new string[0];
            this.metroSayisalAlanlarVeri.Location = new System.Drawing.Point(304, 88);
            this.metroSayisalAlanlarVeri.MaxLength = 32767;
            this.metroSayisalAlanlarVeri.Name = "metroSayisalAlanlarVeri";
            this.metroSayisalAlanlarVeri.PasswordChar = '\0';
            this.metroSayisalAlanlarVeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSayisalAlanlarVeri.SelectedText = "";
            this.metroSayisalAlanlarVeri.SelectionLength = 0;
            this.metroSayisalAlanlarVeri.SelectionStart = 0;
            this.metroSayisalAlanlarVeri.ShortcutsEnabled = true;
            this.metroSayisalAlanlarVeri.Size = new System.Drawing.Size(291, 30);
            this.metroSayisalAlanlarVeri.TabIndex = 3;
            this.metroSayisalAlanlarVeri.UseSelectable = true;
            this.metroSayisalAlanlarVeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSayisalAlanlarVeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 49;
            this.label9.Text = "%";
            // 
            // metroOranVeri
            // 
            // 
            // 
            // 
            this.metroOranVeri.CustomButton.Image = null;
            this.metroOranVeri.CustomButton.Location = new System.Drawing.Point(8, 2);
            this.metroOranVeri.CustomButton.Name = "";
            this.metroOranVeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroOranVeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroOranVeri.CustomButton.TabIndex = 1;
            this.metroOranVeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroOranVeri.CustomButton.UseSelectable = true;
            this.metroOranVeri.CustomButton.Visible = false;
            this.metroOranVeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroOranVeri.Lines = new string[] {
        "1"};
            this.metroOranVeri.Location = new System.Drawing.Point(30, 140);
            this.metroOranVeri.MaxLength = 32767;
            this.metroOranVeri.Name = "metroOranVeri";
            this.metroOranVeri.PasswordChar = '\0';
            this.metroOranVeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroOranVeri.SelectedText = "";
            this.metroOranVeri.SelectionLength = 0;
            this.metroOranVeri.SelectionStart = 0;
            this.metroOranVeri.ShortcutsEnabled = true;
            this.metroOranVeri.Size = new System.Drawing.Size(36, 30);
            this.metroOranVeri.TabIndex = 4;
            this.metroOranVeri.Text = "1";
            this.metroOranVeri.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroOranVeri.UseSelectable = true;
            this.metroOranVeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroOranVeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.Location = new System.Drawing.Point(6, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 17);
            this.label5.TabIndex = 49;
            this.label5.Text = "Oran";
            // 
            // metroSabitDegerVeri
            // 
            // 
            // 
            // 
            this.metroSabitDegerVeri.CustomButton.Image = null;
            this.metroSabitDegerVeri.CustomButton.Location = new System.Drawing.Point(40, 2);
            this.metroSabitDegerVeri.CustomButton.Name = "";
            this.metroSabitDegerVeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroSabitDegerVeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroSabitDegerVeri.CustomButton.TabIndex = 1;
            this.metroSabitDegerVeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroSabitDegerVeri.CustomButton.UseSelectable = true;
            this.metroSabitDegerVeri.CustomButton.Visible = false;
            this.metroSabitDegerVeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroSabitDegerVeri.Lines = new string[0];
            this.metroSabitDegerVeri.Location = new System.Drawing.Point(304, 140);
            this.metroSabitDegerVeri.MaxLength = 32767;
            this.metroSabitDegerVeri.Name = "metroSabitDegerVeri";
            this.metroSabitDegerVeri.PasswordChar = '\0';
            this.metroSabitDegerVeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroSabitDegerVeri.SelectedText = "";
            this.metroSabitDegerVeri.SelectionLength = 0;
            this.metroSabitDegerVeri.SelectionStart = 0;
            this.metroSabitDegerVeri.ShortcutsEnabled = true;
            this.metroSabitDegerVeri.Size = new System.Drawing.Size(68, 30);
            this.metroSabitDegerVeri.TabIndex = 5;
            this.metroSabitDegerVeri.UseSelectable = true;
            this.metroSabitDegerVeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroSabitDegerVeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(4, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 17);
            this.label1.TabIndex = 49;
            this.label1.Text = "Hata kaydı";
            // 
            // metroBedenBarkodUretButton
            // 
            this.metroBedenBarkodUretButton.AccessibleDescription = "NULL";
            this.metroBedenBarkodUretButton.AccessibleName = "";
            this.metroBedenBarkodUretButton.BackColor = System.Drawing.Color.Honeydew;
            this.metroBedenBarkodUretButton.FontSizeW = 0F;
            this.metroBedenBarkodUretButton.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroBedenBarkodUretButton.Location = new System.Drawing.Point(438, 325);
            this.metroBedenBarkodUretButton.Name = "metroBedenBarkodUretButton";
            this.metroBedenBarkodUretButton.Size = new System.Drawing.Size(156, 30);
            this.metroBedenBarkodUretButton.TabIndex = 8;
            this.metroBedenBarkodUretButton.TabStop = false;
            this.metroBedenBarkodUretButton.Tag = "F9";
            this.metroBedenBarkodUretButton.Text = "Toplu Güncellemeyi Başlat";
            this.metroBedenBarkodUretButton.UseCustomBackColor = true;
            this.metroBedenBarkodUretButton.UseSelectable = true;
            this.metroBedenBarkodUretButton.Click += new System.EventHandler(this.metroBedenBarkodUretButton_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 260);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(426, 95);
            this.listBox1.TabIndex = 48;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleDescription = "NULL";
            this.metroButton1.AccessibleName = "";
            this.metroButton1.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton1.Location = new System.Drawing.Point(72, 140);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(110, 30);
            this.metroButton1.TabIndex = 47;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "0";
            this.metroButton1.Text = "Oranında arttır";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.Oran_Click);
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleDescription = "NULL";
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton3.Location = new System.Drawing.Point(188, 140);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(110, 30);
            this.metroButton3.TabIndex = 47;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "1";
            this.metroButton3.Text = "Oranında düşür";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.Oran_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleDescription = "NULL";
            this.metroButton4.AccessibleName = "";
            this.metroButton4.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton4.Location = new System.Drawing.Point(378, 140);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(51, 30);
            this.metroButton4.TabIndex = 47;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "+";
            this.metroButton4.Text = "Arttır";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.SabitDeger_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.AccessibleDescription = "NULL";
            this.metroButton6.AccessibleName = "";
            this.metroButton6.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton6.FontSizeW = 0F;
            this.metroButton6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton6.Location = new System.Drawing.Point(543, 140);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(51, 30);
            this.metroButton6.TabIndex = 47;
            this.metroButton6.TabStop = false;
            this.metroButton6.Tag = "*";
            this.metroButton6.Text = "Çarp";
            this.metroButton6.UseCustomBackColor = true;
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.SabitDeger_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleDescription = "NULL";
            this.metroButton2.AccessibleName = "";
            this.metroButton2.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton2.Location = new System.Drawing.Point(433, 140);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(51, 30);
            this.metroButton2.TabIndex = 47;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "-";
            this.metroButton2.Text = "Düşür";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.SabitDeger_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleDescription = "NULL";
            this.metroButton5.AccessibleName = "";
            this.metroButton5.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton5.FontSizeW = 0F;
            this.metroButton5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton5.Location = new System.Drawing.Point(488, 140);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(51, 30);
            this.metroButton5.TabIndex = 47;
            this.metroButton5.TabStop = false;
            this.metroButton5.Tag = "/";
            this.metroButton5.Text = "Böl";
            this.metroButton5.UseCustomBackColor = true;
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.SabitDeger_Click);
            // 
            // tbKDV
            // 
            this.tbKDV.BackColor = System.Drawing.Color.White;
            this.tbKDV.Controls.Add(this.label15);
            this.tbKDV.Controls.Add(this.lstKDVHataKaydi);
            this.tbKDV.Controls.Add(this.label14);
            this.tbKDV.Controls.Add(this.metroSatisFiyatiDegistir);
            this.tbKDV.Controls.Add(this.label12);
            this.tbKDV.Controls.Add(this.lblUrunSayisi);
            this.tbKDV.Controls.Add(this.btnKDVGuncellemeBaslat);
            this.tbKDV.Controls.Add(this.txtKDVOran);
            this.tbKDV.Controls.Add(this.label10);
            this.tbKDV.Location = new System.Drawing.Point(4, 38);
            this.tbKDV.Name = "tbKDV";
            this.tbKDV.Size = new System.Drawing.Size(597, 359);
            this.tbKDV.TabIndex = 1;
            this.tbKDV.Text = "KDV Güncelleme";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label15.Location = new System.Drawing.Point(4, 71);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 17);
            this.label15.TabIndex = 59;
            this.label15.Text = "Hata kaydı";
            // 
            // lstKDVHataKaydi
            // 
            this.lstKDVHataKaydi.FormattingEnabled = true;
            this.lstKDVHataKaydi.Location = new System.Drawing.Point(6, 91);
            this.lstKDVHataKaydi.Name = "lstKDVHataKaydi";
            this.lstKDVHataKaydi.Size = new System.Drawing.Size(426, 95);
            this.lstKDVHataKaydi.TabIndex = 58;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label14.Location = new System.Drawing.Point(3, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(144, 31);
            this.label14.TabIndex = 57;
            this.label14.Text = "SATIŞ FİYATI DEĞİŞTİR";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSatisFiyatiDegistir
            // 
            this.metroSatisFiyatiDegistir.DisplayStatus = false;
            this.metroSatisFiyatiDegistir.Location = new System.Drawing.Point(153, 39);
            this.metroSatisFiyatiDegistir.Name = "metroSatisFiyatiDegistir";
            this.metroSatisFiyatiDegistir.Size = new System.Drawing.Size(441, 31);
            this.metroSatisFiyatiDegistir.TabIndex = 56;
            this.metroSatisFiyatiDegistir.Text = "Off";
            this.metroSatisFiyatiDegistir.UseSelectable = true;
            this.metroSatisFiyatiDegistir.UseStyleColors = true;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label12.Location = new System.Drawing.Point(438, 121);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(156, 31);
            this.label12.TabIndex = 55;
            this.label12.Text = "ürün güncellenecektir.";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblUrunSayisi
            // 
            this.lblUrunSayisi.BackColor = System.Drawing.Color.Gainsboro;
            this.lblUrunSayisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.lblUrunSayisi.Location = new System.Drawing.Point(438, 85);
            this.lblUrunSayisi.Name = "lblUrunSayisi";
            this.lblUrunSayisi.Size = new System.Drawing.Size(156, 21);
            this.lblUrunSayisi.TabIndex = 54;
            this.lblUrunSayisi.Text = "104.063";
            this.lblUrunSayisi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnKDVGuncellemeBaslat
            // 
            this.btnKDVGuncellemeBaslat.AccessibleDescription = "NULL";
            this.btnKDVGuncellemeBaslat.AccessibleName = "";
            this.btnKDVGuncellemeBaslat.BackColor = System.Drawing.Color.Honeydew;
            this.btnKDVGuncellemeBaslat.FontSizeW = 0F;
            this.btnKDVGuncellemeBaslat.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnKDVGuncellemeBaslat.Location = new System.Drawing.Point(438, 155);
            this.btnKDVGuncellemeBaslat.Name = "btnKDVGuncellemeBaslat";
            this.btnKDVGuncellemeBaslat.Size = new System.Drawing.Size(156, 30);
            this.btnKDVGuncellemeBaslat.TabIndex = 53;
            this.btnKDVGuncellemeBaslat.TabStop = false;
            this.btnKDVGuncellemeBaslat.Tag = "F9";
            this.btnKDVGuncellemeBaslat.Text = "Toplu Güncellemeyi Başlat";
            this.btnKDVGuncellemeBaslat.UseCustomBackColor = true;
            this.btnKDVGuncellemeBaslat.UseSelectable = true;
            this.btnKDVGuncellemeBaslat.Click += new System.EventHandler(this.btnKDVGuncellemeBaslat_Click);
            // 
            // txtKDVOran
            // 
            // 
            // 
            // 
            this.txtKDVOran.CustomButton.Image = null;
            this.txtKDVOran.CustomButton.Location = new System.Drawing.Point(413, 2);
            this.txtKDVOran.CustomButton.Name = "";
            this.txtKDVOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtKDVOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKDVOran.CustomButton.TabIndex = 1;
            this.txtKDVOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKDVOran.CustomButton.UseSelectable = true;
            this.txtKDVOran.CustomButton.Visible = false;
            this.txtKDVOran.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtKDVOran.Lines = new string[0];
            this.txtKDVOran.Location = new System.Drawing.Point(153, 3);
            this.txtKDVOran.MaxLength = 32767;
            this.txtKDVOran.Name = "txtKDVOran";
            this.txtKDVOran.PasswordChar = '\0';
            this.txtKDVOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKDVOran.SelectedText = "";
            this.txtKDVOran.SelectionLength = 0;
            this.txtKDVOran.SelectionStart = 0;
            this.txtKDVOran.ShortcutsEnabled = true;
            this.txtKDVOran.Size = new System.Drawing.Size(441, 30);
            this.txtKDVOran.TabIndex = 52;
            this.txtKDVOran.UseSelectable = true;
            this.txtKDVOran.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtKDVOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(144, 31);
            this.label10.TabIndex = 51;
            this.label10.Text = "Yeni KDV Oranı : ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TopluUrunIslemler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 486);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TopluUrunIslemler";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Toplu İşlemler";
            this.panel1.ResumeLayout(false);
            this.metroTabControl2.ResumeLayout(false);
            this.metroTabStokTanitimKarti.ResumeLayout(false);
            this.metroTabStokTanitimKarti.PerformLayout();
            this.tbKDV.ResumeLayout(false);
            this.tbKDV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroComboBox metroKolonIsimleri;
        private MetroFramework.Controls.MetroTextBox metroVeri;
        private MetroFramework.Controls.MetroButton metroBedenBarkodUretButton;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroTextBox metroSayisalAlanlarVeri;
        private MetroFramework.Controls.MetroComboBox metroSecenekliAlanlar;
        private MetroFramework.Controls.MetroComboBox metroSayisalAlanlar;
        private MetroFramework.Controls.MetroComboBox metroSecenekliAlanVeri;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroTextBox metroSabitDegerVeri;
        private MetroFramework.Controls.MetroTextBox metroOranVeri;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblUrunSayi;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroTabStokTanitimKarti;
        private System.Windows.Forms.TabPage tbKDV;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblUrunSayisi;
        private MetroFramework.Controls.MetroButton btnKDVGuncellemeBaslat;
        private MetroFramework.Controls.MetroTextBox txtKDVOran;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private MetroFramework.Controls.MetroToggle metroSatisFiyatiDegistir;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ListBox lstKDVHataKaydi;
    }
}
