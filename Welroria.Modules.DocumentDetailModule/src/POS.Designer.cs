namespace Welroria.Modules.DocumentDetailModule
{
    partial class POS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welroria.Modules.DocumentDetailModule.POS));
            this.Onayla = new MetroFramework.Controls.MetroButton();
            this.metroDocumentDetail = new MetroFramework.Controls.MetroGrid();
            this.ListelemeTarihi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroTarih = new MetroFramework.Controls.MetroLabel();
            this.metroToplamlar = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroBankaKredi = new MetroFramework.Controls.MetroTextBox();
            this.metroNakitLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroBankaMasraf = new MetroFramework.Controls.MetroTextBox();
            this.metroEvrakKredi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroMasrafOran = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroKasaSec = new MetroFramework.Controls.MetroLabel();
            this.metroKasa = new MetroFramework.Controls.MetroLabel();
            this.metroBankaSec = new MetroFramework.Controls.MetroLabel();
            this.metroPOSMasrafiSec = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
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
            this.Onayla.Location = new System.Drawing.Point(770, 425);
            this.Onayla.Name = "Onayla";
            this.Onayla.Size = new System.Drawing.Size(247, 30);
            this.Onayla.TabIndex = 3;
            this.Onayla.TabStop = false;
            this.Onayla.Tag = "F7";
            this.Onayla.Text = "F1 : Onayla";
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
            // 
            // ListelemeTarihi
            // 
            this.ListelemeTarihi.AccessibleDescription = "NULL";
            this.ListelemeTarihi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ListelemeTarihi.BackColor = System.Drawing.Color.White;
            this.ListelemeTarihi.FontSizeW = 8F;
            this.ListelemeTarihi.ForeColor = System.Drawing.Color.Black;
            this.ListelemeTarihi.Location = new System.Drawing.Point(517, 18);
            this.ListelemeTarihi.Name = "ListelemeTarihi";
            this.ListelemeTarihi.Size = new System.Drawing.Size(247, 32);
            this.ListelemeTarihi.TabIndex = 60;
            this.ListelemeTarihi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ListelemeTarihi.UseCustomBackColor = true;
            this.ListelemeTarihi.UseCustomForeColor = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel10.BackColor = System.Drawing.Color.White;
            this.metroLabel10.FontSizeW = 8F;
            this.metroLabel10.ForeColor = System.Drawing.Color.Black;
            this.metroLabel10.Location = new System.Drawing.Point(770, 95);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(247, 32);
            this.metroLabel10.TabIndex = 61;
            this.metroLabel10.Text = "TUTARLAR";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel10.UseCustomBackColor = true;
            this.metroLabel10.UseCustomForeColor = true;
            // 
            // metroTarih
            // 
            this.metroTarih.AccessibleDescription = "NULL";
            this.metroTarih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroTarih.BackColor = System.Drawing.Color.White;
            this.metroTarih.FontSizeW = 8F;
            this.metroTarih.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroTarih.ForeColor = System.Drawing.Color.Red;
            this.metroTarih.Location = new System.Drawing.Point(827, 23);
            this.metroTarih.Name = "metroTarih";
            this.metroTarih.Size = new System.Drawing.Size(133, 40);
            this.metroTarih.TabIndex = 59;
            this.metroTarih.Text = "TARİH SEÇ";
            this.metroTarih.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroTarih.UseCustomBackColor = true;
            this.metroTarih.UseCustomForeColor = true;
            this.metroTarih.Click += new System.EventHandler(this.metroTarih_Click);
            // 
            // metroToplamlar
            // 
            this.metroToplamlar.AccessibleDescription = "NULL";
            this.metroToplamlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroToplamlar.BackColor = System.Drawing.Color.White;
            this.metroToplamlar.FontSizeW = 8F;
            this.metroToplamlar.ForeColor = System.Drawing.Color.Black;
            this.metroToplamlar.Location = new System.Drawing.Point(770, 230);
            this.metroToplamlar.Name = "metroToplamlar";
            this.metroToplamlar.Size = new System.Drawing.Size(247, 32);
            this.metroToplamlar.TabIndex = 58;
            this.metroToplamlar.Text = "0";
            this.metroToplamlar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroToplamlar.UseCustomBackColor = true;
            this.metroToplamlar.UseCustomForeColor = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel14.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel14.FontSizeW = 8F;
            this.metroLabel14.ForeColor = System.Drawing.Color.White;
            this.metroLabel14.Location = new System.Drawing.Point(770, 198);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(247, 32);
            this.metroLabel14.TabIndex = 57;
            this.metroLabel14.Text = "TOPLAMLAR";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel14.UseCustomBackColor = true;
            this.metroLabel14.UseCustomForeColor = true;
            // 
            // metroBankaKredi
            // 
            this.metroBankaKredi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            // 
            // 
            // 
            this.metroBankaKredi.CustomButton.Image = null;
            this.metroBankaKredi.CustomButton.Location = new System.Drawing.Point(94, 1);
            this.metroBankaKredi.CustomButton.Name = "";
            this.metroBankaKredi.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroBankaKredi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBankaKredi.CustomButton.TabIndex = 1;
            this.metroBankaKredi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBankaKredi.CustomButton.UseSelectable = true;
            this.metroBankaKredi.CustomButton.Visible = false;
            this.metroBankaKredi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBankaKredi.Lines = new string[] {
        "0,00"};
            this.metroBankaKredi.Location = new System.Drawing.Point(770, 160);
            this.metroBankaKredi.MaxLength = 32767;
            this.metroBankaKredi.Name = "metroBankaKredi";
            this.metroBankaKredi.PasswordChar = '\0';
            this.metroBankaKredi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBankaKredi.SelectedText = "";
            this.metroBankaKredi.SelectionLength = 0;
            this.metroBankaKredi.SelectionStart = 0;
            this.metroBankaKredi.ShortcutsEnabled = true;
            this.metroBankaKredi.Size = new System.Drawing.Size(124, 31);
            this.metroBankaKredi.TabIndex = 1;
            this.metroBankaKredi.Text = "0,00";
            this.metroBankaKredi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroBankaKredi.UseSelectable = true;
            this.metroBankaKredi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroBankaKredi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBankaKredi.TextChanged += new System.EventHandler(this.metroBankaKredi_TextChanged);
            // 
            // metroNakitLabel
            // 
            this.metroNakitLabel.AccessibleDescription = "NULL";
            this.metroNakitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroNakitLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroNakitLabel.FontSizeW = 8F;
            this.metroNakitLabel.ForeColor = System.Drawing.Color.White;
            this.metroNakitLabel.Location = new System.Drawing.Point(770, 125);
            this.metroNakitLabel.Name = "metroNakitLabel";
            this.metroNakitLabel.Size = new System.Drawing.Size(124, 32);
            this.metroNakitLabel.TabIndex = 55;
            this.metroNakitLabel.Text = "BANKA KREDİ";
            this.metroNakitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroNakitLabel.UseCustomBackColor = true;
            this.metroNakitLabel.UseCustomForeColor = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel1.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.ForeColor = System.Drawing.Color.White;
            this.metroLabel1.Location = new System.Drawing.Point(900, 125);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(117, 32);
            this.metroLabel1.TabIndex = 55;
            this.metroLabel1.Text = "BANKA MASRAF";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel1.UseCustomBackColor = true;
            this.metroLabel1.UseCustomForeColor = true;
            // 
            // metroBankaMasraf
            // 
            this.metroBankaMasraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            // 
            // 
            // 
            this.metroBankaMasraf.CustomButton.Image = null;
            this.metroBankaMasraf.CustomButton.Location = new System.Drawing.Point(87, 1);
            this.metroBankaMasraf.CustomButton.Name = "";
            this.metroBankaMasraf.CustomButton.Size = new System.Drawing.Size(29, 29);
            this.metroBankaMasraf.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBankaMasraf.CustomButton.TabIndex = 1;
            this.metroBankaMasraf.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBankaMasraf.CustomButton.UseSelectable = true;
            this.metroBankaMasraf.CustomButton.Visible = false;
            this.metroBankaMasraf.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBankaMasraf.Lines = new string[] {
        "0,00"};
            this.metroBankaMasraf.Location = new System.Drawing.Point(900, 160);
            this.metroBankaMasraf.MaxLength = 32767;
            this.metroBankaMasraf.Name = "metroBankaMasraf";
            this.metroBankaMasraf.PasswordChar = '\0';
            this.metroBankaMasraf.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBankaMasraf.SelectedText = "";
            this.metroBankaMasraf.SelectionLength = 0;
            this.metroBankaMasraf.SelectionStart = 0;
            this.metroBankaMasraf.ShortcutsEnabled = true;
            this.metroBankaMasraf.Size = new System.Drawing.Size(117, 31);
            this.metroBankaMasraf.TabIndex = 2;
            this.metroBankaMasraf.Text = "0,00";
            this.metroBankaMasraf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.metroBankaMasraf.UseSelectable = true;
            this.metroBankaMasraf.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroBankaMasraf.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBankaMasraf.TextChanged += new System.EventHandler(this.metroBankaKredi_TextChanged);
            // 
            // metroEvrakKredi
            // 
            this.metroEvrakKredi.AccessibleDescription = "NULL";
            this.metroEvrakKredi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroEvrakKredi.BackColor = System.Drawing.Color.White;
            this.metroEvrakKredi.FontSizeW = 8F;
            this.metroEvrakKredi.ForeColor = System.Drawing.Color.Black;
            this.metroEvrakKredi.Location = new System.Drawing.Point(770, 326);
            this.metroEvrakKredi.Name = "metroEvrakKredi";
            this.metroEvrakKredi.Size = new System.Drawing.Size(117, 32);
            this.metroEvrakKredi.TabIndex = 53;
            this.metroEvrakKredi.Text = "0.00";
            this.metroEvrakKredi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroEvrakKredi.UseCustomBackColor = true;
            this.metroEvrakKredi.UseCustomForeColor = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel4.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel4.FontSizeW = 8F;
            this.metroLabel4.ForeColor = System.Drawing.Color.White;
            this.metroLabel4.Location = new System.Drawing.Point(770, 294);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(117, 32);
            this.metroLabel4.TabIndex = 51;
            this.metroLabel4.Tag = "";
            this.metroLabel4.Text = "KREDİ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel4.UseCustomBackColor = true;
            this.metroLabel4.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel5.BackColor = System.Drawing.Color.White;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.ForeColor = System.Drawing.Color.Black;
            this.metroLabel5.Location = new System.Drawing.Point(770, 262);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(247, 32);
            this.metroLabel5.TabIndex = 61;
            this.metroLabel5.Text = "TUTARLAR";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel5.UseCustomBackColor = true;
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // metroMasrafOran
            // 
            this.metroMasrafOran.AccessibleDescription = "NULL";
            this.metroMasrafOran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroMasrafOran.BackColor = System.Drawing.Color.White;
            this.metroMasrafOran.FontSizeW = 8F;
            this.metroMasrafOran.ForeColor = System.Drawing.Color.Black;
            this.metroMasrafOran.Location = new System.Drawing.Point(893, 326);
            this.metroMasrafOran.Name = "metroMasrafOran";
            this.metroMasrafOran.Size = new System.Drawing.Size(124, 32);
            this.metroMasrafOran.TabIndex = 53;
            this.metroMasrafOran.Text = "0.00";
            this.metroMasrafOran.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroMasrafOran.UseCustomBackColor = true;
            this.metroMasrafOran.UseCustomForeColor = true;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel7.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.metroLabel7.FontSizeW = 8F;
            this.metroLabel7.ForeColor = System.Drawing.Color.White;
            this.metroLabel7.Location = new System.Drawing.Point(893, 294);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(124, 32);
            this.metroLabel7.TabIndex = 51;
            this.metroLabel7.Tag = "";
            this.metroLabel7.Text = "MASRAF ORAN";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel7.UseCustomBackColor = true;
            this.metroLabel7.UseCustomForeColor = true;
            // 
            // metroKasaSec
            // 
            this.metroKasaSec.AccessibleDescription = "NULL";
            this.metroKasaSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroKasaSec.BackColor = System.Drawing.Color.White;
            this.metroKasaSec.FontSizeW = 8F;
            this.metroKasaSec.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroKasaSec.ForeColor = System.Drawing.Color.Red;
            this.metroKasaSec.Location = new System.Drawing.Point(770, 63);
            this.metroKasaSec.Name = "metroKasaSec";
            this.metroKasaSec.Size = new System.Drawing.Size(247, 32);
            this.metroKasaSec.TabIndex = 59;
            this.metroKasaSec.Text = "KASA SEÇ";
            this.metroKasaSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroKasaSec.UseCustomBackColor = true;
            this.metroKasaSec.UseCustomForeColor = true;
            this.metroKasaSec.Click += new System.EventHandler(this.metroKasaSec_Click);
            // 
            // metroKasa
            // 
            this.metroKasa.AccessibleDescription = "NULL";
            this.metroKasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroKasa.BackColor = System.Drawing.Color.White;
            this.metroKasa.FontSizeW = 8F;
            this.metroKasa.ForeColor = System.Drawing.Color.Black;
            this.metroKasa.Location = new System.Drawing.Point(264, 18);
            this.metroKasa.Name = "metroKasa";
            this.metroKasa.Size = new System.Drawing.Size(247, 32);
            this.metroKasa.TabIndex = 60;
            this.metroKasa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroKasa.UseCustomBackColor = true;
            this.metroKasa.UseCustomForeColor = true;
            // 
            // metroBankaSec
            // 
            this.metroBankaSec.AccessibleDescription = "NULL";
            this.metroBankaSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroBankaSec.BackColor = System.Drawing.Color.White;
            this.metroBankaSec.FontSizeW = 8F;
            this.metroBankaSec.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroBankaSec.ForeColor = System.Drawing.Color.Red;
            this.metroBankaSec.Location = new System.Drawing.Point(770, 358);
            this.metroBankaSec.Name = "metroBankaSec";
            this.metroBankaSec.Size = new System.Drawing.Size(247, 32);
            this.metroBankaSec.TabIndex = 59;
            this.metroBankaSec.Text = "BANKA SEÇ";
            this.metroBankaSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroBankaSec.UseCustomBackColor = true;
            this.metroBankaSec.UseCustomForeColor = true;
            this.metroBankaSec.Click += new System.EventHandler(this.metroBankaSec_Click);
            // 
            // metroPOSMasrafiSec
            // 
            this.metroPOSMasrafiSec.AccessibleDescription = "NULL";
            this.metroPOSMasrafiSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroPOSMasrafiSec.BackColor = System.Drawing.Color.White;
            this.metroPOSMasrafiSec.FontSizeW = 8F;
            this.metroPOSMasrafiSec.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroPOSMasrafiSec.ForeColor = System.Drawing.Color.Red;
            this.metroPOSMasrafiSec.Location = new System.Drawing.Point(770, 390);
            this.metroPOSMasrafiSec.Name = "metroPOSMasrafiSec";
            this.metroPOSMasrafiSec.Size = new System.Drawing.Size(247, 32);
            this.metroPOSMasrafiSec.TabIndex = 59;
            this.metroPOSMasrafiSec.Text = "POS MASRAF KARTI SEÇ";
            this.metroPOSMasrafiSec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroPOSMasrafiSec.UseCustomBackColor = true;
            this.metroPOSMasrafiSec.UseCustomForeColor = true;
            this.metroPOSMasrafiSec.Click += new System.EventHandler(this.metroPOSMasrafiSec_Click);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel2.BackColor = System.Drawing.Color.White;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.ForeColor = System.Drawing.Color.Black;
            this.metroLabel2.Location = new System.Drawing.Point(966, 23);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(51, 32);
            this.metroLabel2.TabIndex = 65;
            this.metroLabel2.Text = "İLERİ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            this.metroLabel2.Click += new System.EventHandler(this.metroLabel2_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); this.metroLabel3.BackColor = System.Drawing.Color.White;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.ForeColor = System.Drawing.Color.Black;
            this.metroLabel3.Location = new System.Drawing.Point(770, 23);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(51, 32);
            this.metroLabel3.TabIndex = 65;
            this.metroLabel3.Text = "GERİ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel3.UseCustomBackColor = true;
            this.metroLabel3.UseCustomForeColor = true;
            this.metroLabel3.Click += new System.EventHandler(this.metroLabel3_Click);
            // 
            // POS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.Onayla);
            this.Controls.Add(this.metroDocumentDetail);
            this.Controls.Add(this.metroKasa);
            this.Controls.Add(this.ListelemeTarihi);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroPOSMasrafiSec);
            this.Controls.Add(this.metroBankaSec);
            this.Controls.Add(this.metroKasaSec);
            this.Controls.Add(this.metroTarih);
            this.Controls.Add(this.metroToplamlar);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroMasrafOran);
            this.Controls.Add(this.metroEvrakKredi);
            this.Controls.Add(this.metroBankaMasraf);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroBankaKredi);
            this.Controls.Add(this.metroNakitLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "POS";
            this.Text = "POS";
            ((System.ComponentModel.ISupportInitialize)(this.metroDocumentDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton Onayla;
        private MetroFramework.Controls.MetroGrid metroDocumentDetail;
        private MetroFramework.Controls.MetroLabel ListelemeTarihi;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroTarih;
        private MetroFramework.Controls.MetroLabel metroToplamlar;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox metroBankaKredi;
        private MetroFramework.Controls.MetroLabel metroNakitLabel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroBankaMasraf;
        private MetroFramework.Controls.MetroLabel metroEvrakKredi;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroMasrafOran;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroKasaSec;
        private MetroFramework.Controls.MetroLabel metroKasa;
        private MetroFramework.Controls.MetroLabel metroBankaSec;
        private MetroFramework.Controls.MetroLabel metroPOSMasrafiSec;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
    }
}
