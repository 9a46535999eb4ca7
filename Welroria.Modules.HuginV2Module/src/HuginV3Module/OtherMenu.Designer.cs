namespace Welroria.Modules.HuginV3Module
{
    partial class OtherMenu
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OtherMenu));
            this.metroTabControl2 = new MetroFramework.Controls.MetroTabControl();
            this.metroFiyatlarSekme = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroSistemBilgi = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroTabPage1 = new MetroFramework.Controls.MetroTabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroButton3 = new MetroFramework.Controls.MetroButton();
            this.metroButton4 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton6 = new MetroFramework.Controls.MetroButton();
            this.metroYazarkasaDevreDisi = new MetroFramework.Controls.MetroButton();
            this.metroButton7 = new MetroFramework.Controls.MetroButton();
            this.metroTabControl2.SuspendLayout();
            this.metroFiyatlarSekme.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.metroTabPage1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl2
            // 
            this.metroTabControl2.AccessibleDescription = "NULL";
            this.metroTabControl2.Controls.Add(this.metroFiyatlarSekme);
            this.metroTabControl2.Controls.Add(this.metroTabPage1);
            this.metroTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabControl2.Location = new System.Drawing.Point(20, 60);
            this.metroTabControl2.Name = "metroTabControl2";
            this.metroTabControl2.SelectedIndex = 1;
            this.metroTabControl2.Size = new System.Drawing.Size(595, 305);
            this.metroTabControl2.TabIndex = 15;
            this.metroTabControl2.UseSelectable = true;
            // 
            // metroFiyatlarSekme
            // 
            this.metroFiyatlarSekme.Controls.Add(this.flowLayoutPanel1);
            this.metroFiyatlarSekme.HorizontalScrollbarBarColor = true;
            this.metroFiyatlarSekme.HorizontalScrollbarHighlightOnWheel = false;
            this.metroFiyatlarSekme.HorizontalScrollbarSize = 0;
            this.metroFiyatlarSekme.Location = new System.Drawing.Point(4, 38);
            this.metroFiyatlarSekme.Name = "metroFiyatlarSekme";
            this.metroFiyatlarSekme.Size = new System.Drawing.Size(587, 263);
            this.metroFiyatlarSekme.TabIndex = 4;
            this.metroFiyatlarSekme.Text = "Raporlar";
            this.metroFiyatlarSekme.VerticalScrollbarBarColor = true;
            this.metroFiyatlarSekme.VerticalScrollbarHighlightOnWheel = false;
            this.metroFiyatlarSekme.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroSistemBilgi);
            this.flowLayoutPanel1.Controls.Add(this.metroButton2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(587, 263);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // metroSistemBilgi
            // 
            this.metroSistemBilgi.AccessibleName = "";
            this.metroSistemBilgi.BackColor = System.Drawing.Color.White;
            this.metroSistemBilgi.FontSizeW = 0F;
            this.metroSistemBilgi.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroSistemBilgi.Location = new System.Drawing.Point(3, 3);
            this.metroSistemBilgi.Name = "metroSistemBilgi";
            this.metroSistemBilgi.Size = new System.Drawing.Size(188, 73);
            this.metroSistemBilgi.TabIndex = 13;
            this.metroSistemBilgi.TabStop = false;
            this.metroSistemBilgi.Tag = "0";
            this.metroSistemBilgi.Text = "SİSTEM BİLGİ RAPORU";
            this.metroSistemBilgi.UseCustomBackColor = true;
            this.metroSistemBilgi.UseSelectable = true;
            this.metroSistemBilgi.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.AccessibleName = "";
            this.metroButton2.BackColor = System.Drawing.Color.White;
            this.metroButton2.FontSizeW = 0F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton2.Location = new System.Drawing.Point(197, 3);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(188, 73);
            this.metroButton2.TabIndex = 18;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "4";
            this.metroButton2.Text = "FİŞ TOPLAMLARI";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Visible = false;
            this.metroButton2.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroTabPage1
            // 
            this.metroTabPage1.Controls.Add(this.flowLayoutPanel2);
            this.metroTabPage1.HorizontalScrollbarBarColor = true;
            this.metroTabPage1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.HorizontalScrollbarSize = 0;
            this.metroTabPage1.Location = new System.Drawing.Point(4, 38);
            this.metroTabPage1.Name = "metroTabPage1";
            this.metroTabPage1.Size = new System.Drawing.Size(587, 263);
            this.metroTabPage1.TabIndex = 5;
            this.metroTabPage1.Text = "Ayar";
            this.metroTabPage1.VerticalScrollbarBarColor = true;
            this.metroTabPage1.VerticalScrollbarHighlightOnWheel = false;
            this.metroTabPage1.VerticalScrollbarSize = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel2.Controls.Add(this.metroButton3);
            this.flowLayoutPanel2.Controls.Add(this.metroButton4);
            this.flowLayoutPanel2.Controls.Add(this.metroButton1);
            this.flowLayoutPanel2.Controls.Add(this.metroButton5);
            this.flowLayoutPanel2.Controls.Add(this.metroButton6);
            this.flowLayoutPanel2.Controls.Add(this.metroYazarkasaDevreDisi);
            this.flowLayoutPanel2.Controls.Add(this.metroButton7);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(587, 263);
            this.flowLayoutPanel2.TabIndex = 15;
            // 
            // metroButton3
            // 
            this.metroButton3.AccessibleName = "";
            this.metroButton3.BackColor = System.Drawing.Color.White;
            this.metroButton3.FontSizeW = 0F;
            this.metroButton3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton3.Location = new System.Drawing.Point(3, 3);
            this.metroButton3.Name = "metroButton3";
            this.metroButton3.Size = new System.Drawing.Size(188, 73);
            this.metroButton3.TabIndex = 14;
            this.metroButton3.TabStop = false;
            this.metroButton3.Tag = "1";
            this.metroButton3.Text = "KASA DURUM SORGULA";
            this.metroButton3.UseCustomBackColor = true;
            this.metroButton3.UseSelectable = true;
            this.metroButton3.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroButton4
            // 
            this.metroButton4.AccessibleName = "";
            this.metroButton4.BackColor = System.Drawing.Color.White;
            this.metroButton4.FontSizeW = 0F;
            this.metroButton4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton4.Location = new System.Drawing.Point(197, 3);
            this.metroButton4.Name = "metroButton4";
            this.metroButton4.Size = new System.Drawing.Size(188, 73);
            this.metroButton4.TabIndex = 15;
            this.metroButton4.TabStop = false;
            this.metroButton4.Tag = "2";
            this.metroButton4.Text = "İŞLEME DEVAM ET";
            this.metroButton4.UseCustomBackColor = true;
            this.metroButton4.UseSelectable = true;
            this.metroButton4.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.AccessibleName = "";
            this.metroButton1.BackColor = System.Drawing.Color.White;
            this.metroButton1.FontSizeW = 0F;
            this.metroButton1.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton1.Location = new System.Drawing.Point(391, 3);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(188, 73);
            this.metroButton1.TabIndex = 16;
            this.metroButton1.TabStop = false;
            this.metroButton1.Tag = "3";
            this.metroButton1.Text = "CİHAZ EŞLEŞTİR";
            this.metroButton1.UseCustomBackColor = true;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Visible = false;
            this.metroButton1.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.AccessibleName = "";
            this.metroButton5.BackColor = System.Drawing.Color.White;
            this.metroButton5.FontSizeW = 0F;
            this.metroButton5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton5.Location = new System.Drawing.Point(3, 82);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(188, 73);
            this.metroButton5.TabIndex = 17;
            this.metroButton5.TabStop = false;
            this.metroButton5.Tag = "5";
            this.metroButton5.Text = "PARA KASASI AÇ";
            this.metroButton5.UseCustomBackColor = true;
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroButton6
            // 
            this.metroButton6.AccessibleDescription = "NULL";
            this.metroButton6.AccessibleName = "";
            this.metroButton6.BackColor = System.Drawing.Color.White;
            this.metroButton6.FontSizeW = 0F;
            this.metroButton6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton6.Location = new System.Drawing.Point(197, 82);
            this.metroButton6.Name = "metroButton6";
            this.metroButton6.Size = new System.Drawing.Size(188, 73);
            this.metroButton6.TabIndex = 18;
            this.metroButton6.TabStop = false;
            this.metroButton6.Tag = "6";
            this.metroButton6.Text = "OTOMATİK PARA KASASI AÇ";
            this.metroButton6.UseCustomBackColor = true;
            this.metroButton6.UseSelectable = true;
            this.metroButton6.Click += new System.EventHandler(this.metroSistemBilgi_Click);
            // 
            // metroYazarkasaDevreDisi
            // 
            this.metroYazarkasaDevreDisi.AccessibleDescription = "NULL";
            this.metroYazarkasaDevreDisi.AccessibleName = "";
            this.metroYazarkasaDevreDisi.BackColor = System.Drawing.Color.White;
            this.metroYazarkasaDevreDisi.FontSizeW = 0F;
            this.metroYazarkasaDevreDisi.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroYazarkasaDevreDisi.Location = new System.Drawing.Point(391, 82);
            this.metroYazarkasaDevreDisi.Name = "metroYazarkasaDevreDisi";
            this.metroYazarkasaDevreDisi.Size = new System.Drawing.Size(188, 73);
            this.metroYazarkasaDevreDisi.TabIndex = 19;
            this.metroYazarkasaDevreDisi.TabStop = false;
            this.metroYazarkasaDevreDisi.Tag = "7";
            this.metroYazarkasaDevreDisi.Text = "YAZARKASA DEVRE DIŞI";
            this.metroYazarkasaDevreDisi.UseCustomBackColor = true;
            this.metroYazarkasaDevreDisi.UseSelectable = true;
            this.metroYazarkasaDevreDisi.Click += new System.EventHandler(this.metroYazarkasaDevreDisi_Click);
            // 
            // metroButton7
            // 
            this.metroButton7.AccessibleName = "";
            this.metroButton7.BackColor = System.Drawing.Color.White;
            this.metroButton7.FontSizeW = 0F;
            this.metroButton7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton7.Location = new System.Drawing.Point(3, 161);
            this.metroButton7.Name = "metroButton7";
            this.metroButton7.Size = new System.Drawing.Size(188, 73);
            this.metroButton7.TabIndex = 20;
            this.metroButton7.TabStop = false;
            this.metroButton7.Tag = "1";
            this.metroButton7.Text = "SON FİŞ JSON KOPYALA";
            this.metroButton7.UseCustomBackColor = true;
            this.metroButton7.UseSelectable = true;
            this.metroButton7.Click += new System.EventHandler(this.metroButton7_Click);
            // 
            // OtherMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 385);
            this.Controls.Add(this.metroTabControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OtherMenu";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Yazarkasa menü";
            this.metroTabControl2.ResumeLayout(false);
            this.metroFiyatlarSekme.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.metroTabPage1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTabControl metroTabControl2;
        private MetroFramework.Controls.MetroTabPage metroFiyatlarSekme;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroButton metroSistemBilgi;
        private MetroFramework.Controls.MetroTabPage metroTabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroButton metroButton3;
        private MetroFramework.Controls.MetroButton metroButton4;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton6;
        private MetroFramework.Controls.MetroButton metroYazarkasaDevreDisi;
        private MetroFramework.Controls.MetroButton metroButton7;
    }
}
