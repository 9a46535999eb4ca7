using MetroFramework.Controls;

namespace DordaRen.Akaryakit
{
    partial class frmAkaryakit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAkaryakit));
            this.metroAktarimBaslat = new MetroFramework.Controls.MetroButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lstLutfenBekleyin = new MetroFramework.Controls.MetroLabel();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.lbSayac = new MetroFramework.Controls.MetroLabel();
            this.timerAktarim = new System.Windows.Forms.Timer(this.components);
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroDosyaYolu = new MetroFramework.Controls.MetroLabel();
            this.notifyAktarim = new System.Windows.Forms.NotifyIcon(this.components);
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroAktarimBaslat
            // 
            this.metroAktarimBaslat.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroAktarimBaslat.BackColor = System.Drawing.Color.Honeydew;
            this.metroAktarimBaslat.FontSizeW = 0F;
            this.metroAktarimBaslat.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroAktarimBaslat.Location = new System.Drawing.Point(364, 111);
            this.metroAktarimBaslat.Name = "metroAktarimBaslat";
            this.metroAktarimBaslat.Size = new System.Drawing.Size(99, 30);
            this.metroAktarimBaslat.TabIndex = 46;
            this.metroAktarimBaslat.TabStop = false;
            this.metroAktarimBaslat.Tag = "F5";
            this.metroAktarimBaslat.Text = "Aktarım Başlat";
            this.metroAktarimBaslat.UseCustomBackColor = true;
            this.metroAktarimBaslat.UseSelectable = true;
            this.metroAktarimBaslat.Click += new System.EventHandler(this.metroAktarimBaslat_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lstLutfenBekleyin);
            this.groupBox2.Controls.Add(this.lstLog);
            this.groupBox2.Location = new System.Drawing.Point(7, 60);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 182);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            // 
            // lstLutfenBekleyin
            // 
            this.lstLutfenBekleyin.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lstLutfenBekleyin.FontSizeW = 30F;
            this.lstLutfenBekleyin.Location = new System.Drawing.Point(6, 100);
            this.lstLutfenBekleyin.Name = "lstLutfenBekleyin";
            this.lstLutfenBekleyin.Size = new System.Drawing.Size(342, 44);
            this.lstLutfenBekleyin.TabIndex = 48;
            this.lstLutfenBekleyin.Text = "Lütfen bekleyiniz...";
            this.lstLutfenBekleyin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lstLutfenBekleyin.Visible = false;
            // 
            // lstLog
            // 
            this.lstLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(3, 16);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(348, 163);
            this.lstLog.TabIndex = 49;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(367, 60);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(96, 19);
            this.metroLabel2.TabIndex = 48;
            this.metroLabel2.Text = "Kalan Zaman : ";
            // 
            // lbSayac
            // 
            this.lbSayac.BackColor = System.Drawing.Color.White;
            this.lbSayac.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbSayac.FontSizeW = 20F;
            this.lbSayac.ForeColor = System.Drawing.Color.Red;
            this.lbSayac.Location = new System.Drawing.Point(367, 79);
            this.lbSayac.Name = "lbSayac";
            this.lbSayac.Size = new System.Drawing.Size(92, 29);
            this.lbSayac.TabIndex = 49;
            this.lbSayac.Text = "0:00";
            this.lbSayac.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbSayac.UseCustomForeColor = true;
            // 
            // timerAktarim
            // 
            this.timerAktarim.Enabled = true;
            this.timerAktarim.Interval = 1000;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(7, 245);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(84, 19);
            this.metroLabel1.TabIndex = 48;
            this.metroLabel1.Text = "Dosya Yolu : ";
            this.metroLabel1.Click += new System.EventHandler(this.metroDosyaYolu_Click);
            // 
            // metroDosyaYolu
            // 
            this.metroDosyaYolu.AutoSize = true;
            this.metroDosyaYolu.FontSizeW = 8F;
            this.metroDosyaYolu.Location = new System.Drawing.Point(87, 245);
            this.metroDosyaYolu.Name = "metroDosyaYolu";
            this.metroDosyaYolu.Size = new System.Drawing.Size(0, 0);
            this.metroDosyaYolu.TabIndex = 48;
            this.metroDosyaYolu.Click += new System.EventHandler(this.metroDosyaYolu_Click);
            // 
            // notifyAktarim
            // 
            this.notifyAktarim.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyAktarim.Icon")));
            this.notifyAktarim.Text = "notifyIcon1";
            this.notifyAktarim.Visible = true;
            this.notifyAktarim.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyAktarim_MouseDoubleClick);
            // 
            // frmAkaryakit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 277);
            this.Controls.Add(this.metroDosyaYolu);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.lbSayac);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.metroAktarimBaslat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAkaryakit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Akaryakıt Aktarım";
            this.Resize += new System.EventHandler(this.frmAkaryakit_Resize);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroButton metroAktarimBaslat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox lstLog;
        private MetroLabel metroLabel2;
        private MetroLabel lbSayac;
        private System.Windows.Forms.Timer timerAktarim;
        private MetroLabel lstLutfenBekleyin;
        private MetroLabel metroLabel1;
        private MetroLabel metroDosyaYolu;
        private System.Windows.Forms.NotifyIcon notifyAktarim;
    }
}
