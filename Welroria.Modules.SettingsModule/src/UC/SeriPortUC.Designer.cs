using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Native;
namespace Welroria.Modules.SettingsModule.UC
{
    partial class SeriPortUC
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

        private MetroTextBox txComPORT;
        private MetroLabel metroLabel49;
        private MetroTile metroBaslat;
        private MetroTile metroTile1;
        private ListBox listBox1;
        private CheckBox checkBox1;
        private Timer timer1;
        private MetroTextBox metroVeri;
        private MetroLabel metroLabel1;
        private MetroTile metroTile2;
        private CheckBox checkBox2;

        #region Bileşen Tasarımcısı üretimi kodu

        /// <summary> 
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txComPORT = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel49 = new MetroFramework.Controls.MetroLabel();
            this.metroBaslat = new MetroFramework.Controls.MetroTile();
            this.metroTile1 = new MetroFramework.Controls.MetroTile();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.metroVeri = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroTile2 = new MetroFramework.Controls.MetroTile();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txComPORT
            // 
            // 
            // 
            // 
            this.txComPORT.CustomButton.Image = null;
            this.txComPORT.CustomButton.Location = new System.Drawing.Point(313, 2);
            this.txComPORT.CustomButton.Name = "";
            this.txComPORT.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txComPORT.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txComPORT.CustomButton.TabIndex = 1;
            this.txComPORT.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txComPORT.CustomButton.UseSelectable = true;
            this.txComPORT.CustomButton.Visible = false;
            this.txComPORT.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txComPORT.Lines = new string[] {
        "COM1"};
            this.txComPORT.Location = new System.Drawing.Point(127, 7);
            this.txComPORT.MaxLength = 32767;
            this.txComPORT.Name = "txComPORT";
            this.txComPORT.PasswordChar = '\0';
            this.txComPORT.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txComPORT.SelectedText = "";
            this.txComPORT.SelectionLength = 0;
            this.txComPORT.SelectionStart = 0;
            this.txComPORT.ShortcutsEnabled = true;
            this.txComPORT.Size = new System.Drawing.Size(341, 30);
            this.txComPORT.TabIndex = 1;
            this.txComPORT.Text = "COM1";
            this.txComPORT.UseSelectable = true;
            this.txComPORT.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txComPORT.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel49
            // 
            this.metroLabel49.AccessibleDescription = "NULL";
            this.metroLabel49.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel49.FontSizeW = 18F;
            this.metroLabel49.Location = new System.Drawing.Point(0, 3);
            this.metroLabel49.Name = "metroLabel49";
            this.metroLabel49.Size = new System.Drawing.Size(121, 34);
            this.metroLabel49.TabIndex = 31;
            this.metroLabel49.Text = "Seri port : ";
            this.metroLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroBaslat
            // 
            this.metroBaslat.AccessibleName = "";
            this.metroBaslat.ActiveControl = null;
            this.metroBaslat.Location = new System.Drawing.Point(257, 79);
            this.metroBaslat.Name = "metroBaslat";
            this.metroBaslat.Size = new System.Drawing.Size(81, 36);
            this.metroBaslat.TabIndex = 4;
            this.metroBaslat.Tag = "";
            this.metroBaslat.Text = "Oku";
            this.metroBaslat.UseSelectable = true;
            this.metroBaslat.Click += new System.EventHandler(this.metroBaslat_Click);
            // 
            // metroTile1
            // 
            this.metroTile1.AccessibleName = "";
            this.metroTile1.ActiveControl = null;
            this.metroTile1.Location = new System.Drawing.Point(127, 79);
            this.metroTile1.Name = "metroTile1";
            this.metroTile1.Size = new System.Drawing.Size(124, 36);
            this.metroTile1.TabIndex = 3;
            this.metroTile1.Tag = "";
            this.metroTile1.Text = "Durdur";
            this.metroTile1.UseSelectable = true;
            this.metroTile1.Click += new System.EventHandler(this.metroTile1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(3, 159);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(465, 186);
            this.listBox1.TabIndex = 33;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(3, 121);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(159, 17);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "Bağlantıyı otomatik kapat aç";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // metroVeri
            // 
            // 
            // 
            // 
            this.metroVeri.CustomButton.Image = null;
            this.metroVeri.CustomButton.Location = new System.Drawing.Point(313, 2);
            this.metroVeri.CustomButton.Name = "";
            this.metroVeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroVeri.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroVeri.CustomButton.TabIndex = 1;
            this.metroVeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroVeri.CustomButton.UseSelectable = true;
            this.metroVeri.CustomButton.Visible = false;
            this.metroVeri.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.metroVeri.Lines = new string[0];
            this.metroVeri.Location = new System.Drawing.Point(127, 43);
            this.metroVeri.MaxLength = 32767;
            this.metroVeri.Name = "metroVeri";
            this.metroVeri.PasswordChar = '\0';
            this.metroVeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroVeri.SelectedText = "";
            this.metroVeri.SelectionLength = 0;
            this.metroVeri.SelectionStart = 0;
            this.metroVeri.ShortcutsEnabled = true;
            this.metroVeri.Size = new System.Drawing.Size(341, 30);
            this.metroVeri.TabIndex = 2;
            this.metroVeri.UseSelectable = true;
            this.metroVeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroVeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 18F;
            this.metroLabel1.Location = new System.Drawing.Point(0, 39);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(121, 34);
            this.metroLabel1.TabIndex = 31;
            this.metroLabel1.Text = "Veri : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTile2
            // 
            this.metroTile2.AccessibleName = "";
            this.metroTile2.ActiveControl = null;
            this.metroTile2.Location = new System.Drawing.Point(344, 79);
            this.metroTile2.Name = "metroTile2";
            this.metroTile2.Size = new System.Drawing.Size(124, 36);
            this.metroTile2.TabIndex = 5;
            this.metroTile2.Tag = "";
            this.metroTile2.Text = "Gönder";
            this.metroTile2.UseSelectable = true;
            this.metroTile2.Click += new System.EventHandler(this.metroTile2_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(179, 121);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(158, 17);
            this.checkBox2.TabIndex = 35;
            this.checkBox2.Text = "Veriler satırlar halinde geliyor";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // SeriPortUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.metroTile2);
            this.Controls.Add(this.metroTile1);
            this.Controls.Add(this.metroBaslat);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel49);
            this.Controls.Add(this.metroVeri);
            this.Controls.Add(this.txComPORT);
            this.Name = "SeriPortUC";
            this.Size = new System.Drawing.Size(481, 375);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
