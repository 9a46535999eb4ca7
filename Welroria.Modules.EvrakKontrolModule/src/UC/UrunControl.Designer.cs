namespace Welroria.Modules.EvrakKontrolModule.UC
{
    partial class UrunControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunControl));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblUrunAdi = new System.Windows.Forms.Label();
            this.lblAdet = new System.Windows.Forms.Label();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.lblBarkod = new System.Windows.Forms.Label();
            this.lblTartiliMiktar = new System.Windows.Forms.Label();
            this.lblKalanMiktar = new System.Windows.Forms.Label();
            this.chkKontrol = new MetroFramework.Controls.MetroToggle();
            this.lblSira = new System.Windows.Forms.Label();
            this.btnSeriNo = new System.Windows.Forms.Button();
            this.btnManuelOnay = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Welroria.Modules.EvrakKontrolModule.Properties.Resources.ed0a79bd9febd2c576ddf76e3b47189b_tazga_dpc_1703_8_intel_j1900_8gb_ram_120gb_ssd_17_pos_pc_2;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 136);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblUrunAdi
            // 
            this.lblUrunAdi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUrunAdi.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUrunAdi.ForeColor = System.Drawing.Color.White;
            this.lblUrunAdi.Location = new System.Drawing.Point(154, 13);
            this.lblUrunAdi.Name = "lblUrunAdi";
            this.lblUrunAdi.Size = new System.Drawing.Size(438, 39);
            this.lblUrunAdi.TabIndex = 1;
            this.lblUrunAdi.Text = "TAZGA DPC-1808 ÇİFT EKRANLI CELERON J1900 4 GB 64 GB SSD";
            this.lblUrunAdi.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblAdet
            // 
            this.lblAdet.Font = new System.Drawing.Font("Calibri", 25F);
            this.lblAdet.ForeColor = System.Drawing.Color.White;
            this.lblAdet.Location = new System.Drawing.Point(416, 40);
            this.lblAdet.Name = "lblAdet";
            this.lblAdet.Size = new System.Drawing.Size(176, 41);
            this.lblAdet.TabIndex = 1;
            this.lblAdet.Text = "1000/1200";
            this.lblAdet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAdet.TextChanged += new System.EventHandler(this.lblAdet_TextChanged);
            this.lblAdet.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblAciklama
            // 
            this.lblAciklama.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAciklama.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAciklama.ForeColor = System.Drawing.Color.White;
            this.lblAciklama.Location = new System.Drawing.Point(154, 81);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(438, 36);
            this.lblAciklama.TabIndex = 1;
            this.lblAciklama.Text = resources.GetString("lblAciklama.Text");
            this.lblAciklama.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblBarkod
            // 
            this.lblBarkod.AutoSize = true;
            this.lblBarkod.Font = new System.Drawing.Font("Calibri", 18F);
            this.lblBarkod.ForeColor = System.Drawing.Color.White;
            this.lblBarkod.Location = new System.Drawing.Point(153, 52);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(169, 29);
            this.lblBarkod.TabIndex = 1;
            this.lblBarkod.Text = "1234578691011";
            this.lblBarkod.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblTartiliMiktar
            // 
            this.lblTartiliMiktar.AutoSize = true;
            this.lblTartiliMiktar.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblTartiliMiktar.ForeColor = System.Drawing.Color.White;
            this.lblTartiliMiktar.Location = new System.Drawing.Point(355, 52);
            this.lblTartiliMiktar.Name = "lblTartiliMiktar";
            this.lblTartiliMiktar.Size = new System.Drawing.Size(0, 24);
            this.lblTartiliMiktar.TabIndex = 1;
            this.lblTartiliMiktar.Click += new System.EventHandler(this.UrunControl_Click);
            // 
            // lblKalanMiktar
            // 
            this.lblKalanMiktar.Font = new System.Drawing.Font("Calibri", 15F);
            this.lblKalanMiktar.ForeColor = System.Drawing.Color.White;
            this.lblKalanMiktar.Location = new System.Drawing.Point(437, 122);
            this.lblKalanMiktar.Name = "lblKalanMiktar";
            this.lblKalanMiktar.Size = new System.Drawing.Size(155, 24);
            this.lblKalanMiktar.TabIndex = 2;
            this.lblKalanMiktar.Text = "1/100";
            this.lblKalanMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkKontrol
            // 
            this.chkKontrol.BackColor = System.Drawing.Color.Transparent;
            this.chkKontrol.DisplayStatus = false;
            this.chkKontrol.Location = new System.Drawing.Point(158, 120);
            this.chkKontrol.Name = "chkKontrol";
            this.chkKontrol.Size = new System.Drawing.Size(71, 19);
            this.chkKontrol.TabIndex = 38;
            this.chkKontrol.Text = "Off";
            this.chkKontrol.UseCustomBackColor = true;
            this.chkKontrol.UseSelectable = true;
            this.chkKontrol.UseStyleColors = true;
            // 
            // lblSira
            // 
            this.lblSira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSira.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSira.ForeColor = System.Drawing.Color.White;
            this.lblSira.Location = new System.Drawing.Point(437, 0);
            this.lblSira.Name = "lblSira";
            this.lblSira.Size = new System.Drawing.Size(155, 13);
            this.lblSira.TabIndex = 2;
            this.lblSira.Text = "1/100";
            this.lblSira.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSeriNo
            // 
            this.btnSeriNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeriNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSeriNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeriNo.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnSeriNo.ForeColor = System.Drawing.Color.White;
            this.btnSeriNo.Location = new System.Drawing.Point(250, 120);
            this.btnSeriNo.Name = "btnSeriNo";
            this.btnSeriNo.Size = new System.Drawing.Size(227, 26);
            this.btnSeriNo.TabIndex = 39;
            this.btnSeriNo.Text = "SERİ NO ";
            this.btnSeriNo.UseVisualStyleBackColor = true;
            this.btnSeriNo.Click += new System.EventHandler(this.btnSeriNo_Click);
            // 
            // btnManuelOnay
            // 
            this.btnManuelOnay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManuelOnay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnManuelOnay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManuelOnay.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnManuelOnay.ForeColor = System.Drawing.Color.White;
            this.btnManuelOnay.Location = new System.Drawing.Point(2, 120);
            this.btnManuelOnay.Name = "btnManuelOnay";
            this.btnManuelOnay.Size = new System.Drawing.Size(150, 26);
            this.btnManuelOnay.TabIndex = 40;
            this.btnManuelOnay.Text = "MANUEL ONAY";
            this.btnManuelOnay.UseVisualStyleBackColor = true;
            this.btnManuelOnay.Click += new System.EventHandler(this.btnManuelOnay_Click);
            // 
            // UrunControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.Controls.Add(this.btnManuelOnay);
            this.Controls.Add(this.btnSeriNo);
            this.Controls.Add(this.chkKontrol);
            this.Controls.Add(this.lblSira);
            this.Controls.Add(this.lblKalanMiktar);
            this.Controls.Add(this.lblBarkod);
            this.Controls.Add(this.lblTartiliMiktar);
            this.Controls.Add(this.lblAdet);
            this.Controls.Add(this.lblAciklama);
            this.Controls.Add(this.lblUrunAdi);
            this.Controls.Add(this.pictureBox1);
            this.Name = "UrunControl";
            this.Size = new System.Drawing.Size(592, 146);
            this.Click += new System.EventHandler(this.UrunControl_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblUrunAdi;
        private System.Windows.Forms.Label lblAdet;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.Label lblBarkod;
        private System.Windows.Forms.Label lblTartiliMiktar;
        private System.Windows.Forms.Label lblKalanMiktar;
        private MetroFramework.Controls.MetroToggle chkKontrol;
        private System.Windows.Forms.Label lblSira;
        private System.Windows.Forms.Button btnSeriNo;
        private System.Windows.Forms.Button btnManuelOnay;
    }
}
