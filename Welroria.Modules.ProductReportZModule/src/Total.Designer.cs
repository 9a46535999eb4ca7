namespace Welroria.Modules.ProductReportZModule
{
    partial class Total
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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroToplamSatirSayisi = new MetroFramework.Controls.MetroLabel();
            this.metroToplamCiro = new MetroFramework.Controls.MetroLabel();
            this.metroIadeDahilKar = new MetroFramework.Controls.MetroLabel();
            this.metroToplamKar = new MetroFramework.Controls.MetroLabel();
            this.metroToplamKarYuzdesi = new MetroFramework.Controls.MetroLabel();
            this.metroSatisMaliyet = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroNetCiro = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroVergi = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroStokDegeri = new MetroFramework.Controls.MetroLabel();
            this.lblGiderDeger = new MetroFramework.Controls.MetroLabel();
            this.metroGiderDegeri = new MetroFramework.Controls.MetroLabel();
            this.metroAlimDeger = new MetroFramework.Controls.MetroLabel();
            this.lblAlimDeger = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.AccessibleName = "NULL";
            this.metroLabel1.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(4, 4);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(112, 32);
            this.metroLabel1.TabIndex = 20;
            this.metroLabel1.Text = "Ürün Sayısı";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.AccessibleName = "NULL";
            this.metroLabel3.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel3.FontSizeW = 18F;
            this.metroLabel3.Location = new System.Drawing.Point(122, 4);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(189, 32);
            this.metroLabel3.TabIndex = 21;
            this.metroLabel3.Text = "Brüt Ciro";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.AccessibleName = "NULL";
            this.metroLabel6.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel6.FontSizeW = 18F;
            this.metroLabel6.Location = new System.Drawing.Point(499, 4);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(186, 32);
            this.metroLabel6.TabIndex = 22;
            this.metroLabel6.Text = "Net Kar(İade dahil)";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.AccessibleName = "NULL";
            this.metroLabel2.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel2.FontSizeW = 18F;
            this.metroLabel2.Location = new System.Drawing.Point(307, 4);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(186, 32);
            this.metroLabel2.TabIndex = 23;
            this.metroLabel2.Text = "Brüt Kar";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.AccessibleName = "NULL";
            this.metroLabel4.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel4.FontSizeW = 18F;
            this.metroLabel4.Location = new System.Drawing.Point(691, 4);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(130, 32);
            this.metroLabel4.TabIndex = 24;
            this.metroLabel4.Text = "Kar Yüzdesi";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamSatirSayisi
            // 
            this.metroToplamSatirSayisi.AccessibleDescription = "NULL";
            this.metroToplamSatirSayisi.AccessibleName = "NULL";
            this.metroToplamSatirSayisi.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroToplamSatirSayisi.FontSizeW = 30F;
            this.metroToplamSatirSayisi.Location = new System.Drawing.Point(4, 36);
            this.metroToplamSatirSayisi.Name = "metroToplamSatirSayisi";
            this.metroToplamSatirSayisi.Size = new System.Drawing.Size(112, 40);
            this.metroToplamSatirSayisi.TabIndex = 25;
            this.metroToplamSatirSayisi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroToplamCiro
            // 
            this.metroToplamCiro.AccessibleDescription = "NULL";
            this.metroToplamCiro.AccessibleName = "NULL";
            this.metroToplamCiro.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroToplamCiro.FontSizeW = 30F;
            this.metroToplamCiro.Location = new System.Drawing.Point(122, 36);
            this.metroToplamCiro.Name = "metroToplamCiro";
            this.metroToplamCiro.Size = new System.Drawing.Size(189, 40);
            this.metroToplamCiro.TabIndex = 26;
            this.metroToplamCiro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroIadeDahilKar
            // 
            this.metroIadeDahilKar.AccessibleDescription = "NULL";
            this.metroIadeDahilKar.AccessibleName = "NULL";
            this.metroIadeDahilKar.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroIadeDahilKar.FontSizeW = 30F;
            this.metroIadeDahilKar.Location = new System.Drawing.Point(499, 36);
            this.metroIadeDahilKar.Name = "metroIadeDahilKar";
            this.metroIadeDahilKar.Size = new System.Drawing.Size(186, 40);
            this.metroIadeDahilKar.TabIndex = 27;
            this.metroIadeDahilKar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamKar
            // 
            this.metroToplamKar.AccessibleDescription = "NULL";
            this.metroToplamKar.AccessibleName = "NULL";
            this.metroToplamKar.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroToplamKar.FontSizeW = 30F;
            this.metroToplamKar.Location = new System.Drawing.Point(307, 36);
            this.metroToplamKar.Name = "metroToplamKar";
            this.metroToplamKar.Size = new System.Drawing.Size(186, 40);
            this.metroToplamKar.TabIndex = 28;
            this.metroToplamKar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplamKarYuzdesi
            // 
            this.metroToplamKarYuzdesi.AccessibleDescription = "NULL";
            this.metroToplamKarYuzdesi.AccessibleName = "NULL";
            this.metroToplamKarYuzdesi.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroToplamKarYuzdesi.FontSizeW = 30F;
            this.metroToplamKarYuzdesi.Location = new System.Drawing.Point(691, 36);
            this.metroToplamKarYuzdesi.Name = "metroToplamKarYuzdesi";
            this.metroToplamKarYuzdesi.Size = new System.Drawing.Size(130, 40);
            this.metroToplamKarYuzdesi.TabIndex = 29;
            this.metroToplamKarYuzdesi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroSatisMaliyet
            // 
            this.metroSatisMaliyet.AccessibleDescription = "NULL";
            this.metroSatisMaliyet.AccessibleName = "NULL";
            this.metroSatisMaliyet.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroSatisMaliyet.FontSizeW = 30F;
            this.metroSatisMaliyet.Location = new System.Drawing.Point(827, 36);
            this.metroSatisMaliyet.Name = "metroSatisMaliyet";
            this.metroSatisMaliyet.Size = new System.Drawing.Size(187, 40);
            this.metroSatisMaliyet.TabIndex = 29;
            this.metroSatisMaliyet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.AccessibleName = "NULL";
            this.metroLabel7.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel7.FontSizeW = 18F;
            this.metroLabel7.Location = new System.Drawing.Point(827, 4);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(179, 32);
            this.metroLabel7.TabIndex = 24;
            this.metroLabel7.Text = "Ciro Maliyeti";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroNetCiro
            // 
            this.metroNetCiro.AccessibleDescription = "NULL";
            this.metroNetCiro.AccessibleName = "NULL";
            this.metroNetCiro.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroNetCiro.FontSizeW = 30F;
            this.metroNetCiro.Location = new System.Drawing.Point(1020, 36);
            this.metroNetCiro.Name = "metroNetCiro";
            this.metroNetCiro.Size = new System.Drawing.Size(187, 40);
            this.metroNetCiro.TabIndex = 29;
            this.metroNetCiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.AccessibleName = "NULL";
            this.metroLabel8.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel8.FontSizeW = 18F;
            this.metroLabel8.Location = new System.Drawing.Point(1020, 4);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(179, 32);
            this.metroLabel8.TabIndex = 24;
            this.metroLabel8.Text = "Net Ciro";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.AccessibleName = "NULL";
            this.metroLabel5.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel5.FontSizeW = 18F;
            this.metroLabel5.Location = new System.Drawing.Point(1213, 4);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(179, 32);
            this.metroLabel5.TabIndex = 30;
            this.metroLabel5.Text = "Vergi";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroVergi
            // 
            this.metroVergi.AccessibleDescription = "NULL";
            this.metroVergi.AccessibleName = "NULL";
            this.metroVergi.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroVergi.FontSizeW = 30F;
            this.metroVergi.Location = new System.Drawing.Point(1213, 36);
            this.metroVergi.Name = "metroVergi";
            this.metroVergi.Size = new System.Drawing.Size(187, 40);
            this.metroVergi.TabIndex = 31;
            this.metroVergi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.AccessibleName = "NULL";
            this.metroLabel9.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroLabel9.FontSizeW = 18F;
            this.metroLabel9.Location = new System.Drawing.Point(1419, 4);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(202, 32);
            this.metroLabel9.TabIndex = 32;
            this.metroLabel9.Text = "Stok değeri";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroStokDegeri
            // 
            this.metroStokDegeri.AccessibleDescription = "NULL";
            this.metroStokDegeri.AccessibleName = "NULL";
            this.metroStokDegeri.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroStokDegeri.FontSizeW = 30F;
            this.metroStokDegeri.Location = new System.Drawing.Point(1419, 36);
            this.metroStokDegeri.Name = "metroStokDegeri";
            this.metroStokDegeri.Size = new System.Drawing.Size(202, 40);
            this.metroStokDegeri.TabIndex = 33;
            this.metroStokDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGiderDeger
            // 
            this.lblGiderDeger.AccessibleDescription = "NULL";
            this.lblGiderDeger.AccessibleName = "NULL";
            this.lblGiderDeger.FontSize = (MetroFramework.MetroLabelSize)3;
            this.lblGiderDeger.FontSizeW = 18F;
            this.lblGiderDeger.Location = new System.Drawing.Point(1627, 4);
            this.lblGiderDeger.Name = "lblGiderDeger";
            this.lblGiderDeger.Size = new System.Drawing.Size(179, 32);
            this.lblGiderDeger.TabIndex = 34;
            this.lblGiderDeger.Text = "Gider değeri";
            this.lblGiderDeger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroGiderDegeri
            // 
            this.metroGiderDegeri.AccessibleDescription = "NULL";
            this.metroGiderDegeri.AccessibleName = "NULL";
            this.metroGiderDegeri.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroGiderDegeri.FontSizeW = 30F;
            this.metroGiderDegeri.Location = new System.Drawing.Point(1627, 36);
            this.metroGiderDegeri.Name = "metroGiderDegeri";
            this.metroGiderDegeri.Size = new System.Drawing.Size(187, 40);
            this.metroGiderDegeri.TabIndex = 35;
            this.metroGiderDegeri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroAlimDeger
            // 
            this.metroAlimDeger.AccessibleDescription = "NULL";
            this.metroAlimDeger.AccessibleName = "NULL";
            this.metroAlimDeger.FontSize = (MetroFramework.MetroLabelSize)3;
            this.metroAlimDeger.FontSizeW = 30F;
            this.metroAlimDeger.Location = new System.Drawing.Point(1820, 36);
            this.metroAlimDeger.Name = "metroAlimDeger";
            this.metroAlimDeger.Size = new System.Drawing.Size(187, 40);
            this.metroAlimDeger.TabIndex = 35;
            this.metroAlimDeger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAlimDeger
            // 
            this.lblAlimDeger.AccessibleDescription = "NULL";
            this.lblAlimDeger.AccessibleName = "NULL";
            this.lblAlimDeger.FontSize = (MetroFramework.MetroLabelSize)3;
            this.lblAlimDeger.FontSizeW = 18F;
            this.lblAlimDeger.Location = new System.Drawing.Point(1820, 4);
            this.lblAlimDeger.Name = "lblAlimDeger";
            this.lblAlimDeger.Size = new System.Drawing.Size(179, 32);
            this.lblAlimDeger.TabIndex = 34;
            this.lblAlimDeger.Text = "Alım Değeri";
            this.lblAlimDeger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Total
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblAlimDeger);
            this.Controls.Add(this.lblGiderDeger);
            this.Controls.Add(this.metroAlimDeger);
            this.Controls.Add(this.metroGiderDegeri);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroStokDegeri);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroVergi);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.metroToplamSatirSayisi);
            this.Controls.Add(this.metroToplamCiro);
            this.Controls.Add(this.metroIadeDahilKar);
            this.Controls.Add(this.metroToplamKar);
            this.Controls.Add(this.metroNetCiro);
            this.Controls.Add(this.metroSatisMaliyet);
            this.Controls.Add(this.metroToplamKarYuzdesi);
            this.Name = "Total";
            this.Size = new System.Drawing.Size(2335, 88);
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroToplamSatirSayisi;
        private MetroFramework.Controls.MetroLabel metroToplamCiro;
        private MetroFramework.Controls.MetroLabel metroIadeDahilKar;
        private MetroFramework.Controls.MetroLabel metroToplamKar;
        private MetroFramework.Controls.MetroLabel metroToplamKarYuzdesi;
        private MetroFramework.Controls.MetroLabel metroSatisMaliyet;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroNetCiro;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroVergi;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroStokDegeri;
        private MetroFramework.Controls.MetroLabel lblGiderDeger;
        private MetroFramework.Controls.MetroLabel metroGiderDegeri;
        private MetroFramework.Controls.MetroLabel metroAlimDeger;
        private MetroFramework.Controls.MetroLabel lblAlimDeger;
    }
}
