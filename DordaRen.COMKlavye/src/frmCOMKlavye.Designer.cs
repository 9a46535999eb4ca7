namespace DordaRen.COMKlavye
{
    partial class frmCOMKlavye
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCOMKlavye));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstBarkodDetay = new System.Windows.Forms.ListBox();
            this.btnKaydet = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroPortHizi = new MetroFramework.Controls.MetroTextBox();
            this.metroPort = new MetroFramework.Controls.MetroTextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timerSerialPort = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.txtSonData = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lstBarkodDetay);
            this.groupBox1.Controls.Add(this.btnKaydet);
            this.groupBox1.Controls.Add(this.metroLabel1);
            this.groupBox1.Controls.Add(this.metroLabel2);
            this.groupBox1.Controls.Add(this.metroLabel13);
            this.groupBox1.Controls.Add(this.metroPortHizi);
            this.groupBox1.Controls.Add(this.metroPort);
            this.groupBox1.Location = new System.Drawing.Point(8, 59);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 237);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bağlantı bilgileri : ";
            // 
            // lstBarkodDetay
            // 
            this.lstBarkodDetay.FormattingEnabled = true;
            this.lstBarkodDetay.Location = new System.Drawing.Point(6, 136);
            this.lstBarkodDetay.Name = "lstBarkodDetay";
            this.lstBarkodDetay.Size = new System.Drawing.Size(341, 95);
            this.lstBarkodDetay.TabIndex = 50;
            this.lstBarkodDetay.DoubleClick += new System.EventHandler(this.lstBarkodDetay_DoubleClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleDescription = "NULL";
            this.btnKaydet.AccessibleName = "";
            this.btnKaydet.BackColor = System.Drawing.Color.Honeydew;
            this.btnKaydet.FontSizeW = 0F;
            this.btnKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnKaydet.Location = new System.Drawing.Point(232, 100);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(115, 30);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.TabStop = false;
            this.btnKaydet.Tag = "F7";
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseCustomBackColor = true;
            this.btnKaydet.UseSelectable = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_Aciklama";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(6, 55);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(104, 30);
            this.metroLabel1.TabIndex = 5;
            this.metroLabel1.Text = "Port Hızı : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_Aciklama";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.ForeColor = System.Drawing.Color.Red;
            this.metroLabel2.Location = new System.Drawing.Point(6, 100);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(201, 30);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "YENİDEN BAŞLATIN";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel2.UseCustomForeColor = true;
            this.metroLabel2.Visible = false;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "";
            this.metroLabel13.AccessibleName = "Ekran_Urun_Aciklama";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel13.FontSizeW = 18F;
            this.metroLabel13.Location = new System.Drawing.Point(6, 19);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(104, 30);
            this.metroLabel13.TabIndex = 5;
            this.metroLabel13.Text = "Port : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroPortHizi
            // 
            // 
            // 
            // 
            this.metroPortHizi.CustomButton.Image = null;
            this.metroPortHizi.CustomButton.Location = new System.Drawing.Point(204, 2);
            this.metroPortHizi.CustomButton.Name = "";
            this.metroPortHizi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPortHizi.CustomButton.Style = MetroFramework.MetroColorStyle.Black;
            this.metroPortHizi.CustomButton.TabIndex = 1;
            this.metroPortHizi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPortHizi.CustomButton.UseSelectable = true;
            this.metroPortHizi.CustomButton.Visible = false;
            this.metroPortHizi.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroPortHizi.Lines = new string[] {
        "9600"};
            this.metroPortHizi.Location = new System.Drawing.Point(115, 55);
            this.metroPortHizi.MaxLength = 32767;
            this.metroPortHizi.Name = "metroPortHizi";
            this.metroPortHizi.PasswordChar = '\0';
            this.metroPortHizi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPortHizi.SelectedText = "";
            this.metroPortHizi.SelectionLength = 0;
            this.metroPortHizi.SelectionStart = 0;
            this.metroPortHizi.ShortcutsEnabled = true;
            this.metroPortHizi.Size = new System.Drawing.Size(232, 30);
            this.metroPortHizi.TabIndex = 1;
            this.metroPortHizi.Text = "9600";
            this.metroPortHizi.UseCustomBackColor = true;
            this.metroPortHizi.UseSelectable = true;
            this.metroPortHizi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPortHizi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroPort
            // 
            // 
            // 
            // 
            this.metroPort.CustomButton.Image = null;
            this.metroPort.CustomButton.Location = new System.Drawing.Point(204, 2);
            this.metroPort.CustomButton.Name = "";
            this.metroPort.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroPort.CustomButton.Style = MetroFramework.MetroColorStyle.Black;
            this.metroPort.CustomButton.TabIndex = 1;
            this.metroPort.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroPort.CustomButton.UseSelectable = true;
            this.metroPort.CustomButton.Visible = false;
            this.metroPort.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.metroPort.Lines = new string[] {
        "COM1"};
            this.metroPort.Location = new System.Drawing.Point(115, 19);
            this.metroPort.MaxLength = 32767;
            this.metroPort.Name = "metroPort";
            this.metroPort.PasswordChar = '\0';
            this.metroPort.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroPort.SelectedText = "";
            this.metroPort.SelectionLength = 0;
            this.metroPort.SelectionStart = 0;
            this.metroPort.ShortcutsEnabled = true;
            this.metroPort.Size = new System.Drawing.Size(232, 30);
            this.metroPort.TabIndex = 0;
            this.metroPort.Text = "COM1";
            this.metroPort.UseCustomBackColor = true;
            this.metroPort.UseSelectable = true;
            this.metroPort.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroPort.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // timerSerialPort
            // 
            this.timerSerialPort.Interval = 3000;
            this.timerSerialPort.Tick += new System.EventHandler(this.timerSerialPort_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // txtSonData
            // 
            this.txtSonData.Location = new System.Drawing.Point(8, 297);
            this.txtSonData.Name = "txtSonData";
            this.txtSonData.Size = new System.Drawing.Size(358, 20);
            this.txtSonData.TabIndex = 2;
            // 
            // frmCOMKlavye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 328);
            this.Controls.Add(this.txtSonData);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCOMKlavye";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Barkomatik | Seri Port Okuma";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroButton btnKaydet;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox metroPort;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroPortHizi;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ListBox lstBarkodDetay;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.Timer timerSerialPort;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.TextBox txtSonData;
    }
}
