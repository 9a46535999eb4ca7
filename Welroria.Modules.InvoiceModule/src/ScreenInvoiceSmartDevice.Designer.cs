namespace Welroria.Modules.InvoiceModule
{
    partial class ScreenInvoiceSmartDevice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenInvoiceSmartDevice));
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroTemizle = new MetroFramework.Controls.MetroButton();
            this.metroAciklama = new MetroFramework.Controls.MetroTextBox();
            this.documentInvoiceNumberSerial = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.documentDate = new System.Windows.Forms.DateTimePicker();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.documentInvoiceSerialNumber = new MetroFramework.Controls.MetroTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroTemizle);
            this.panel1.Controls.Add(this.metroAciklama);
            this.panel1.Controls.Add(this.documentInvoiceSerialNumber);
            this.panel1.Controls.Add(this.documentInvoiceNumberSerial);
            this.panel1.Controls.Add(this.metroLabel2);
            this.panel1.Controls.Add(this.documentDate);
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.metroLabel19);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 240);
            this.panel1.TabIndex = 0;
            // 
            // metroTemizle
            // 
            this.metroTemizle.AccessibleDescription = "NULL";
            this.metroTemizle.FontSizeW = 0F;
            this.metroTemizle.Location = new System.Drawing.Point(3, 214);
            this.metroTemizle.Name = "metroTemizle";
            this.metroTemizle.Size = new System.Drawing.Size(194, 23);
            this.metroTemizle.TabIndex = 10;
            this.metroTemizle.TabStop = false;
            this.metroTemizle.Tag = "F2";
            this.metroTemizle.Text = "TAMAM";
            this.metroTemizle.Click += new System.EventHandler(this.metroTemizle_Click);
            // 
            // metroAciklama
            // 
            this.metroAciklama.CustomButton.Image = null;
            this.metroAciklama.CustomButton.Location = new System.Drawing.Point(164, 2);
            this.metroAciklama.CustomButton.Name = "";
            this.metroAciklama.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroAciklama.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroAciklama.CustomButton.TabIndex = 1;
            this.metroAciklama.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroAciklama.CustomButton.UseSelectable = true;
            this.metroAciklama.CustomButton.Visible = false;
            this.metroAciklama.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroAciklama.Lines = new string[0];
            this.metroAciklama.Location = new System.Drawing.Point(5, 178);
            this.metroAciklama.MaxLength = 32767;
            this.metroAciklama.Name = "metroAciklama";
            this.metroAciklama.PasswordChar = '\0';
            this.metroAciklama.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroAciklama.SelectedText = "";
            this.metroAciklama.SelectionLength = 0;
            this.metroAciklama.SelectionStart = 0;
            this.metroAciklama.ShortcutsEnabled = true;
            this.metroAciklama.Size = new System.Drawing.Size(192, 30);
            this.metroAciklama.TabIndex = 3;
            this.metroAciklama.UseSelectable = true;
            this.metroAciklama.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroAciklama.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumberSerial_KeyDown);
            // 
            // documentInvoiceNumberSerial
            // 
            this.documentInvoiceNumberSerial.CustomButton.Image = null;
            this.documentInvoiceNumberSerial.CustomButton.Location = new System.Drawing.Point(40, 2);
            this.documentInvoiceNumberSerial.CustomButton.Name = "";
            this.documentInvoiceNumberSerial.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.documentInvoiceNumberSerial.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.documentInvoiceNumberSerial.CustomButton.TabIndex = 1;
            this.documentInvoiceNumberSerial.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.documentInvoiceNumberSerial.CustomButton.UseSelectable = true;
            this.documentInvoiceNumberSerial.CustomButton.Visible = false;
            this.documentInvoiceNumberSerial.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.documentInvoiceNumberSerial.Lines = new string[0];
            this.documentInvoiceNumberSerial.Location = new System.Drawing.Point(5, 105);
            this.documentInvoiceNumberSerial.MaxLength = 32767;
            this.documentInvoiceNumberSerial.Name = "documentInvoiceNumberSerial";
            this.documentInvoiceNumberSerial.PasswordChar = '\0';
            this.documentInvoiceNumberSerial.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.documentInvoiceNumberSerial.SelectedText = "";
            this.documentInvoiceNumberSerial.SelectionLength = 0;
            this.documentInvoiceNumberSerial.SelectionStart = 0;
            this.documentInvoiceNumberSerial.ShortcutsEnabled = true;
            this.documentInvoiceNumberSerial.Size = new System.Drawing.Size(68, 30);
            this.documentInvoiceNumberSerial.TabIndex = 1;
            this.documentInvoiceNumberSerial.UseSelectable = true;
            this.documentInvoiceNumberSerial.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.documentInvoiceNumberSerial.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.documentInvoiceNumberSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumberSerial_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(5, 142);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(155, 33);
            this.metroLabel2.TabIndex = 9;
            this.metroLabel2.Text = "Açıklama : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // documentDate
            // 
            this.documentDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.documentDate.Location = new System.Drawing.Point(5, 39);
            this.documentDate.Name = "documentDate";
            this.documentDate.Size = new System.Drawing.Size(192, 27);
            this.documentDate.TabIndex = 0;
            this.documentDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumberSerial_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(5, 69);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(155, 33);
            this.metroLabel1.TabIndex = 9;
            this.metroLabel1.Text = "Evrak Seri/Sıra : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(5, 3);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(155, 33);
            this.metroLabel19.TabIndex = 9;
            this.metroLabel19.Text = "Tarih ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // documentInvoiceSerialNumber
            // 
            this.documentInvoiceSerialNumber.CustomButton.Image = null;
            this.documentInvoiceSerialNumber.CustomButton.Location = new System.Drawing.Point(90, 2);
            this.documentInvoiceSerialNumber.CustomButton.Name = "";
            this.documentInvoiceSerialNumber.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.documentInvoiceSerialNumber.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.documentInvoiceSerialNumber.CustomButton.TabIndex = 1;
            this.documentInvoiceSerialNumber.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.documentInvoiceSerialNumber.CustomButton.UseSelectable = true;
            this.documentInvoiceSerialNumber.CustomButton.Visible = false;
            this.documentInvoiceSerialNumber.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.documentInvoiceSerialNumber.Lines = new string[0];
            this.documentInvoiceSerialNumber.Location = new System.Drawing.Point(79, 105);
            this.documentInvoiceSerialNumber.MaxLength = 32767;
            this.documentInvoiceSerialNumber.Name = "documentInvoiceSerialNumber";
            this.documentInvoiceSerialNumber.PasswordChar = '\0';
            this.documentInvoiceSerialNumber.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.documentInvoiceSerialNumber.SelectedText = "";
            this.documentInvoiceSerialNumber.SelectionLength = 0;
            this.documentInvoiceSerialNumber.SelectionStart = 0;
            this.documentInvoiceSerialNumber.ShortcutsEnabled = true;
            this.documentInvoiceSerialNumber.Size = new System.Drawing.Size(118, 30);
            this.documentInvoiceSerialNumber.TabIndex = 2;
            this.documentInvoiceSerialNumber.UseSelectable = true;
            this.documentInvoiceSerialNumber.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.documentInvoiceSerialNumber.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.documentInvoiceSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.documentInvoiceNumberSerial_KeyDown);
            // 
            // ScreenInvoiceSmartDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScreenInvoiceSmartDevice";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Fatura bilgileri";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox documentInvoiceNumberSerial;
        private System.Windows.Forms.DateTimePicker documentDate;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroButton metroTemizle;
        private MetroFramework.Controls.MetroTextBox metroAciklama;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox documentInvoiceSerialNumber;
    }
}
