namespace Welroria.Modules.CustomerModule
{
    partial class CariKartBirlestirme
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
            this.metroEskiCariKod = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroBirlesecekCariKod = new MetroFramework.Controls.MetroTextBox();
            this.metroMesaj = new MetroFramework.Controls.MetroLabel();
            this.metroBirlestir = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.Location = new System.Drawing.Point(7, 60);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(200, 25);
            this.metroLabel1.TabIndex = 10;
            // 
            // metroEskiCariKod
            // 
            this.metroEskiCariKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroEskiCariKod.Location = new System.Drawing.Point(213, 60);
            this.metroEskiCariKod.Name = "metroEskiCariKod";
            this.metroEskiCariKod.Size = new System.Drawing.Size(231, 30);
            this.metroEskiCariKod.TabIndex = 0;
            this.metroEskiCariKod.UseSelectable = true;
            this.metroEskiCariKod.DoubleClick += new System.EventHandler(this.metroCariKod_DoubleClick);
            this.metroEskiCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroCariKod_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.Location = new System.Drawing.Point(7, 96);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(200, 25);
            this.metroLabel2.TabIndex = 10;
            // 
            // metroBirlesecekCariKod
            // 
            this.metroBirlesecekCariKod.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBirlesecekCariKod.Location = new System.Drawing.Point(213, 96);
            this.metroBirlesecekCariKod.Name = "metroBirlesecekCariKod";
            this.metroBirlesecekCariKod.Size = new System.Drawing.Size(231, 30);
            this.metroBirlesecekCariKod.TabIndex = 1;
            this.metroBirlesecekCariKod.UseSelectable = true;
            this.metroBirlesecekCariKod.DoubleClick += new System.EventHandler(this.metroCariKod_DoubleClick);
            this.metroBirlesecekCariKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.metroCariKod_KeyDown);
            // 
            // metroMesaj
            // 
            this.metroMesaj.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroMesaj.Location = new System.Drawing.Point(7, 132);
            this.metroMesaj.Name = "metroMesaj";
            this.metroMesaj.Size = new System.Drawing.Size(437, 50);
            this.metroMesaj.TabIndex = 10;
            this.metroMesaj.WrapToLine = true;
            // 
            // metroBirlestir
            // 
            this.metroBirlestir.BackColor = System.Drawing.Color.White;
            this.metroBirlestir.Location = new System.Drawing.Point(7, 188);
            this.metroBirlestir.Name = "metroBirlestir";
            this.metroBirlestir.Size = new System.Drawing.Size(437, 46);
            this.metroBirlestir.TabIndex = 5;
            this.metroBirlestir.TabStop = false;
            this.metroBirlestir.Text = "BİRLEŞTİR";
            this.metroBirlestir.UseCustomBackColor = true;
            this.metroBirlestir.UseSelectable = true;
            this.metroBirlestir.Click += new System.EventHandler(this.metroBirlestir_Click);
            // 
            // CariKartBirlestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(451, 244);
            this.Controls.Add(this.metroBirlestir);
            this.Controls.Add(this.metroMesaj);
            this.Controls.Add(this.metroBirlesecekCariKod);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroEskiCariKod);
            this.Controls.Add(this.metroLabel1);
            this.Name = "CariKartBirlestirme";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Cari birleştirme";
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox metroEskiCariKod;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroBirlesecekCariKod;
        private MetroFramework.Controls.MetroLabel metroMesaj;
        private MetroFramework.Controls.MetroButton metroBirlestir;
    }
}
