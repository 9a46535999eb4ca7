namespace Welroria.Modules.GunsonuRaporDetay
{
    partial class UIEndDaysReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIEndDaysReport));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButtonTarih = new MetroFramework.Controls.MetroTile();
            this.metroExcel = new MetroFramework.Controls.MetroTile();
            this.metroKullaniciAdi = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.metroButtonCikis = new MetroFramework.Controls.MetroTile();
            this.metroGunSonu = new MetroFramework.Controls.MetroGrid();
            this.metroZRaporuUrun = new MetroFramework.Controls.MetroGrid();
            this.metroZRaporGrup = new MetroFramework.Controls.MetroGrid();
            this.metroKasaRapor = new MetroFramework.Controls.MetroGrid();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroGunSonu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroZRaporuUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroZRaporGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroKasaRapor)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.metroButtonTarih);
            this.flowLayoutPanel1.Controls.Add(this.metroExcel);
            this.flowLayoutPanel1.Controls.Add(this.metroKullaniciAdi);
            this.flowLayoutPanel1.Controls.Add(this.metroTile1);
            this.flowLayoutPanel1.Controls.Add(this.metroButtonCikis);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 648);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(984, 100);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // metroButtonTarih
            // 
            this.metroButtonTarih.AccessibleName = "Ekran_EndDaysReport_TarihSec";
            this.metroButtonTarih.ActiveControl = null;
            this.metroButtonTarih.Location = new System.Drawing.Point(3, 3);
            this.metroButtonTarih.Name = "metroButtonTarih";
            this.metroButtonTarih.Size = new System.Drawing.Size(112, 94);
            this.metroButtonTarih.TabIndex = 0;
            this.metroButtonTarih.Tag = "F1";
            this.metroButtonTarih.Text = "Tarih";
            this.metroButtonTarih.UseSelectable = true;
            this.metroButtonTarih.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroExcel
            // 
            this.metroExcel.AccessibleDescription = "NULL";
            this.metroExcel.AccessibleName = "";
            this.metroExcel.ActiveControl = null;
            this.metroExcel.Location = new System.Drawing.Point(121, 3);
            this.metroExcel.Name = "metroExcel";
            this.metroExcel.Size = new System.Drawing.Size(112, 94);
            this.metroExcel.TabIndex = 0;
            this.metroExcel.Tag = "F2";
            this.metroExcel.Text = "Aktar";
            this.metroExcel.UseSelectable = true;
            this.metroExcel.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroKullaniciAdi
            // 
            this.metroKullaniciAdi.AccessibleDescription = "NULL";
            this.metroKullaniciAdi.AccessibleName = "";
            this.metroKullaniciAdi.ActiveControl = null;
            this.metroKullaniciAdi.Location = new System.Drawing.Point(239, 3);
            this.metroKullaniciAdi.Name = "metroKullaniciAdi";
            this.metroKullaniciAdi.Size = new System.Drawing.Size(112, 94);
            this.metroKullaniciAdi.TabIndex = 2;
            this.metroKullaniciAdi.Tag = "F3";
            this.metroKullaniciAdi.Text = "Kullanıcı seç";
            this.metroKullaniciAdi.UseSelectable = true;
            this.metroKullaniciAdi.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleDescription = "NULL";
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(357, 3);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(112, 94);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "F4";
            this.metroTile1.Text = "Yazdır";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroButtonCikis
            // 
            this.metroButtonCikis.AccessibleName = "Ekran_EndDaysReport_Cikis";
            this.metroButtonCikis.ActiveControl = null;
            this.metroButtonCikis.Location = new System.Drawing.Point(475, 3);
            this.metroButtonCikis.Name = "metroButtonCikis";
            this.metroButtonCikis.Size = new System.Drawing.Size(112, 94);
            this.metroButtonCikis.TabIndex = 1;
            this.metroButtonCikis.Tag = "Escape";
            this.metroButtonCikis.Text = "Çıkış";
            this.metroButtonCikis.UseSelectable = true;
            this.metroButtonCikis.Click += new System.EventHandler(this.toolTarihSeç_Click);
            // 
            // metroGunSonu
            // 
            this.metroGunSonu.AllowUserToAddRows = false;
            this.metroGunSonu.AllowUserToDeleteRows = false;
            this.metroGunSonu.AllowUserToResizeRows = false;
            this.metroGunSonu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGunSonu.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroGunSonu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGunSonu.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGunSonu.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGunSonu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGunSonu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGunSonu.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGunSonu.EnableHeadersVisualStyles = false;
            this.metroGunSonu.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGunSonu.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroGunSonu.Location = new System.Drawing.Point(20, 60);
            this.metroGunSonu.Name = "metroGunSonu";
            this.metroGunSonu.ReadOnly = true;
            this.metroGunSonu.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGunSonu.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGunSonu.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGunSonu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGunSonu.Size = new System.Drawing.Size(629, 125);
            this.metroGunSonu.TabIndex = 1;
            this.metroGunSonu.Click += new System.EventHandler(this.metroZRaporGrup_Click);
            this.metroGunSonu.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroRapor_KeyUp);
            // 
            // metroZRaporuUrun
            // 
            this.metroZRaporuUrun.AllowUserToAddRows = false;
            this.metroZRaporuUrun.AllowUserToDeleteRows = false;
            this.metroZRaporuUrun.AllowUserToResizeRows = false;
            this.metroZRaporuUrun.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroZRaporuUrun.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroZRaporuUrun.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroZRaporuUrun.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroZRaporuUrun.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroZRaporuUrun.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroZRaporuUrun.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroZRaporuUrun.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroZRaporuUrun.EnableHeadersVisualStyles = false;
            this.metroZRaporuUrun.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroZRaporuUrun.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroZRaporuUrun.Location = new System.Drawing.Point(20, 191);
            this.metroZRaporuUrun.Name = "metroZRaporuUrun";
            this.metroZRaporuUrun.ReadOnly = true;
            this.metroZRaporuUrun.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroZRaporuUrun.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroZRaporuUrun.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroZRaporuUrun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroZRaporuUrun.Size = new System.Drawing.Size(478, 454);
            this.metroZRaporuUrun.TabIndex = 1;
            this.metroZRaporuUrun.Click += new System.EventHandler(this.metroZRaporGrup_Click);
            this.metroZRaporuUrun.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroRapor_KeyUp);
            // 
            // metroZRaporGrup
            // 
            this.metroZRaporGrup.AllowUserToAddRows = false;
            this.metroZRaporGrup.AllowUserToDeleteRows = false;
            this.metroZRaporGrup.AllowUserToResizeRows = false;
            this.metroZRaporGrup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroZRaporGrup.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroZRaporGrup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroZRaporGrup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroZRaporGrup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroZRaporGrup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.metroZRaporGrup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroZRaporGrup.DefaultCellStyle = dataGridViewCellStyle8;
            this.metroZRaporGrup.EnableHeadersVisualStyles = false;
            this.metroZRaporGrup.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroZRaporGrup.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroZRaporGrup.Location = new System.Drawing.Point(504, 188);
            this.metroZRaporGrup.Name = "metroZRaporGrup";
            this.metroZRaporGrup.ReadOnly = true;
            this.metroZRaporGrup.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroZRaporGrup.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.metroZRaporGrup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroZRaporGrup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroZRaporGrup.Size = new System.Drawing.Size(500, 454);
            this.metroZRaporGrup.TabIndex = 1;
            this.metroZRaporGrup.Click += new System.EventHandler(this.metroZRaporGrup_Click);
            this.metroZRaporGrup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroRapor_KeyUp);
            // 
            // metroKasaRapor
            // 
            this.metroKasaRapor.AllowUserToAddRows = false;
            this.metroKasaRapor.AllowUserToDeleteRows = false;
            this.metroKasaRapor.AllowUserToResizeRows = false;
            this.metroKasaRapor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKasaRapor.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroKasaRapor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroKasaRapor.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroKasaRapor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKasaRapor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.metroKasaRapor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroKasaRapor.DefaultCellStyle = dataGridViewCellStyle11;
            this.metroKasaRapor.EnableHeadersVisualStyles = false;
            this.metroKasaRapor.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroKasaRapor.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroKasaRapor.Location = new System.Drawing.Point(655, 60);
            this.metroKasaRapor.Name = "metroKasaRapor";
            this.metroKasaRapor.ReadOnly = true;
            this.metroKasaRapor.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroKasaRapor.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.metroKasaRapor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroKasaRapor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroKasaRapor.Size = new System.Drawing.Size(349, 125);
            this.metroKasaRapor.TabIndex = 2;
            this.metroKasaRapor.Click += new System.EventHandler(this.metroZRaporGrup_Click);
            this.metroKasaRapor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.metroRapor_KeyUp);
            // 
            // UIEndDaysReport
            // 
            this.AccessibleName = "NULL";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroKasaRapor);
            this.Controls.Add(this.metroZRaporGrup);
            this.Controls.Add(this.metroZRaporuUrun);
            this.Controls.Add(this.metroGunSonu);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UIEndDaysReport";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Gün Detay Raporu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EndDaysReport_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroGunSonu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroZRaporuUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroZRaporGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroKasaRapor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroTile metroButtonTarih;
        private MetroFramework.Controls.MetroGrid metroGunSonu;
        private MetroFramework.Controls.MetroTile metroExcel;
        private MetroFramework.Controls.MetroTile metroButtonCikis;
        private MetroFramework.Controls.MetroTile metroKullaniciAdi;
        private MetroFramework.Controls.MetroTile metroTile1;
        private MetroFramework.Controls.MetroGrid metroZRaporuUrun;
        private MetroFramework.Controls.MetroGrid metroZRaporGrup;
        private MetroFramework.Controls.MetroGrid metroKasaRapor;
    }
}
