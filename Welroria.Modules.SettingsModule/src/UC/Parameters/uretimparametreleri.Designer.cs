namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class uretimparametreleri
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
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toggleParameters33 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters53 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters112 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters59 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters58 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(0, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(523, 42);
            this.metroLabel19.TabIndex = 50;
            this.metroLabel19.Text = "HIZLI TUŞ PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 0);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(523, 42);
            this.metroLabel1.TabIndex = 49;
            this.metroLabel1.Text = "ÜRETİM PARAMETRELERİ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel1);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters33);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters53);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters112);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters59);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters58);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.TabIndex = 51;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // toggleParameters33
            // 
            this.toggleParameters33.BackColor = System.Drawing.Color.White;
            this.toggleParameters33.DisplayName = "Üretim yapılacak depo kullanıcının deposunu kullan : ";
            this.toggleParameters33.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters33.Location = new System.Drawing.Point(3, 45);
            this.toggleParameters33.Name = "toggleParameters33";
            this.toggleParameters33.ParameterName = "UretimdeUretilecekDepoKullanicininDeposunuKullan";
            this.toggleParameters33.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters33.TabIndex = 102;
            this.toggleParameters33.Value = false;
            // 
            // toggleParameters53
            // 
            this.toggleParameters53.BackColor = System.Drawing.Color.White;
            this.toggleParameters53.DisplayName = "Üretim sırasında maliyetlendir";
            this.toggleParameters53.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters53.Location = new System.Drawing.Point(3, 89);
            this.toggleParameters53.Name = "toggleParameters53";
            this.toggleParameters53.ParameterName = "ReceteMaliyetlendir";
            this.toggleParameters53.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters53.TabIndex = 143;
            this.toggleParameters53.Value = false;
            // 
            // toggleParameters112
            // 
            this.toggleParameters112.BackColor = System.Drawing.Color.White;
            this.toggleParameters112.Cursor = System.Windows.Forms.Cursors.Default;
            this.toggleParameters112.DisplayName = "Üretim sonrasında lot numaraları grupla";
            this.toggleParameters112.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters112.Location = new System.Drawing.Point(3, 133);
            this.toggleParameters112.Name = "toggleParameters112";
            this.toggleParameters112.ParameterName = "UretimRecetesindeLotGruplanacak";
            this.toggleParameters112.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters112.TabIndex = 290;
            this.toggleParameters112.Value = false;
            // 
            // toggleParameters59
            // 
            this.toggleParameters59.BackColor = System.Drawing.Color.White;
            this.toggleParameters59.DisplayName = "Reçete maliyetlerini stok kartından al";
            this.toggleParameters59.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters59.Location = new System.Drawing.Point(3, 177);
            this.toggleParameters59.Name = "toggleParameters59";
            this.toggleParameters59.ParameterName = "ReceteMaliyetiStokKartindanAl";
            this.toggleParameters59.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters59.TabIndex = 291;
            this.toggleParameters59.Value = false;
            // 
            // toggleParameters58
            // 
            this.toggleParameters58.BackColor = System.Drawing.Color.White;
            this.toggleParameters58.DisplayName = "Sipariş otomatik üretim (reçete ekranı açılmayacak)";
            this.toggleParameters58.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters58.Location = new System.Drawing.Point(3, 221);
            this.toggleParameters58.Name = "toggleParameters58";
            this.toggleParameters58.ParameterName = "SiparisOtomatikUretim";
            this.toggleParameters58.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters58.TabIndex = 292;
            this.toggleParameters58.Value = false;
            this.toggleParameters58.Load += new System.EventHandler(this.toggleParameters58_Load);
            // 
            // toggleParameters1
            // 
            this.toggleParameters1.BackColor = System.Drawing.Color.White;
            this.toggleParameters1.DisplayName = "Üretim deposunu reçete deposu olarak kullanılacak.";
            this.toggleParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters1.Location = new System.Drawing.Point(3, 265);
            this.toggleParameters1.Name = "toggleParameters1";
            this.toggleParameters1.ParameterName = "UretimdeSecilenDepoReceteDeposuKullan";
            this.toggleParameters1.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters1.TabIndex = 293;
            this.toggleParameters1.Value = false;
            // 
            // uretimparametreleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.metroLabel19);
            this.Name = "uretimparametreleri";
            this.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ToggleParameters toggleParameters33;
        private ToggleParameters toggleParameters53;
        private ToggleParameters toggleParameters112;
        private ToggleParameters toggleParameters59;
        private ToggleParameters toggleParameters58;
        private ToggleParameters toggleParameters1;
    }
}
