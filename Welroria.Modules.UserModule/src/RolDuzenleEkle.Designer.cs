namespace Welroria.Modules.UserModule
{
    partial class RolDuzenleEkle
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RolDuzenleEkle));
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroKullaniciYetkilendir = new MetroFramework.Controls.MetroTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroRolAdi = new MetroFramework.Controls.MetroTextBox();
            this.btnTemizle = new MetroFramework.Controls.MetroButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroMaksimumIskontoOran = new MetroFramework.Controls.MetroTextBox();
            this.btnTumunuEkle = new MetroFramework.Controls.MetroButton();
            this.metroGrid1 = new MetroFramework.Controls.MetroGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.permissionUC1 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC1 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC2 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC3 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC4 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC5 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC6 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC7 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC8 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC9 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC10 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC11 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC12 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC14 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC13 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC15 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC19 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC20 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC16 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC17 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC18 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC22 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC23 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.userPermissionUC21 = new Welroria.Modules.UserModule.UserPermissionUC();
            this.metroTabControl2.SuspendLayout();
            this.metroKullaniciYetkilendir.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 657);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(1326, 91);
            this.subTitle1.TabIndex = 0;
            this.subTitle1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroKullaniciYetkilendir);
            this.metroTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl2.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 0;
            this.metroTabControl2.Size = new System.Drawing.Size(1326, 597);
            this.metroTabControl2.TabIndex = 5;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroKullaniciYetkilendir
            // 
            this.metroKullaniciYetkilendir.AccessibleDescription = "NULL";
            this.metroKullaniciYetkilendir.Controls.Add(this.panel1);
            this.metroKullaniciYetkilendir.Controls.Add(this.panel2);
            this.metroKullaniciYetkilendir.HorizontalScrollbarBarColor = false;
            this.metroKullaniciYetkilendir.HorizontalScrollbarHighlightOnWheel = false;
            this.metroKullaniciYetkilendir.HorizontalScrollbarSize = 0;
            this.metroKullaniciYetkilendir.Location = new System.Drawing.Point(4, 38);
            this.metroKullaniciYetkilendir.Name = "metroKullaniciYetkilendir";
            this.metroKullaniciYetkilendir.Size = new System.Drawing.Size(1318, 555);
            this.metroKullaniciYetkilendir.TabIndex = 2;
            this.metroKullaniciYetkilendir.Text = "Rol Kartı";
            this.metroKullaniciYetkilendir.VerticalScrollbarBarColor = false;
            this.metroKullaniciYetkilendir.VerticalScrollbarHighlightOnWheel = false;
            this.metroKullaniciYetkilendir.VerticalScrollbarSize = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(857, 555);
            this.panel1.TabIndex = 4;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel2.Controls.Add(this.metroRolAdi);
            this.flowLayoutPanel2.Controls.Add(this.btnTemizle);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel2);
            this.flowLayoutPanel2.Controls.Add(this.metroMaksimumIskontoOran);
            this.flowLayoutPanel2.Controls.Add(this.btnTumunuEkle);
            this.flowLayoutPanel2.Controls.Add(this.metroGrid1);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(857, 555);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(188, 33);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "Ad : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroRolAdi
            // 
            this.metroRolAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroRolAdi.CustomButton.Image = null;
            this.metroRolAdi.CustomButton.Location = new System.Drawing.Point(505, 2);
            this.metroRolAdi.CustomButton.Name = "";
            this.metroRolAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroRolAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Brown;
            this.metroRolAdi.CustomButton.TabIndex = 1;
            this.metroRolAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroRolAdi.CustomButton.UseSelectable = true;
            this.metroRolAdi.CustomButton.Visible = false;
            this.metroRolAdi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroRolAdi.Lines = new string[0];
            this.metroRolAdi.Location = new System.Drawing.Point(197, 3);
            this.metroRolAdi.MaxLength = 32767;
            this.metroRolAdi.Name = "metroRolAdi";
            this.metroRolAdi.PasswordChar = '\0';
            this.metroRolAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroRolAdi.SelectedText = "";
            this.metroRolAdi.SelectionLength = 0;
            this.metroRolAdi.SelectionStart = 0;
            this.metroRolAdi.ShortcutsEnabled = true;
            this.metroRolAdi.Size = new System.Drawing.Size(533, 30);
            this.metroRolAdi.TabIndex = 1;
            this.metroRolAdi.Tag = "";
            this.metroRolAdi.UseSelectable = true;
            this.metroRolAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroRolAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroRolAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // btnTemizle
            // 
            this.btnTemizle.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTemizle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTemizle.FontSizeW = 0F;
            this.btnTemizle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTemizle.Location = new System.Drawing.Point(736, 3);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(117, 30);
            this.btnTemizle.TabIndex = 48;
            this.btnTemizle.TabStop = false;
            this.btnTemizle.Tag = "";
            this.btnTemizle.Text = "Tümünü Kaldır";
            this.btnTemizle.UseCustomBackColor = true;
            this.btnTemizle.UseSelectable = true;
            this.btnTemizle.Click += new System.EventHandler(this.btnTumunuEkle_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(3, 36);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(188, 33);
            this.metroLabel2.TabIndex = 9;
            this.metroLabel2.Text = "Maksimum Iskonto Oran : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroMaksimumIskontoOran
            // 
            this.metroMaksimumIskontoOran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.metroMaksimumIskontoOran.CustomButton.Image = null;
            this.metroMaksimumIskontoOran.CustomButton.Location = new System.Drawing.Point(505, 2);
            this.metroMaksimumIskontoOran.CustomButton.Name = "";
            this.metroMaksimumIskontoOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroMaksimumIskontoOran.CustomButton.Style = MetroFramework.MetroColorStyle.Brown;
            this.metroMaksimumIskontoOran.CustomButton.TabIndex = 1;
            this.metroMaksimumIskontoOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Dark;
            this.metroMaksimumIskontoOran.CustomButton.UseSelectable = true;
            this.metroMaksimumIskontoOran.CustomButton.Visible = false;
            this.metroMaksimumIskontoOran.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroMaksimumIskontoOran.Lines = new string[0];
            this.metroMaksimumIskontoOran.Location = new System.Drawing.Point(197, 39);
            this.metroMaksimumIskontoOran.MaxLength = 32767;
            this.metroMaksimumIskontoOran.Name = "metroMaksimumIskontoOran";
            this.metroMaksimumIskontoOran.PasswordChar = '\0';
            this.metroMaksimumIskontoOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroMaksimumIskontoOran.SelectedText = "";
            this.metroMaksimumIskontoOran.SelectionLength = 0;
            this.metroMaksimumIskontoOran.SelectionStart = 0;
            this.metroMaksimumIskontoOran.ShortcutsEnabled = true;
            this.metroMaksimumIskontoOran.Size = new System.Drawing.Size(533, 30);
            this.metroMaksimumIskontoOran.TabIndex = 8;
            this.metroMaksimumIskontoOran.Tag = "";
            this.metroMaksimumIskontoOran.UseSelectable = true;
            this.metroMaksimumIskontoOran.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroMaksimumIskontoOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // btnTumunuEkle
            // 
            this.btnTumunuEkle.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTumunuEkle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuEkle.FontSizeW = 0F;
            this.btnTumunuEkle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuEkle.Location = new System.Drawing.Point(736, 39);
            this.btnTumunuEkle.Name = "btnTumunuEkle";
            this.btnTumunuEkle.Size = new System.Drawing.Size(117, 30);
            this.btnTumunuEkle.TabIndex = 48;
            this.btnTumunuEkle.TabStop = false;
            this.btnTumunuEkle.Tag = "";
            this.btnTumunuEkle.Text = "Tümünü Ekle";
            this.btnTumunuEkle.UseCustomBackColor = true;
            this.btnTumunuEkle.UseSelectable = true;
            this.btnTumunuEkle.Click += new System.EventHandler(this.btnTumunuEkle_Click);
            // 
            // metroGrid1
            // 
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGrid1.EnableHeadersVisualStyles = false;
            this.metroGrid1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.Location = new System.Drawing.Point(3, 75);
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(854, 465);
            this.metroGrid1.TabIndex = 7;
            this.metroGrid1.CurrentCellDirtyStateChanged += new System.EventHandler(this.OnCurrentCellDirtyChanged);
            this.metroGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.flowLayoutPanel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(857, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(461, 555);
            this.panel2.TabIndex = 3;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Controls.Add(this.permissionUC1);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC1);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC2);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC3);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC4);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC5);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC6);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC7);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC8);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC9);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC10);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC11);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC12);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC14);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC13);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC15);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC19);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC20);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC16);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC17);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC18);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC22);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC23);
            this.flowLayoutPanel3.Controls.Add(this.userPermissionUC21);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(461, 555);
            this.flowLayoutPanel3.TabIndex = 0;
            // 
            // permissionUC1
            // 
            this.permissionUC1.DisplayName = "İskonto yapabilir : ";
            this.permissionUC1.Location = new System.Drawing.Point(3, 3);
            this.permissionUC1.Name = "permissionUC1";
            this.permissionUC1.ParameterName = "İskonto Yetkisi";
            this.permissionUC1.Size = new System.Drawing.Size(438, 42);
            this.permissionUC1.TabIndex = 6;
            this.permissionUC1.Value = false;
            this.permissionUC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // userPermissionUC1
            // 
            this.userPermissionUC1.DisplayName = "Kilitli işlem dışında sil";
            this.userPermissionUC1.Location = new System.Drawing.Point(3, 51);
            this.userPermissionUC1.Name = "userPermissionUC1";
            this.userPermissionUC1.ParameterName = "Sınırlı silme yetkisi";
            this.userPermissionUC1.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC1.TabIndex = 7;
            this.userPermissionUC1.Value = false;
            this.userPermissionUC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // userPermissionUC2
            // 
            this.userPermissionUC2.DisplayName = "Satırda fiyat düzeltebilir.";
            this.userPermissionUC2.Location = new System.Drawing.Point(3, 99);
            this.userPermissionUC2.Name = "userPermissionUC2";
            this.userPermissionUC2.ParameterName = "Satır fiyat düzeltme yetkisi";
            this.userPermissionUC2.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC2.TabIndex = 8;
            this.userPermissionUC2.Value = false;
            this.userPermissionUC2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // userPermissionUC3
            // 
            this.userPermissionUC3.DisplayName = "Stok bakiyesi görebilir";
            this.userPermissionUC3.Location = new System.Drawing.Point(3, 147);
            this.userPermissionUC3.Name = "userPermissionUC3";
            this.userPermissionUC3.ParameterName = "Stok bakiyesi gör";
            this.userPermissionUC3.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC3.TabIndex = 9;
            this.userPermissionUC3.Value = false;
            // 
            // userPermissionUC4
            // 
            this.userPermissionUC4.DisplayName = "Cari bakiyesi görebilir";
            this.userPermissionUC4.Location = new System.Drawing.Point(3, 195);
            this.userPermissionUC4.Name = "userPermissionUC4";
            this.userPermissionUC4.ParameterName = "Cari bakiye gör";
            this.userPermissionUC4.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC4.TabIndex = 10;
            this.userPermissionUC4.Value = false;
            // 
            // userPermissionUC5
            // 
            this.userPermissionUC5.DisplayName = "Masa ikram yapabilir";
            this.userPermissionUC5.Location = new System.Drawing.Point(3, 243);
            this.userPermissionUC5.Name = "userPermissionUC5";
            this.userPermissionUC5.ParameterName = "İkram yapabilsin";
            this.userPermissionUC5.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC5.TabIndex = 11;
            this.userPermissionUC5.Value = false;
            this.userPermissionUC5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Screen_KeyDown);
            // 
            // userPermissionUC6
            // 
            this.userPermissionUC6.DisplayName = "Masa ürün iptal edebilir";
            this.userPermissionUC6.Location = new System.Drawing.Point(3, 291);
            this.userPermissionUC6.Name = "userPermissionUC6";
            this.userPermissionUC6.ParameterName = "Masa ürün iptal edebilsin ";
            this.userPermissionUC6.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC6.TabIndex = 12;
            this.userPermissionUC6.Value = false;
            // 
            // userPermissionUC7
            // 
            this.userPermissionUC7.DisplayName = "İşlem temizleme yetkisi";
            this.userPermissionUC7.Location = new System.Drawing.Point(3, 339);
            this.userPermissionUC7.Name = "userPermissionUC7";
            this.userPermissionUC7.ParameterName = "İşlem temizle yetkisi";
            this.userPermissionUC7.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC7.TabIndex = 13;
            this.userPermissionUC7.Value = false;
            // 
            // userPermissionUC8
            // 
            this.userPermissionUC8.DisplayName = "Cari limit yükseltme yetkisi";
            this.userPermissionUC8.Location = new System.Drawing.Point(3, 387);
            this.userPermissionUC8.Name = "userPermissionUC8";
            this.userPermissionUC8.ParameterName = "Cari limit yükseltme yetkisi";
            this.userPermissionUC8.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC8.TabIndex = 14;
            this.userPermissionUC8.Value = false;
            // 
            // userPermissionUC9
            // 
            this.userPermissionUC9.DisplayName = "Cari limit düşürme yetkisi";
            this.userPermissionUC9.Location = new System.Drawing.Point(3, 435);
            this.userPermissionUC9.Name = "userPermissionUC9";
            this.userPermissionUC9.ParameterName = "Cari limit düşürme yetkisi";
            this.userPermissionUC9.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC9.TabIndex = 15;
            this.userPermissionUC9.Value = false;
            // 
            // userPermissionUC10
            // 
            this.userPermissionUC10.DisplayName = "Masa hesap kilit kaldır yetkisi";
            this.userPermissionUC10.Location = new System.Drawing.Point(3, 483);
            this.userPermissionUC10.Name = "userPermissionUC10";
            this.userPermissionUC10.ParameterName = "Masa hesap kilit kaldır yetkisi";
            this.userPermissionUC10.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC10.TabIndex = 16;
            this.userPermissionUC10.Value = false;
            // 
            // userPermissionUC11
            // 
            this.userPermissionUC11.DisplayName = "Barkod yazdırma yetkisi";
            this.userPermissionUC11.Location = new System.Drawing.Point(3, 531);
            this.userPermissionUC11.Name = "userPermissionUC11";
            this.userPermissionUC11.ParameterName = "Barkod yazdırma yetkisi";
            this.userPermissionUC11.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC11.TabIndex = 17;
            this.userPermissionUC11.Value = false;
            // 
            // userPermissionUC12
            // 
            this.userPermissionUC12.DisplayName = "Ekran dizayn edebilsin";
            this.userPermissionUC12.Location = new System.Drawing.Point(3, 579);
            this.userPermissionUC12.Name = "userPermissionUC12";
            this.userPermissionUC12.ParameterName = "Ekran dizayn et";
            this.userPermissionUC12.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC12.TabIndex = 18;
            this.userPermissionUC12.Value = false;
            // 
            // userPermissionUC14
            // 
            this.userPermissionUC14.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC14.DisplayName = "Resmi Stok Bakiyesi Aktif";
            this.userPermissionUC14.Location = new System.Drawing.Point(3, 627);
            this.userPermissionUC14.Name = "userPermissionUC14";
            this.userPermissionUC14.ParameterName = "Resmi stok miktarı görebilsin";
            this.userPermissionUC14.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC14.TabIndex = 21;
            this.userPermissionUC14.Value = false;
            // 
            // userPermissionUC13
            // 
            this.userPermissionUC13.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC13.DisplayName = "İşlemde miktar düzeltme";
            this.userPermissionUC13.Location = new System.Drawing.Point(3, 675);
            this.userPermissionUC13.Name = "userPermissionUC13";
            this.userPermissionUC13.ParameterName = "İşlem satırında miktar düzeltme yetkisi";
            this.userPermissionUC13.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC13.TabIndex = 22;
            this.userPermissionUC13.Value = false;
            // 
            // userPermissionUC15
            // 
            this.userPermissionUC15.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC15.DisplayName = "Cari Dışarıya Aktarma Yetkisi";
            this.userPermissionUC15.Location = new System.Drawing.Point(3, 723);
            this.userPermissionUC15.Name = "userPermissionUC15";
            this.userPermissionUC15.ParameterName = "Cari Dışarıya Aktarma Yetkisi";
            this.userPermissionUC15.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC15.TabIndex = 30;
            this.userPermissionUC15.Value = false;
            // 
            // userPermissionUC19
            // 
            this.userPermissionUC19.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC19.DisplayName = "Stok Dışarıya Aktarma Yetkisi";
            this.userPermissionUC19.Location = new System.Drawing.Point(3, 771);
            this.userPermissionUC19.Name = "userPermissionUC19";
            this.userPermissionUC19.ParameterName = "Stok Dışarıya Aktarma Yetkisi";
            this.userPermissionUC19.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC19.TabIndex = 31;
            this.userPermissionUC19.Value = false;
            // 
            // userPermissionUC20
            // 
            this.userPermissionUC20.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC20.DisplayName = "Rapor Dışarıya Aktarma Yetkisi";
            this.userPermissionUC20.Location = new System.Drawing.Point(3, 819);
            this.userPermissionUC20.Name = "userPermissionUC20";
            this.userPermissionUC20.ParameterName = "Rapor Dışarıya Aktarma Yetkisi";
            this.userPermissionUC20.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC20.TabIndex = 32;
            this.userPermissionUC20.Value = false;
            // 
            // userPermissionUC16
            // 
            this.userPermissionUC16.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC16.DisplayName = "Ürün listeleme sayısı sınırsız";
            this.userPermissionUC16.Location = new System.Drawing.Point(3, 867);
            this.userPermissionUC16.Name = "userPermissionUC16";
            this.userPermissionUC16.ParameterName = "Ürün listeleme limitsiz";
            this.userPermissionUC16.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC16.TabIndex = 33;
            this.userPermissionUC16.Value = false;
            // 
            // userPermissionUC17
            // 
            this.userPermissionUC17.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC17.DisplayName = "Zamanlı Masa İptal Yetkisi";
            this.userPermissionUC17.Location = new System.Drawing.Point(3, 915);
            this.userPermissionUC17.Name = "userPermissionUC17";
            this.userPermissionUC17.ParameterName = "Zamanlı Masa İptal Yetkisi";
            this.userPermissionUC17.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC17.TabIndex = 36;
            this.userPermissionUC17.Value = false;
            // 
            // userPermissionUC18
            // 
            this.userPermissionUC18.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC18.DisplayName = "Masa Değiştirme Yetkisi";
            this.userPermissionUC18.Location = new System.Drawing.Point(3, 963);
            this.userPermissionUC18.Name = "userPermissionUC18";
            this.userPermissionUC18.ParameterName = "Masa Değiştirme Yetkisi";
            this.userPermissionUC18.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC18.TabIndex = 37;
            this.userPermissionUC18.Value = false;
            // 
            // userPermissionUC22
            // 
            this.userPermissionUC22.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC22.DisplayName = "Evrak Kilit Kaldırma Yetkisi";
            this.userPermissionUC22.Location = new System.Drawing.Point(3, 1011);
            this.userPermissionUC22.Name = "userPermissionUC22";
            this.userPermissionUC22.ParameterName = "Kilit Kaldırma Yetkisi";
            this.userPermissionUC22.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC22.TabIndex = 41;
            this.userPermissionUC22.Value = false;
            // 
            // userPermissionUC23
            // 
            this.userPermissionUC23.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC23.DisplayName = "Evrak İptal Yetkisi";
            this.userPermissionUC23.Location = new System.Drawing.Point(3, 1059);
            this.userPermissionUC23.Name = "userPermissionUC23";
            this.userPermissionUC23.ParameterName = "Evrak İptal Yetkisi";
            this.userPermissionUC23.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC23.TabIndex = 42;
            this.userPermissionUC23.Value = false;
            // 
            // userPermissionUC21
            // 
            this.userPermissionUC21.Cursor = System.Windows.Forms.Cursors.Default;
            this.userPermissionUC21.DisplayName = "Ürün Arama Yetkisi";
            this.userPermissionUC21.Location = new System.Drawing.Point(3, 1107);
            this.userPermissionUC21.Name = "userPermissionUC21";
            this.userPermissionUC21.ParameterName = "Ürün Arama Yetkisi";
            this.userPermissionUC21.Size = new System.Drawing.Size(438, 42);
            this.userPermissionUC21.TabIndex = 43;
            this.userPermissionUC21.Value = false;
            // 
            // RolDuzenleEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.Controls.Add(this.metroTabControl2);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RolDuzenleEkle";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RolDuzenleEkle";
            this.metroTabControl2.ResumeLayout(false);
            this.metroKullaniciYetkilendir.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroKullaniciYetkilendir;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroRolAdi;
        private MetroFramework.Controls.MetroGrid metroGrid1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private UserPermissionUC permissionUC1;
        private UserPermissionUC userPermissionUC1;
        private UserPermissionUC userPermissionUC2;
        private UserPermissionUC userPermissionUC3;
        private UserPermissionUC userPermissionUC4;
        private UserPermissionUC userPermissionUC5;
        private UserPermissionUC userPermissionUC6;
        private UserPermissionUC userPermissionUC7;
        private UserPermissionUC userPermissionUC8;
        private UserPermissionUC userPermissionUC9;
        private UserPermissionUC userPermissionUC10;
        private UserPermissionUC userPermissionUC11;
        private UserPermissionUC userPermissionUC12;
        private UserPermissionUC userPermissionUC14;
        private UserPermissionUC userPermissionUC13;
        private UserPermissionUC userPermissionUC15;
        private UserPermissionUC userPermissionUC19;
        private UserPermissionUC userPermissionUC20;
        private UserPermissionUC userPermissionUC16;
        private UserPermissionUC userPermissionUC17;
        private UserPermissionUC userPermissionUC18;
        private UserPermissionUC userPermissionUC22;
        private UserPermissionUC userPermissionUC23;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroMaksimumIskontoOran;
        private MetroFramework.Controls.MetroButton btnTemizle;
        private MetroFramework.Controls.MetroButton btnTumunuEkle;
        private UserPermissionUC userPermissionUC21;
    }
}
