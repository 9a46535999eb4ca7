namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    partial class HizliTus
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toggleParameters51 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.toggleParameters54 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters41 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
            this.toggleParameters75 = new Welroria.Modules.SettingsModule.UC.Parameters.ToggleParameters();
            this.textParameters75 = new Welroria.Modules.SettingsModule.UC.Parameters.TextParameters();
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
            this.metroLabel19.Size = new System.Drawing.Size(523, 42);
            this.metroLabel19.TabIndex = 49;
            this.metroLabel19.Text = "HIZLI TUŞ PARAMETRELERİ";
            this.metroLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel19.Click += new System.EventHandler(this.metroLabel19_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters51);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters54);
            this.flowLayoutPanel1.Controls.Add(this.textParameters41);
            this.flowLayoutPanel1.Controls.Add(this.toggleParameters75);
            this.flowLayoutPanel1.Controls.Add(this.textParameters75);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // toggleParameters51
            // 
            this.toggleParameters51.BackColor = System.Drawing.Color.White;
            this.toggleParameters51.DisplayName = "Hızlı tuşlar sabitlensin.";
            this.toggleParameters51.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters51.Location = new System.Drawing.Point(3, 45);
            this.toggleParameters51.Name = "toggleParameters51";
            this.toggleParameters51.ParameterName = "HizliTuslarSabitButton";
            this.toggleParameters51.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters51.TabIndex = 145;
            this.toggleParameters51.Value = false;
            this.toggleParameters51.Load += new System.EventHandler(this.toggleParameters51_Load);
            // 
            // toggleParameters54
            // 
            this.toggleParameters54.BackColor = System.Drawing.Color.White;
            this.toggleParameters54.DisplayName = "Hızlı tuşlarda resim olan tuşlardan yazıyı kaldır";
            this.toggleParameters54.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters54.Location = new System.Drawing.Point(3, 89);
            this.toggleParameters54.Name = "toggleParameters54";
            this.toggleParameters54.ParameterName = "ResimVarsaYaziyiKaldirHizliTuslar";
            this.toggleParameters54.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters54.TabIndex = 146;
            this.toggleParameters54.Value = false;
            this.toggleParameters54.Load += new System.EventHandler(this.toggleParameters54_Load);
            // 
            // textParameters41
            // 
            this.textParameters41.APropertyDisplayName = "Hızlı tuşlar sabit font büyüklüğü (px) : ";
            this.textParameters41.APropertyParameterDescription = "";
            this.textParameters41.APropertyParameterName = "ShourtcutsButtonFontSize";
            this.textParameters41.BackColor = System.Drawing.Color.White;
            this.textParameters41.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters41.Location = new System.Drawing.Point(3, 133);
            this.textParameters41.Name = "textParameters41";
            this.textParameters41.Size = new System.Drawing.Size(523, 30);
            this.textParameters41.TabIndex = 147;
            this.textParameters41.Value = "0";
            this.textParameters41.Load += new System.EventHandler(this.textParameters41_Load);
            // 
            // toggleParameters75
            // 
            this.toggleParameters75.BackColor = System.Drawing.Color.White;
            this.toggleParameters75.DisplayName = "Hızlı tuş ekranı sürekli aktif getirilsin";
            this.toggleParameters75.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleParameters75.Location = new System.Drawing.Point(3, 169);
            this.toggleParameters75.Name = "toggleParameters75";
            this.toggleParameters75.ParameterName = "HizliTuslarSurekliAcik";
            this.toggleParameters75.Size = new System.Drawing.Size(523, 38);
            this.toggleParameters75.TabIndex = 200;
            this.toggleParameters75.Value = false;
            this.toggleParameters75.Load += new System.EventHandler(this.toggleParameters75_Load);
            // 
            // textParameters75
            // 
            this.textParameters75.APropertyDisplayName = "Hızlı tuşlarda maksimum karakter sayısı : ";
            this.textParameters75.APropertyParameterDescription = "Yazılan karakter sayısına geldiğinde bir alt satıra yazının indirilecek.";
            this.textParameters75.APropertyParameterName = "HizliTusMaksimumKarakterSayisi";
            this.textParameters75.BackColor = System.Drawing.Color.White;
            this.textParameters75.Dock = System.Windows.Forms.DockStyle.Top;
            this.textParameters75.Location = new System.Drawing.Point(3, 213);
            this.textParameters75.Name = "textParameters75";
            this.textParameters75.Size = new System.Drawing.Size(523, 35);
            this.textParameters75.TabIndex = 208;
            this.textParameters75.Value = "0";
            // 
            // HizliTus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "HizliTus";
            this.Size = new System.Drawing.Size(547, 456);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel19;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ToggleParameters toggleParameters51;
        private ToggleParameters toggleParameters54;
        private TextParameters textParameters41;
        private ToggleParameters toggleParameters75;
        private TextParameters textParameters75;
    }
}
