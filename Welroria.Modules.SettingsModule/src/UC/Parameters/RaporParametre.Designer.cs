namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class RaporParametre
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaporParametre));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.toggleParameters13 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters9 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters45 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters13);
            this.flowLayoutPanel1.Controls.Add(this.textParameters9);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters45);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(554, 456);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(543, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "RAPOR PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleParameters13
            // 
            this.toggleParameters13.BackColor = System.Drawing.Color.White;
            this.toggleParameters13.DisplayName = "Ekstre alındığında tarih ile sınırla.";
            this.toggleParameters13.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters13.Location = new System.Drawing.Point(3, 36);
            this.toggleParameters13.Name = "toggleParameters13";
            this.toggleParameters13.ParameterName = "CustomerMovementFilterReportDateEnabled";
            this.toggleParameters13.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters13.TabIndex = 60;
            this.toggleParameters13.Value = false;
            // 
            // textParameters9
            // 
            this.textParameters9.APropertyDisplayName = "Ekstre alındığında varsayılan olarak taranacak gün sayısı : ";
            this.textParameters9.APropertyParameterDescription = resources.GetString("textParameters9.APropertyParameterDescription");
            this.textParameters9.APropertyParameterName = "CustomerMovementReportFilterDateDay";
            this.textParameters9.BackColor = System.Drawing.Color.White;
            this.textParameters9.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters9.Location = new System.Drawing.Point(3, 80);
            this.textParameters9.Name = "textParameters9";
            this.textParameters9.Size = new System.Drawing.Size(543, 36);
            this.textParameters9.TabIndex = 73;
            this.textParameters9.Value = "0";
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Varsayılan tarih filtreleme türü : ";
            this.textParameters1.APropertyParameterDescription = "2 : Evrak tarihi, 1:Kontrol tarihi, 0:Kayıt tarihi";
            this.textParameters1.APropertyParameterName = "ReportsFilterDateType";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 122);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(543, 36);
            this.textParameters1.TabIndex = 74;
            this.textParameters1.Value = "0";
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "Z raporu depo filtresi depo stok göster";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 164);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "ZRaporuDepoFiltresiDepoStokGoster";
            this.toggleParameters1.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters1.TabIndex = 75;
            this.toggleParameters1.Value = false;
            // 
            // toggleParameters45
            // 
            this.toggleParameters45.BackColor = System.Drawing.Color.White;
            this.toggleParameters45.DisplayName = "Kullanıcı kendi gün sonu raporunu görsün";
            this.toggleParameters45.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters45.Location = new System.Drawing.Point(3, 208);
            this.toggleParameters45.Name = "toggleParameters45";
            this.toggleParameters45.ParameterName = "KullaniciKendiGunSonuRaporunuAlsin";
            this.toggleParameters45.Size = new System.Drawing.Size(543, 38);
            this.toggleParameters45.TabIndex = 128;
            this.toggleParameters45.Value = false;
            // 
            // RaporParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "RaporParametre";
            this.Size = new System.Drawing.Size(554, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private ToggleParameters toggleParameters13;
        private TextParameters textParameters9;
        private TextParameters textParameters1;
        private ToggleParameters toggleParameters1;
        private ToggleParameters toggleParameters45;

    }
}
