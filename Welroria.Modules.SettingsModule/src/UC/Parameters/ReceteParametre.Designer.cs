namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class ReceteParametre
    {
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Bileşen Tasarımcı üretimi kodu

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyicisiyle değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.toggleParameters58 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters59 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters53 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters58);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters59);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters53);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(541, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "REÇETE PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleParameters58
            // 
            this.toggleParameters58.BackColor = System.Drawing.Color.White;
            this.toggleParameters58.DisplayName = "Sipariş otomatik üretim (reçete ekranı açılmayacak)";
            this.toggleParameters58.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters58.Location = new System.Drawing.Point(3, 36);
            this.toggleParameters58.Name = "toggleParameters58";
            this.toggleParameters58.ParameterName = "SiparisOtomatikUretim";
            this.toggleParameters58.Size = new System.Drawing.Size(541, 38);
            this.toggleParameters58.TabIndex = 150;
            this.toggleParameters58.Value = false;
            // 
            // toggleParameters59
            // 
            this.toggleParameters59.BackColor = System.Drawing.Color.White;
            this.toggleParameters59.DisplayName = "Reçete maliyetlerini stok kartından al";
            this.toggleParameters59.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters59.Location = new System.Drawing.Point(3, 80);
            this.toggleParameters59.Name = "toggleParameters59";
            this.toggleParameters59.ParameterName = "ReceteMaliyetiStokKartindanAl";
            this.toggleParameters59.Size = new System.Drawing.Size(541, 38);
            this.toggleParameters59.TabIndex = 151;
            this.toggleParameters59.Value = false;
            // 
            // toggleParameters53
            // 
            this.toggleParameters53.BackColor = System.Drawing.Color.White;
            this.toggleParameters53.DisplayName = "Üretim sırasında maliyetlendir";
            this.toggleParameters53.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters53.Location = new System.Drawing.Point(3, 124);
            this.toggleParameters53.Name = "toggleParameters53";
            this.toggleParameters53.ParameterName = "ReceteMaliyetlendir";
            this.toggleParameters53.Size = new System.Drawing.Size(541, 38);
            this.toggleParameters53.TabIndex = 152;
            this.toggleParameters53.Value = false;
            // 
            // ReceteParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ReceteParametre";
            this.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private ToggleParameters toggleParameters58;
        private ToggleParameters toggleParameters59;
        private ToggleParameters toggleParameters53;

    }
}
