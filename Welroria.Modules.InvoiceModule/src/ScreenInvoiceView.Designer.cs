namespace Welroria.Modules.InvoiceModule
{
    // Written for this build: the designer half of ScreenInvoiceView, the invoice-information
    // dialog that IScreenInvoiceView opens and the tree did not hold.
    partial class ScreenInvoiceView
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.documentInvoiceNumberSerial = new MetroFramework.Controls.MetroTextBox();
            this.documentInvoiceSerialNumber = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.documentDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.shippingDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama3 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama4 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama5 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama6 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama7 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama8 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroAciklama9 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroKargo = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroKargoTakipNumarasi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroTeslimatCari = new MetroFramework.Controls.MetroTextBox();
            this.metroTeslimatCariSec = new MetroFramework.Controls.MetroButton();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroSorumlulukMerkezi = new MetroFramework.Controls.MetroComboBox();
            this.metroTamam = new MetroFramework.Controls.MetroButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.documentInvoiceNumberSerial);
            this.panel1.Controls.Add(this.documentInvoiceSerialNumber);
            this.panel1.Controls.Add(this.metroLabel2);
            this.panel1.Controls.Add(this.documentDate);
            this.panel1.Controls.Add(this.metroLabel3);
            this.panel1.Controls.Add(this.shippingDate);
            this.panel1.Controls.Add(this.metroLabel4);
            this.panel1.Controls.Add(this.metroAciklama);
            this.panel1.Controls.Add(this.metroLabel5);
            this.panel1.Controls.Add(this.metroAciklama2);
            this.panel1.Controls.Add(this.metroLabel6);
            this.panel1.Controls.Add(this.metroAciklama3);
            this.panel1.Controls.Add(this.metroLabel7);
            this.panel1.Controls.Add(this.metroAciklama4);
            this.panel1.Controls.Add(this.metroLabel8);
            this.panel1.Controls.Add(this.metroAciklama5);
            this.panel1.Controls.Add(this.metroLabel9);
            this.panel1.Controls.Add(this.metroAciklama6);
            this.panel1.Controls.Add(this.metroLabel10);
            this.panel1.Controls.Add(this.metroAciklama7);
            this.panel1.Controls.Add(this.metroLabel11);
            this.panel1.Controls.Add(this.metroAciklama8);
            this.panel1.Controls.Add(this.metroLabel12);
            this.panel1.Controls.Add(this.metroAciklama9);
            this.panel1.Controls.Add(this.metroLabel13);
            this.panel1.Controls.Add(this.metroKargo);
            this.panel1.Controls.Add(this.metroLabel14);
            this.panel1.Controls.Add(this.metroKargoTakipNumarasi);
            this.panel1.Controls.Add(this.metroLabel15);
            this.panel1.Controls.Add(this.metroTeslimatCari);
            this.panel1.Controls.Add(this.metroTeslimatCariSec);
            this.panel1.Controls.Add(this.metroLabel16);
            this.panel1.Controls.Add(this.metroSorumlulukMerkezi);
            this.panel1.Controls.Add(this.metroTamam);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 530);
            this.panel1.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.Location = new System.Drawing.Point(3, 8);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(140, 19);
            this.metroLabel1.Text = "SERİ / NUMARA";
            // 
            // documentInvoiceNumberSerial
            // 
            this.documentInvoiceNumberSerial.Location = new System.Drawing.Point(150, 5);
            this.documentInvoiceNumberSerial.Name = "documentInvoiceNumberSerial";
            this.documentInvoiceNumberSerial.Size = new System.Drawing.Size(60, 25);
            this.documentInvoiceNumberSerial.TabIndex = 1;
            this.documentInvoiceNumberSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // documentInvoiceSerialNumber
            // 
            this.documentInvoiceSerialNumber.Location = new System.Drawing.Point(216, 5);
            this.documentInvoiceSerialNumber.Name = "documentInvoiceSerialNumber";
            this.documentInvoiceSerialNumber.Size = new System.Drawing.Size(174, 25);
            this.documentInvoiceSerialNumber.TabIndex = 2;
            this.documentInvoiceSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.Location = new System.Drawing.Point(3, 38);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(140, 19);
            this.metroLabel2.Text = "EVRAK TARİHİ";
            // 
            // documentDate
            // 
            this.documentDate.Location = new System.Drawing.Point(150, 35);
            this.documentDate.Name = "documentDate";
            this.documentDate.Size = new System.Drawing.Size(240, 25);
            this.documentDate.TabIndex = 3;
            this.documentDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            this.documentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // metroLabel3
            // 
            this.metroLabel3.Location = new System.Drawing.Point(3, 68);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(140, 19);
            this.metroLabel3.Text = "SEVK TARİHİ";
            // 
            // shippingDate
            // 
            this.shippingDate.Location = new System.Drawing.Point(150, 65);
            this.shippingDate.Name = "shippingDate";
            this.shippingDate.Size = new System.Drawing.Size(240, 25);
            this.shippingDate.TabIndex = 4;
            this.shippingDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            this.shippingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // metroLabel4
            // 
            this.metroLabel4.Location = new System.Drawing.Point(3, 98);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(140, 19);
            this.metroLabel4.Text = "AÇIKLAMA";
            // 
            // metroAciklama
            // 
            this.metroAciklama.Location = new System.Drawing.Point(150, 95);
            this.metroAciklama.Name = "metroAciklama";
            this.metroAciklama.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama.TabIndex = 5;
            this.metroAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.Location = new System.Drawing.Point(3, 128);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(140, 19);
            this.metroLabel5.Text = "AÇIKLAMA 2";
            // 
            // metroAciklama2
            // 
            this.metroAciklama2.Location = new System.Drawing.Point(150, 125);
            this.metroAciklama2.Name = "metroAciklama2";
            this.metroAciklama2.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama2.TabIndex = 6;
            this.metroAciklama2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Location = new System.Drawing.Point(3, 158);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(140, 19);
            this.metroLabel6.Text = "AÇIKLAMA 3";
            // 
            // metroAciklama3
            // 
            this.metroAciklama3.Location = new System.Drawing.Point(150, 155);
            this.metroAciklama3.Name = "metroAciklama3";
            this.metroAciklama3.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama3.TabIndex = 7;
            this.metroAciklama3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel7
            // 
            this.metroLabel7.Location = new System.Drawing.Point(3, 188);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(140, 19);
            this.metroLabel7.Text = "AÇIKLAMA 4";
            // 
            // metroAciklama4
            // 
            this.metroAciklama4.Location = new System.Drawing.Point(150, 185);
            this.metroAciklama4.Name = "metroAciklama4";
            this.metroAciklama4.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama4.TabIndex = 8;
            this.metroAciklama4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel8
            // 
            this.metroLabel8.Location = new System.Drawing.Point(3, 218);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(140, 19);
            this.metroLabel8.Text = "AÇIKLAMA 5";
            // 
            // metroAciklama5
            // 
            this.metroAciklama5.Location = new System.Drawing.Point(150, 215);
            this.metroAciklama5.Name = "metroAciklama5";
            this.metroAciklama5.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama5.TabIndex = 9;
            this.metroAciklama5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel9
            // 
            this.metroLabel9.Location = new System.Drawing.Point(3, 248);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(140, 19);
            this.metroLabel9.Text = "AÇIKLAMA 6";
            // 
            // metroAciklama6
            // 
            this.metroAciklama6.Location = new System.Drawing.Point(150, 245);
            this.metroAciklama6.Name = "metroAciklama6";
            this.metroAciklama6.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama6.TabIndex = 10;
            this.metroAciklama6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel10
            // 
            this.metroLabel10.Location = new System.Drawing.Point(3, 278);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(140, 19);
            this.metroLabel10.Text = "AÇIKLAMA 7";
            // 
            // metroAciklama7
            // 
            this.metroAciklama7.Location = new System.Drawing.Point(150, 275);
            this.metroAciklama7.Name = "metroAciklama7";
            this.metroAciklama7.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama7.TabIndex = 11;
            this.metroAciklama7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel11
            // 
            this.metroLabel11.Location = new System.Drawing.Point(3, 308);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(140, 19);
            this.metroLabel11.Text = "AÇIKLAMA 8";
            // 
            // metroAciklama8
            // 
            this.metroAciklama8.Location = new System.Drawing.Point(150, 305);
            this.metroAciklama8.Name = "metroAciklama8";
            this.metroAciklama8.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama8.TabIndex = 12;
            this.metroAciklama8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel12
            // 
            this.metroLabel12.Location = new System.Drawing.Point(3, 338);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(140, 19);
            this.metroLabel12.Text = "AÇIKLAMA 9";
            // 
            // metroAciklama9
            // 
            this.metroAciklama9.Location = new System.Drawing.Point(150, 335);
            this.metroAciklama9.Name = "metroAciklama9";
            this.metroAciklama9.Size = new System.Drawing.Size(240, 25);
            this.metroAciklama9.TabIndex = 13;
            this.metroAciklama9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel13
            // 
            this.metroLabel13.Location = new System.Drawing.Point(3, 368);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(140, 19);
            this.metroLabel13.Text = "KARGO";
            // 
            // metroKargo
            // 
            this.metroKargo.Location = new System.Drawing.Point(150, 365);
            this.metroKargo.Name = "metroKargo";
            this.metroKargo.Size = new System.Drawing.Size(240, 25);
            this.metroKargo.TabIndex = 14;
            this.metroKargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            this.metroKargo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.metroKargo.SelectedIndexChanged += new System.EventHandler(this.metroKargo_SelectedIndexChanged);
            // 
            // metroLabel14
            // 
            this.metroLabel14.Location = new System.Drawing.Point(3, 398);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(140, 19);
            this.metroLabel14.Text = "KARGO TAKİP NO";
            // 
            // metroKargoTakipNumarasi
            // 
            this.metroKargoTakipNumarasi.Location = new System.Drawing.Point(150, 395);
            this.metroKargoTakipNumarasi.Name = "metroKargoTakipNumarasi";
            this.metroKargoTakipNumarasi.Size = new System.Drawing.Size(240, 25);
            this.metroKargoTakipNumarasi.TabIndex = 15;
            this.metroKargoTakipNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            // 
            // metroLabel15
            // 
            this.metroLabel15.Location = new System.Drawing.Point(3, 428);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(140, 19);
            this.metroLabel15.Text = "TESLİMAT CARİ";
            // 
            // metroTeslimatCari
            // 
            this.metroTeslimatCari.Location = new System.Drawing.Point(150, 425);
            this.metroTeslimatCari.Name = "metroTeslimatCari";
            this.metroTeslimatCari.Size = new System.Drawing.Size(206, 25);
            this.metroTeslimatCari.TabIndex = 16;
            this.metroTeslimatCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            this.metroTeslimatCari.ReadOnly = true;
            // 
            // metroTeslimatCariSec
            // 
            this.metroTeslimatCariSec.Location = new System.Drawing.Point(362, 425);
            this.metroTeslimatCariSec.Name = "metroTeslimatCariSec";
            this.metroTeslimatCariSec.Size = new System.Drawing.Size(30, 25);
            this.metroTeslimatCariSec.TabStop = false;
            this.metroTeslimatCariSec.Text = "...";
            this.metroTeslimatCariSec.Click += new System.EventHandler(this.metroTeslimatCariSec_Click);
            // 
            // metroLabel16
            // 
            this.metroLabel16.Location = new System.Drawing.Point(3, 458);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(140, 19);
            this.metroLabel16.Text = "SORUMLULUK MERKEZİ";
            // 
            // metroSorumlulukMerkezi
            // 
            this.metroSorumlulukMerkezi.Location = new System.Drawing.Point(150, 455);
            this.metroSorumlulukMerkezi.Name = "metroSorumlulukMerkezi";
            this.metroSorumlulukMerkezi.Size = new System.Drawing.Size(240, 25);
            this.metroSorumlulukMerkezi.TabIndex = 17;
            this.metroSorumlulukMerkezi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Field_KeyDown);
            this.metroSorumlulukMerkezi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // metroTamam
            // 
            this.metroTamam.Location = new System.Drawing.Point(150, 490);
            this.metroTamam.Name = "metroTamam";
            this.metroTamam.Size = new System.Drawing.Size(240, 30);
            this.metroTamam.TabStop = false;
            this.metroTamam.Tag = "F2";
            this.metroTamam.Text = "TAMAM";
            this.metroTamam.Click += new System.EventHandler(this.metroTamam_Click);
            // 
            // ScreenInvoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 610);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScreenInvoiceView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EVRAK BİLGİLERİ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScreenInvoiceView_KeyDown);
            this.Load += new System.EventHandler(this.ScreenInvoiceView_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox documentInvoiceNumberSerial;
        private MetroFramework.Controls.MetroTextBox documentInvoiceSerialNumber;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.DateTimePicker documentDate;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.DateTimePicker shippingDate;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroAciklama;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox metroAciklama2;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox metroAciklama3;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox metroAciklama4;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox metroAciklama5;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox metroAciklama6;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox metroAciklama7;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox metroAciklama8;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroAciklama9;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroComboBox metroKargo;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox metroKargoTakipNumarasi;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox metroTeslimatCari;
        private MetroFramework.Controls.MetroButton metroTeslimatCariSec;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroComboBox metroSorumlulukMerkezi;
        private MetroFramework.Controls.MetroButton metroTamam;
    }
}
