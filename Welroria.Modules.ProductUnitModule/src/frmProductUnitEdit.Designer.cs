namespace Welroria.Modules.ProductUnitModule
{
    partial class frmProductUnitEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductUnitEdit));
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.eFaturaBirimAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroBirimAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroFiyatSor = new MetroFramework.Controls.MetroToggle();
            this.metroMiktarSor = new MetroFramework.Controls.MetroToggle();
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.txtYuvarlamaDakika = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.txtYuvarlamaDakika);
            this.metroPanel1.Controls.Add(this.metroLabel5);
            this.metroPanel1.Controls.Add(this.eFaturaBirimAdi);
            this.metroPanel1.Controls.Add(this.metroLabel3);
            this.metroPanel1.Controls.Add(this.metroLabel2);
            this.metroPanel1.Controls.Add(this.metroLabel4);
            this.metroPanel1.Controls.Add(this.metroBirimAdi);
            this.metroPanel1.Controls.Add(this.metroLabel1);
            this.metroPanel1.Controls.Add(this.metroFiyatSor);
            this.metroPanel1.Controls.Add(this.metroMiktarSor);
            this.metroPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(20, 60);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(635, 196);
            this.metroPanel1.TabIndex = 112121;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // eFaturaBirimAdi
            // 
            this.eFaturaBirimAdi.CustomButton.Image = null;
            this.eFaturaBirimAdi.CustomButton.Location = new System.Drawing.Point(332, 2);
            this.eFaturaBirimAdi.CustomButton.Name = "";
            this.eFaturaBirimAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.eFaturaBirimAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.eFaturaBirimAdi.CustomButton.TabIndex = 1;
            this.eFaturaBirimAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.eFaturaBirimAdi.CustomButton.UseSelectable = true;
            this.eFaturaBirimAdi.CustomButton.Visible = false;
            this.eFaturaBirimAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.eFaturaBirimAdi.Lines = new string[0];
            this.eFaturaBirimAdi.Location = new System.Drawing.Point(270, 123);
            this.eFaturaBirimAdi.MaxLength = 32767;
            this.eFaturaBirimAdi.Name = "eFaturaBirimAdi";
            this.eFaturaBirimAdi.PasswordChar = '\0';
            this.eFaturaBirimAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.eFaturaBirimAdi.SelectedText = "";
            this.eFaturaBirimAdi.SelectionLength = 0;
            this.eFaturaBirimAdi.SelectionStart = 0;
            this.eFaturaBirimAdi.ShortcutsEnabled = true;
            this.eFaturaBirimAdi.Size = new System.Drawing.Size(360, 30);
            this.eFaturaBirimAdi.TabIndex = 3;
            this.eFaturaBirimAdi.UseSelectable = true;
            this.eFaturaBirimAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.eFaturaBirimAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.eFaturaBirimAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductUnitEdit_KeyDown);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.AccessibleName = "";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontSizeW = 8F;
            this.metroLabel3.Location = new System.Drawing.Point(14, 125);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(250, 25);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "e-Fatura Birim Adı : ";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.AccessibleName = "Ekran_UrunBirimDuzenle_MiktarSor";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontSizeW = 8F;
            this.metroLabel2.Location = new System.Drawing.Point(14, 90);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(250, 25);
            this.metroLabel2.TabIndex = 444;
            this.metroLabel2.Text = "Fiyat Sor : ";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleName = "Ekran_UrunBirimDuzenle_MiktarSor";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontSizeW = 8F;
            this.metroLabel4.Location = new System.Drawing.Point(14, 57);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(250, 25);
            this.metroLabel4.TabIndex = 44444;
            this.metroLabel4.Text = "Miktar sor : ";
            // 
            // metroBirimAdi
            // 
            this.metroBirimAdi.CustomButton.Image = null;
            this.metroBirimAdi.CustomButton.Location = new System.Drawing.Point(332, 2);
            this.metroBirimAdi.CustomButton.Name = "";
            this.metroBirimAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroBirimAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroBirimAdi.CustomButton.TabIndex = 1;
            this.metroBirimAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroBirimAdi.CustomButton.UseSelectable = true;
            this.metroBirimAdi.CustomButton.Visible = false;
            this.metroBirimAdi.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroBirimAdi.Lines = new string[0];
            this.metroBirimAdi.Location = new System.Drawing.Point(270, 22);
            this.metroBirimAdi.MaxLength = 32767;
            this.metroBirimAdi.Name = "metroBirimAdi";
            this.metroBirimAdi.PasswordChar = '\0';
            this.metroBirimAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroBirimAdi.SelectedText = "";
            this.metroBirimAdi.SelectionLength = 0;
            this.metroBirimAdi.SelectionStart = 0;
            this.metroBirimAdi.ShortcutsEnabled = true;
            this.metroBirimAdi.Size = new System.Drawing.Size(360, 30);
            this.metroBirimAdi.TabIndex = 0;
            this.metroBirimAdi.UseSelectable = true;
            this.metroBirimAdi.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroBirimAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroBirimAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductUnitEdit_KeyDown);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleName = "Ekran_UrunBirimDuzenle_BirimAdi";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 8F;
            this.metroLabel1.Location = new System.Drawing.Point(14, 24);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(250, 25);
            this.metroLabel1.TabIndex = 44444;
            this.metroLabel1.Text = "Birim Adı : ";
            // 
            // metroFiyatSor
            // 
            this.metroFiyatSor.Location = new System.Drawing.Point(270, 88);
            this.metroFiyatSor.Name = "metroFiyatSor";
            this.metroFiyatSor.Size = new System.Drawing.Size(360, 27);
            this.metroFiyatSor.TabIndex = 2;
            this.metroFiyatSor.Text = "Off";
            this.metroFiyatSor.UseSelectable = true;
            this.metroFiyatSor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductUnitEdit_KeyDown);
            // 
            // metroMiktarSor
            // 
            this.metroMiktarSor.Location = new System.Drawing.Point(270, 57);
            this.metroMiktarSor.Name = "metroMiktarSor";
            this.metroMiktarSor.Size = new System.Drawing.Size(360, 27);
            this.metroMiktarSor.TabIndex = 1;
            this.metroMiktarSor.Text = "Off";
            this.metroMiktarSor.UseSelectable = true;
            this.metroMiktarSor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductUnitEdit_KeyDown);
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 255);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(635, 91);
            this.subTitle1.TabIndex = 0;
            // 
            // txtYuvarlamaDakika
            // 
            this.txtYuvarlamaDakika.CustomButton.Image = null;
            this.txtYuvarlamaDakika.CustomButton.Location = new System.Drawing.Point(332, 2);
            this.txtYuvarlamaDakika.CustomButton.Name = "";
            this.txtYuvarlamaDakika.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtYuvarlamaDakika.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtYuvarlamaDakika.CustomButton.TabIndex = 1;
            this.txtYuvarlamaDakika.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtYuvarlamaDakika.CustomButton.UseSelectable = true;
            this.txtYuvarlamaDakika.CustomButton.Visible = false;
            this.txtYuvarlamaDakika.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtYuvarlamaDakika.Lines = new string[0];
            this.txtYuvarlamaDakika.Location = new System.Drawing.Point(270, 159);
            this.txtYuvarlamaDakika.MaxLength = 32767;
            this.txtYuvarlamaDakika.Name = "txtYuvarlamaDakika";
            this.txtYuvarlamaDakika.PasswordChar = '\0';
            this.txtYuvarlamaDakika.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtYuvarlamaDakika.SelectedText = "";
            this.txtYuvarlamaDakika.SelectionLength = 0;
            this.txtYuvarlamaDakika.SelectionStart = 0;
            this.txtYuvarlamaDakika.ShortcutsEnabled = true;
            this.txtYuvarlamaDakika.Size = new System.Drawing.Size(360, 30);
            this.txtYuvarlamaDakika.TabIndex = 4;
            this.txtYuvarlamaDakika.UseSelectable = true;
            this.txtYuvarlamaDakika.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtYuvarlamaDakika.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtYuvarlamaDakika.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProductUnitEdit_KeyDown);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.AccessibleName = "";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontSizeW = 8F;
            this.metroLabel5.Location = new System.Drawing.Point(14, 161);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(250, 25);
            this.metroLabel5.TabIndex = 44446;
            this.metroLabel5.Text = "Yuvarlama Dakika : ";
            // 
            // frmProductUnitEdit
            // 
            this.AccessibleName = "Ekran_UrunBirimDuzenle";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 366);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProductUnitEdit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "frmProductUnitEdit";
            this.metroPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox metroBirimAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroToggle metroMiktarSor;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroToggle metroFiyatSor;
        private MetroFramework.Controls.MetroTextBox eFaturaBirimAdi;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox txtYuvarlamaDakika;
        private MetroFramework.Controls.MetroLabel metroLabel5;
    }
}
