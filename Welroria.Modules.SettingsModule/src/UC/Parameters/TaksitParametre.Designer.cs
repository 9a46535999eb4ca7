namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class TaksitParametre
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.toggleParameters41 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters42 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textParameters1 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.textParameters2 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new System.Drawing.Point(3, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(523, 33);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "TAKSİT PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toggleParameters41
            // 
            this.toggleParameters41.BackColor = System.Drawing.Color.White;
            this.toggleParameters41.DisplayName = "Taksit komisyonu için ayrı ödeme yapılsın.";
            this.toggleParameters41.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters41.Location = new System.Drawing.Point(3, 36);
            this.toggleParameters41.Name = "toggleParameters41";
            this.toggleParameters41.ParameterName = "TaksitKomisyonAyriOdensin";
            this.toggleParameters41.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters41.TabIndex = 118;
            this.toggleParameters41.Value = false;
            // 
            // toggleParameters42
            // 
            this.toggleParameters42.BackColor = System.Drawing.Color.White;
            this.toggleParameters42.DisplayName = "Taksit komisyonu ödeme türü her işlemde sor.";
            this.toggleParameters42.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters42.Location = new System.Drawing.Point(3, 80);
            this.toggleParameters42.Name = "toggleParameters42";
            this.toggleParameters42.ParameterName = "TaksitKomisyonOdemeTuruSorulsun";
            this.toggleParameters42.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters42.TabIndex = 119;
            this.toggleParameters42.Value = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters41);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters42);
            this.flowLayoutPanel1.Controls.Add(this.textParameters1);
            this.flowLayoutPanel1.Controls.Add(this.textParameters2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(531, 456);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // textParameters1
            // 
            this.textParameters1.APropertyDisplayName = "Komisyon dahil formül : ";
            this.textParameters1.APropertyParameterDescription = "Tutar ve Komisyon oranını kullanabilirsiniz. İşlemler raporundaki Tutar yazısı ve" +
    " Taksitler modülündeki Komisyon Oran yazısını aynı şekilde yazılmalı. Örnek : [Tu" +
    "tar] * ([Komisyon Oran]/100.00)";
            this.textParameters1.APropertyParameterName = "TaksitKomisyonDahilFormul";
            this.textParameters1.BackColor = System.Drawing.Color.White;
            this.textParameters1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters1.Location = new System.Drawing.Point(3, 124);
            this.textParameters1.Name = "textParameters1";
            this.textParameters1.Size = new System.Drawing.Size(523, 36);
            this.textParameters1.TabIndex = 120;
            this.textParameters1.Value = "0";
            // 
            // textParameters2
            // 
            this.textParameters2.APropertyDisplayName = "Komisyon hariç formül : ";
            this.textParameters2.APropertyParameterDescription = "Tutar ve Komisyon oranını kullanabilirsiniz. İşlemler raporundaki Tutar yazısı ve" +
    " Taksitler modülündeki Komisyon Oran yazısını aynı şekilde yazılmalı. Örnek : [Tu" +
    "tar] * ([Komisyon Oran]/100.00)";
            this.textParameters2.APropertyParameterName = "TaksitKomisyonHaricFormul";
            this.textParameters2.BackColor = System.Drawing.Color.White;
            this.textParameters2.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters2.Location = new System.Drawing.Point(3, 166);
            this.textParameters2.Name = "textParameters2";
            this.textParameters2.Size = new System.Drawing.Size(523, 36);
            this.textParameters2.TabIndex = 121;
            this.textParameters2.Value = "0";
            // 
            // TaksitParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "TaksitParametre";
            this.Size = new System.Drawing.Size(531, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private ToggleParameters toggleParameters41;
        private ToggleParameters toggleParameters42;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private TextParameters textParameters1;
        private TextParameters textParameters2;
    }
}
