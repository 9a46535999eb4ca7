namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class OndalikParametre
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
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters3 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters4 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters5 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters6 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Controls.Add(this.textParameters3);
            this.flowLayoutPanel1.Controls.Add(this.textParameters4);
            this.flowLayoutPanel1.Controls.Add(this.textParameters5);
            this.flowLayoutPanel1.Controls.Add(this.textParameters6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(559, 549);
            this.flowLayoutPanel1.TabIndex = 4;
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
            this.metroLabel19.Text = "ONDALIK PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Toplam Tutar Hane Sayısı : ";
            this.textParameters1.APropertyMerkezParametresi = null;
            this.textParameters1.APropertyParameterDescription = "";
            this.textParameters1.APropertyParameterName = "CurrentTotalDigits";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 36);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(543, 34);
            this.textParameters1.TabIndex = 52;
            this.textParameters1.Value = "0";
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "Miktar Hane Sayısı : ";
            this.textParameters2.APropertyMerkezParametresi = null;
            this.textParameters2.APropertyParameterDescription = "";
            this.textParameters2.APropertyParameterName = "CurrentQuantityDigits";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 76);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(543, 31);
            this.textParameters2.TabIndex = 53;
            this.textParameters2.Value = "0";
            // 
            // textParameters3
            // 
            this.textParameters3.APropertyDisplayName = "Tablo hane sayısı : ";
            this.textParameters3.APropertyMerkezParametresi = null;
            this.textParameters3.APropertyParameterDescription = "";
            this.textParameters3.APropertyParameterName = "CurrentGridTotalDigits";
            this.textParameters3.BackColor = System.Drawing.Color.White;
            this.textParameters3.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters3.Location = new System.Drawing.Point(3, 113);
            this.textParameters3.Name = "textParameters3";
            this.textParameters3.Size = new System.Drawing.Size(543, 31);
            this.textParameters3.TabIndex = 54;
            this.textParameters3.Value = "0";
            // 
            // textParameters4
            // 
            this.textParameters4.APropertyDisplayName = "KDV hane sayısı : ";
            this.textParameters4.APropertyMerkezParametresi = null;
            this.textParameters4.APropertyParameterDescription = "";
            this.textParameters4.APropertyParameterName = "KDVHaneSayisi";
            this.textParameters4.BackColor = System.Drawing.Color.White;
            this.textParameters4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters4.Location = new System.Drawing.Point(3, 150);
            this.textParameters4.Name = "textParameters4";
            this.textParameters4.Size = new System.Drawing.Size(543, 31);
            this.textParameters4.TabIndex = 55;
            this.textParameters4.Value = "0";
            // 
            // textParameters5
            // 
            this.textParameters5.APropertyDisplayName = "Birim Fiyat Hane Sayısı : ";
            this.textParameters5.APropertyMerkezParametresi = null;
            this.textParameters5.APropertyParameterDescription = "";
            this.textParameters5.APropertyParameterName = "CurrentLineTotalDigits";
            this.textParameters5.BackColor = System.Drawing.Color.White;
            this.textParameters5.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters5.Location = new System.Drawing.Point(3, 187);
            this.textParameters5.Name = "textParameters5";
            this.textParameters5.Size = new System.Drawing.Size(543, 31);
            this.textParameters5.TabIndex = 56;
            this.textParameters5.Value = "0";
            // 
            // textParameters6
            // 
            this.textParameters6.APropertyDisplayName = "Satır Tutar Hane Sayısı : ";
            this.textParameters6.APropertyMerkezParametresi = null;
            this.textParameters6.APropertyParameterDescription = "";
            this.textParameters6.APropertyParameterName = "SatirToplamTutarDigits";
            this.textParameters6.BackColor = System.Drawing.Color.White;
            this.textParameters6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters6.Location = new System.Drawing.Point(3, 224);
            this.textParameters6.Name = "textParameters6";
            this.textParameters6.Size = new System.Drawing.Size(543, 31);
            this.textParameters6.TabIndex = 57;
            this.textParameters6.Value = "0";
            // 
            // OndalikParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "OndalikParametre";
            this.Size = new System.Drawing.Size(559, 549);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private TextParameters textParameters1;
        private TextParameters textParameters2;
        private TextParameters textParameters3;
        private TextParameters textParameters4;
        private TextParameters textParameters5;
        private TextParameters textParameters6;

    }
}
