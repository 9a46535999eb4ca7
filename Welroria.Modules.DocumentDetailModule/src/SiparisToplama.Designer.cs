namespace Welroria.Modules.DocumentDetailModule
{
    partial class SiparisToplama
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiparisToplama));
            this.Onayla = new MetroFramework.Controls.MetroButton();
            this.metroDocumentDetail = new MetroFramework.Controls.MetroGrid();
            this.metroUrunAdi = new MetroFramework.Controls.MetroLabel();
            this.metroMiktar = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroNakitLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroKarsilanacakMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroKalanMiktar = new MetroFramework.Controls.MetroLabel();
            this.metroKarsilananMiktar = new MetroFramework.Controls.MetroLabel();
            this.metroButton14 = new MetroFramework.Controls.MetroButton();
            this.metroButton18 = new MetroFramework.Controls.MetroButton();
            this.metroButton13 = new MetroFramework.Controls.MetroButton();
            this.metroButton15 = new MetroFramework.Controls.MetroButton();
            this.metroButton16 = new MetroFramework.Controls.MetroButton();
            this.metroButton20 = new MetroFramework.Controls.MetroButton();
            this.metroButton21 = new MetroFramework.Controls.MetroButton();
            this.metroButton22 = new MetroFramework.Controls.MetroButton();
            this.metroButton24 = new MetroFramework.Controls.MetroButton();
            this.metroButton25 = new MetroFramework.Controls.MetroButton();
            this.metroButton26 = new MetroFramework.Controls.MetroButton();
            this.metroButton27 = new MetroFramework.Controls.MetroButton();
            this.metroButton28 = new MetroFramework.Controls.MetroButton();
            this.metroDepoSec = new MetroFramework.Controls.MetroButton();
            this.metroCariSec = new MetroFramework.Controls.MetroButton();
            this.metroKaynak = new MetroFramework.Controls.MetroLabel();
            this.metroBtnCIKIŞ = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // Onayla
            // 
            this.Onayla.AccessibleDescription = "NULL";
            this.Onayla.AccessibleName = "";
            this.Onayla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Onayla.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.Onayla.FontSizeW = 0F;
            this.Onayla.ForeColor = System.Drawing.Color.White;
            this.Onayla.Location = new System.Drawing.Point(770, 386);
            this.Onayla.Name = "Onayla";
            this.Onayla.Size = new System.Drawing.Size(171, 70);
            this.Onayla.TabIndex = 3;
            this.Onayla.TabStop = false;
            this.Onayla.Tag = "F7";
            this.Onayla.Text = "F1 :Siparişi Karşıla";
            this.Onayla.UseCustomBackColor = true;
            this.Onayla.UseCustomForeColor = true;
            this.Onayla.UseSelectable = true;
            this.Onayla.Click += new System.EventHandler(this.Onayla_Click);
            // 
            // metroDocumentDetail
            // 
            this.metroDocumentDetail.AccessibleDescription = "NULL";
            this.metroDocumentDetail.AllowUserToAddRows = false;
            this.metroDocumentDetail.AllowUserToDeleteRows = false;
            this.metroDocumentDetail.AllowUserToOrderColumns = true;
            this.metroDocumentDetail.AllowUserToResizeRows = false;
            this.metroDocumentDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroDocumentDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroDocumentDetail.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.metroDocumentDetail.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDocumentDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroDocumentDetail.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroDocumentDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDocumentDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroDocumentDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroDocumentDetail.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroDocumentDetail.EnableHeadersVisualStyles = false;
            this.metroDocumentDetail.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroDocumentDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroDocumentDetail.Location = new System.Drawing.Point(8, 53);
            this.metroDocumentDetail.Name = "metroDocumentDetail";
            this.metroDocumentDetail.ReadOnly = true;
            this.metroDocumentDetail.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroDocumentDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroDocumentDetail.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroDocumentDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroDocumentDetail.Size = new System.Drawing.Size(756, 698);
            this.metroDocumentDetail.TabIndex = 64;
            this.metroDocumentDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroDocumentDetail_CellClick);
            this.metroDocumentDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroDocumentDetail_CellContentClick);
            // 
            // metroUrunAdi
            // 
            this.metroUrunAdi.AccessibleDescription = "NULL";
            this.metroUrunAdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroUrunAdi.BackColor = System.Drawing.Color.White;
            this.metroUrunAdi.FontSizeW = 8F;
            this.metroUrunAdi.ForeColor = System.Drawing.Color.Black;
            this.metroUrunAdi.Location = new System.Drawing.Point(770, 60);
            this.metroUrunAdi.Name = "metroUrunAdi";
            this.metroUrunAdi.Size = new System.Drawing.Size(247, 32);
            this.metroUrunAdi.TabIndex = 61;
            this.metroUrunAdi.Text = "TEST ÜRÜN ABCDEF";
            this.metroUrunAdi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroUrunAdi.UseCustomBackColor = true;
            this.metroUrunAdi.UseCustomForeColor = true;
            // 
            // metroMiktar
            // 
            this.metroMiktar.AccessibleDescription = "NULL";
            this.metroMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroMiktar.BackColor = System.Drawing.Color.White;
            this.metroMiktar.FontSizeW = 8F;
            this.metroMiktar.ForeColor = System.Drawing.Color.Black;
            this.metroMiktar.Location = new System.Drawing.Point(770, 157);
            this.metroMiktar.Name = "metroMiktar";
            this.metroMiktar.Size = new System.Drawing.Size(124, 32);
            this.metroMiktar.TabIndex = 58;
            this.metroMiktar.Text = "0";
            this.metroMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroMiktar.UseCustomBackColor = true;
            this.metroMiktar.UseCustomForeColor = true;
            this.metroMiktar.TextChanged += new System.EventHandler(this.metroKarsilananMiktar_TextChanged);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel14.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel14.FontSizeW = 8F;
            this.metroLabel14.ForeColor = System.Drawing.Color.White;
            this.metroLabel14.Location = new System.Drawing.Point(770, 198);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(247, 32);
            this.metroLabel14.TabIndex = 57;
            this.metroLabel14.Text = "KARŞILANACAK MİKTAR";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel14.UseCustomBackColor = true;
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroNakitLabel
            // 
            this.metroNakitLabel.AccessibleDescription = "NULL";
            this.metroNakitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroNakitLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroNakitLabel.FontSizeW = 8F;
            this.metroNakitLabel.ForeColor = System.Drawing.Color.White;
            this.metroNakitLabel.Location = new System.Drawing.Point(770, 125);
            this.metroNakitLabel.Name = "metroNakitLabel";
            this.metroNakitLabel.Size = new System.Drawing.Size(124, 32);
            this.metroNakitLabel.TabIndex = 55;
            this.metroNakitLabel.Text = "MİKTAR";
            this.metroNakitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroNakitLabel.UseCustomBackColor = true;
            this.metroNakitLabel.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.ForeColor = System.Drawing.Color.White;
            this.metroLabel1.Location = new System.Drawing.Point(900, 125);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(117, 32);
            this.metroLabel1.TabIndex = 55;
            this.metroLabel1.Text = "KARŞILANAN";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // metroKarsilanacakMiktar
            // 
            this.metroKarsilanacakMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKarsilanacakMiktar.CustomButton.Image = null;
            this.metroKarsilanacakMiktar.CustomButton.Location = new System.Drawing.Point(217, 1);
            this.metroKarsilanacakMiktar.CustomButton.Name = "";
            this.metroKarsilanacakMiktar.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroKarsilanacakMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroKarsilanacakMiktar.CustomButton.TabIndex = 1;
            this.metroKarsilanacakMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroKarsilanacakMiktar.CustomButton.UseSelectable = true;
            this.metroKarsilanacakMiktar.CustomButton.Visible = false;
            this.metroKarsilanacakMiktar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroKarsilanacakMiktar.Lines = new string[] {
        "0,00"};
            this.metroKarsilanacakMiktar.Location = new System.Drawing.Point(770, 233);
            this.metroKarsilanacakMiktar.MaxLength = 32767;
            this.metroKarsilanacakMiktar.Name = "metroKarsilanacakMiktar";
            this.metroKarsilanacakMiktar.PasswordChar = '\0';
            this.metroKarsilanacakMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroKarsilanacakMiktar.SelectedText = "";
            this.metroKarsilanacakMiktar.SelectionLength = 0;
            this.metroKarsilanacakMiktar.SelectionStart = 0;
            this.metroKarsilanacakMiktar.ShortcutsEnabled = true;
            this.metroKarsilanacakMiktar.Size = new System.Drawing.Size(247, 31);
            this.metroKarsilanacakMiktar.TabIndex = 2;
            this.metroKarsilanacakMiktar.Text = "0,00";
            this.metroKarsilanacakMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroKarsilanacakMiktar.UseSelectable = true;
            this.metroKarsilanacakMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroKarsilanacakMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroKarsilanacakMiktar.TextChanged += new System.EventHandler(this.metroKarsilananMiktar_TextChanged);
            this.metroKarsilanacakMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroKarsilanacakMiktar_KeyDown);
            this.metroKarsilanacakMiktar.Leave += new System.EventHandler(this.metroKarsilanacakMiktar_Leave);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroLabel5.BackColor = System.Drawing.Color.White;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.ForeColor = System.Drawing.Color.Black;
            this.metroLabel5.Location = new System.Drawing.Point(770, 267);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(247, 32);
            this.metroLabel5.TabIndex = 61;
            this.metroLabel5.Text = "KALAN";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel5.UseCustomBackColor = true;
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // metroKalanMiktar
            // 
            this.metroKalanMiktar.AccessibleDescription = "NULL";
            this.metroKalanMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKalanMiktar.BackColor = System.Drawing.Color.White;
            this.metroKalanMiktar.FontSizeW = 8F;
            this.metroKalanMiktar.ForeColor = System.Drawing.Color.Black;
            this.metroKalanMiktar.Location = new System.Drawing.Point(770, 299);
            this.metroKalanMiktar.Name = "metroKalanMiktar";
            this.metroKalanMiktar.Size = new System.Drawing.Size(247, 32);
            this.metroKalanMiktar.TabIndex = 53;
            this.metroKalanMiktar.Text = "0.00";
            this.metroKalanMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroKalanMiktar.UseCustomBackColor = true;
            this.metroKalanMiktar.UseCustomForeColor = true;
            // 
            // metroKarsilananMiktar
            // 
            this.metroKarsilananMiktar.AccessibleDescription = "NULL";
            this.metroKarsilananMiktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKarsilananMiktar.BackColor = System.Drawing.Color.White;
            this.metroKarsilananMiktar.FontSizeW = 8F;
            this.metroKarsilananMiktar.ForeColor = System.Drawing.Color.Black;
            this.metroKarsilananMiktar.Location = new System.Drawing.Point(900, 157);
            this.metroKarsilananMiktar.Name = "metroKarsilananMiktar";
            this.metroKarsilananMiktar.Size = new System.Drawing.Size(117, 32);
            this.metroKarsilananMiktar.TabIndex = 58;
            this.metroKarsilananMiktar.Text = "0";
            this.metroKarsilananMiktar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroKarsilananMiktar.UseCustomBackColor = true;
            this.metroKarsilananMiktar.UseCustomForeColor = true;
            this.metroKarsilananMiktar.TextChanged += new System.EventHandler(this.metroKarsilananMiktar_TextChanged);
            // 
            // metroButton14
            // 
            this.metroButton14.AccessibleDescription = "NULL";
            this.metroButton14.AccessibleName = "";
            this.metroButton14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton14.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton14.FontSizeW = 0F;
            this.metroButton14.Location = new System.Drawing.Point(947, 690);
            this.metroButton14.Name = "metroButton14";
            this.metroButton14.Size = new System.Drawing.Size(70, 70);
            this.metroButton14.TabIndex = 110;
            this.metroButton14.TabStop = false;
            this.metroButton14.Text = "ENTER";
            this.metroButton14.UseCustomBackColor = true;
            this.metroButton14.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton18
            // 
            this.metroButton18.AccessibleDescription = "NULL";
            this.metroButton18.AccessibleName = "";
            this.metroButton18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton18.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton18.FontSizeW = 0F;
            this.metroButton18.Location = new System.Drawing.Point(947, 386);
            this.metroButton18.Name = "metroButton18";
            this.metroButton18.Size = new System.Drawing.Size(70, 70);
            this.metroButton18.TabIndex = 92;
            this.metroButton18.TabStop = false;
            this.metroButton18.Text = "<-----";
            this.metroButton18.UseCustomBackColor = true;
            this.metroButton18.Click += new System.EventHandler(this.metroButton18_Click);
            // 
            // metroButton13
            // 
            this.metroButton13.AccessibleDescription = "NULL";
            this.metroButton13.AccessibleName = "";
            this.metroButton13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton13.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton13.FontSizeW = 0F;
            this.metroButton13.Location = new System.Drawing.Point(795, 462);
            this.metroButton13.Name = "metroButton13";
            this.metroButton13.Size = new System.Drawing.Size(70, 70);
            this.metroButton13.TabIndex = 96;
            this.metroButton13.TabStop = false;
            this.metroButton13.Text = "7";
            this.metroButton13.UseCustomBackColor = true;
            this.metroButton13.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton15
            // 
            this.metroButton15.AccessibleDescription = "NULL";
            this.metroButton15.AccessibleName = "";
            this.metroButton15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton15.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton15.FontSizeW = 0F;
            this.metroButton15.Location = new System.Drawing.Point(871, 462);
            this.metroButton15.Name = "metroButton15";
            this.metroButton15.Size = new System.Drawing.Size(70, 70);
            this.metroButton15.TabIndex = 97;
            this.metroButton15.TabStop = false;
            this.metroButton15.Text = "8";
            this.metroButton15.UseCustomBackColor = true;
            this.metroButton15.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton16
            // 
            this.metroButton16.AccessibleDescription = "NULL";
            this.metroButton16.AccessibleName = "";
            this.metroButton16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton16.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton16.FontSizeW = 0F;
            this.metroButton16.Location = new System.Drawing.Point(947, 462);
            this.metroButton16.Name = "metroButton16";
            this.metroButton16.Size = new System.Drawing.Size(70, 70);
            this.metroButton16.TabIndex = 98;
            this.metroButton16.TabStop = false;
            this.metroButton16.Text = "9";
            this.metroButton16.UseCustomBackColor = true;
            this.metroButton16.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton20
            // 
            this.metroButton20.AccessibleDescription = "NULL";
            this.metroButton20.AccessibleName = "";
            this.metroButton20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton20.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton20.FontSizeW = 0F;
            this.metroButton20.Location = new System.Drawing.Point(795, 538);
            this.metroButton20.Name = "metroButton20";
            this.metroButton20.Size = new System.Drawing.Size(70, 70);
            this.metroButton20.TabIndex = 100;
            this.metroButton20.TabStop = false;
            this.metroButton20.Text = "4";
            this.metroButton20.UseCustomBackColor = true;
            this.metroButton20.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton21
            // 
            this.metroButton21.AccessibleDescription = "NULL";
            this.metroButton21.AccessibleName = "";
            this.metroButton21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton21.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton21.FontSizeW = 0F;
            this.metroButton21.Location = new System.Drawing.Point(871, 538);
            this.metroButton21.Name = "metroButton21";
            this.metroButton21.Size = new System.Drawing.Size(70, 70);
            this.metroButton21.TabIndex = 101;
            this.metroButton21.TabStop = false;
            this.metroButton21.Text = "5";
            this.metroButton21.UseCustomBackColor = true;
            this.metroButton21.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton22
            // 
            this.metroButton22.AccessibleDescription = "NULL";
            this.metroButton22.AccessibleName = "";
            this.metroButton22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton22.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton22.FontSizeW = 0F;
            this.metroButton22.Location = new System.Drawing.Point(947, 538);
            this.metroButton22.Name = "metroButton22";
            this.metroButton22.Size = new System.Drawing.Size(70, 70);
            this.metroButton22.TabIndex = 102;
            this.metroButton22.TabStop = false;
            this.metroButton22.Text = "6";
            this.metroButton22.UseCustomBackColor = true;
            this.metroButton22.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton24
            // 
            this.metroButton24.AccessibleDescription = "NULL";
            this.metroButton24.AccessibleName = "";
            this.metroButton24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton24.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton24.FontSizeW = 0F;
            this.metroButton24.Location = new System.Drawing.Point(795, 614);
            this.metroButton24.Name = "metroButton24";
            this.metroButton24.Size = new System.Drawing.Size(70, 70);
            this.metroButton24.TabIndex = 105;
            this.metroButton24.TabStop = false;
            this.metroButton24.Text = "1";
            this.metroButton24.UseCustomBackColor = true;
            this.metroButton24.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton25
            // 
            this.metroButton25.AccessibleDescription = "NULL";
            this.metroButton25.AccessibleName = "";
            this.metroButton25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton25.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton25.FontSizeW = 0F;
            this.metroButton25.Location = new System.Drawing.Point(871, 614);
            this.metroButton25.Name = "metroButton25";
            this.metroButton25.Size = new System.Drawing.Size(70, 70);
            this.metroButton25.TabIndex = 106;
            this.metroButton25.TabStop = false;
            this.metroButton25.Text = "2";
            this.metroButton25.UseCustomBackColor = true;
            this.metroButton25.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton26
            // 
            this.metroButton26.AccessibleDescription = "NULL";
            this.metroButton26.AccessibleName = "";
            this.metroButton26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton26.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton26.FontSizeW = 0F;
            this.metroButton26.Location = new System.Drawing.Point(947, 614);
            this.metroButton26.Name = "metroButton26";
            this.metroButton26.Size = new System.Drawing.Size(70, 70);
            this.metroButton26.TabIndex = 107;
            this.metroButton26.TabStop = false;
            this.metroButton26.Text = "3";
            this.metroButton26.UseCustomBackColor = true;
            this.metroButton26.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton27
            // 
            this.metroButton27.AccessibleDescription = "NULL";
            this.metroButton27.AccessibleName = "";
            this.metroButton27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton27.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton27.FontSizeW = 0F;
            this.metroButton27.Location = new System.Drawing.Point(871, 690);
            this.metroButton27.Name = "metroButton27";
            this.metroButton27.Size = new System.Drawing.Size(70, 70);
            this.metroButton27.TabIndex = 108;
            this.metroButton27.TabStop = false;
            this.metroButton27.Text = "0";
            this.metroButton27.UseCustomBackColor = true;
            this.metroButton27.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroButton28
            // 
            this.metroButton28.AccessibleDescription = "NULL";
            this.metroButton28.AccessibleName = "";
            this.metroButton28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButton28.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton28.FontSizeW = 0F;
            this.metroButton28.Location = new System.Drawing.Point(795, 690);
            this.metroButton28.Name = "metroButton28";
            this.metroButton28.Size = new System.Drawing.Size(70, 70);
            this.metroButton28.TabIndex = 109;
            this.metroButton28.TabStop = false;
            this.metroButton28.Text = ",";
            this.metroButton28.UseCustomBackColor = true;
            this.metroButton28.Click += new System.EventHandler(this.metroButton3_Click);
            // 
            // metroDepoSec
            // 
            this.metroDepoSec.AccessibleDescription = "NULL";
            this.metroDepoSec.AccessibleName = "";
            this.metroDepoSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroDepoSec.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroDepoSec.FontSizeW = 0F;
            this.metroDepoSec.ForeColor = System.Drawing.Color.White;
            this.metroDepoSec.Location = new System.Drawing.Point(871, 333);
            this.metroDepoSec.Name = "metroDepoSec";
            this.metroDepoSec.Size = new System.Drawing.Size(146, 47);
            this.metroDepoSec.TabIndex = 3;
            this.metroDepoSec.TabStop = false;
            this.metroDepoSec.Tag = "F7";
            this.metroDepoSec.Text = "Depo Seç";
            this.metroDepoSec.UseCustomBackColor = true;
            this.metroDepoSec.UseCustomForeColor = true;
            this.metroDepoSec.UseSelectable = true;
            this.metroDepoSec.Click += new System.EventHandler(this.metroDepoSec_Click);
            // 
            // metroCariSec
            // 
            this.metroCariSec.AccessibleDescription = "NULL";
            this.metroCariSec.AccessibleName = "";
            this.metroCariSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroCariSec.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroCariSec.FontSizeW = 0F;
            this.metroCariSec.ForeColor = System.Drawing.Color.White;
            this.metroCariSec.Location = new System.Drawing.Point(770, 333);
            this.metroCariSec.Name = "metroCariSec";
            this.metroCariSec.Size = new System.Drawing.Size(95, 47);
            this.metroCariSec.TabIndex = 3;
            this.metroCariSec.TabStop = false;
            this.metroCariSec.Tag = "F7";
            this.metroCariSec.Text = "Cari Seç";
            this.metroCariSec.UseCustomBackColor = true;
            this.metroCariSec.UseCustomForeColor = true;
            this.metroCariSec.UseSelectable = true;
            this.metroCariSec.Click += new System.EventHandler(this.metroCariSec_Click);
            // 
            // metroKaynak
            // 
            this.metroKaynak.AccessibleDescription = "NULL";
            this.metroKaynak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKaynak.BackColor = System.Drawing.Color.White;
            this.metroKaynak.FontSizeW = 8F;
            this.metroKaynak.ForeColor = System.Drawing.Color.Black;
            this.metroKaynak.Location = new System.Drawing.Point(770, 92);
            this.metroKaynak.Name = "metroKaynak";
            this.metroKaynak.Size = new System.Drawing.Size(247, 32);
            this.metroKaynak.TabIndex = 61;
            this.metroKaynak.Text = "TEST ÜRÜN ABCDEF";
            this.metroKaynak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroKaynak.UseCustomBackColor = true;
            this.metroKaynak.UseCustomForeColor = true;
            // 
            // metroBtnCIKIŞ
            // 
            this.metroBtnCIKIŞ.AccessibleDescription = "NULL";
            this.metroBtnCIKIŞ.AccessibleName = "";
            this.metroBtnCIKIŞ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroBtnCIKIŞ.BackColor = System.Drawing.Color.Red;
            this.metroBtnCIKIŞ.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroBtnCIKIŞ.FontSizeW = 0F;
            this.metroBtnCIKIŞ.ForeColor = System.Drawing.Color.White;
            this.metroBtnCIKIŞ.Location = new System.Drawing.Point(917, 10);
            this.metroBtnCIKIŞ.Name = "metroBtnCIKIŞ";
            this.metroBtnCIKIŞ.Size = new System.Drawing.Size(100, 47);
            this.metroBtnCIKIŞ.TabIndex = 111;
            this.metroBtnCIKIŞ.TabStop = false;
            this.metroBtnCIKIŞ.Tag = "F7";
            this.metroBtnCIKIŞ.Text = "ÇIKIŞ";
            this.metroBtnCIKIŞ.UseCustomBackColor = true;
            this.metroBtnCIKIŞ.UseCustomForeColor = true;
            this.metroBtnCIKIŞ.UseSelectable = true;
            this.metroBtnCIKIŞ.Visible = false;
            this.metroBtnCIKIŞ.Click += new System.EventHandler(this.metroBtnCIKIŞ_Click);
            // 
            // SiparisToplama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroBtnCIKIŞ);
            this.Controls.Add(this.metroButton14);
            this.Controls.Add(this.metroButton18);
            this.Controls.Add(this.metroButton13);
            this.Controls.Add(this.metroButton15);
            this.Controls.Add(this.metroButton16);
            this.Controls.Add(this.metroButton20);
            this.Controls.Add(this.metroButton21);
            this.Controls.Add(this.metroButton22);
            this.Controls.Add(this.metroButton24);
            this.Controls.Add(this.metroButton25);
            this.Controls.Add(this.metroButton26);
            this.Controls.Add(this.metroButton27);
            this.Controls.Add(this.metroButton28);
            this.Controls.Add(this.metroCariSec);
            this.Controls.Add(this.metroDepoSec);
            this.Controls.Add(this.Onayla);
            this.Controls.Add(this.metroDocumentDetail);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroKaynak);
            this.Controls.Add(this.metroUrunAdi);
            this.Controls.Add(this.metroKarsilananMiktar);
            this.Controls.Add(this.metroMiktar);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroKalanMiktar);
            this.Controls.Add(this.metroKarsilanacakMiktar);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroNakitLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SiparisToplama";
            this.Text = "Sipariş Toplama";
            ((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroButton Onayla;
        private MetroFramework.Controls.MetroGrid metroDocumentDetail;
        private MetroFramework.Controls.MetroLabel metroUrunAdi;
        private MetroFramework.Controls.MetroLabel metroMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroNakitLabel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroKarsilanacakMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroKalanMiktar;
        private MetroFramework.Controls.MetroLabel metroKarsilananMiktar;
        private MetroFramework.Controls.MetroButton metroButton14;
        private MetroFramework.Controls.MetroButton metroButton18;
        private MetroFramework.Controls.MetroButton metroButton13;
        private MetroFramework.Controls.MetroButton metroButton15;
        private MetroFramework.Controls.MetroButton metroButton16;
        private MetroFramework.Controls.MetroButton metroButton20;
        private MetroFramework.Controls.MetroButton metroButton21;
        private MetroFramework.Controls.MetroButton metroButton22;
        private MetroFramework.Controls.MetroButton metroButton24;
        private MetroFramework.Controls.MetroButton metroButton25;
        private MetroFramework.Controls.MetroButton metroButton26;
        private MetroFramework.Controls.MetroButton metroButton27;
        private MetroFramework.Controls.MetroButton metroButton28;
        private MetroFramework.Controls.MetroButton metroDepoSec;
        private MetroFramework.Controls.MetroButton metroCariSec;
        private MetroFramework.Controls.MetroLabel metroKaynak;
        private MetroFramework.Controls.MetroButton metroBtnCIKIŞ;
    }
}
