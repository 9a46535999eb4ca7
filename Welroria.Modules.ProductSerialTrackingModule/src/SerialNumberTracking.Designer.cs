using MetroFramework.Controls;

namespace Welroria.Modules.ProductSerialTrackingModule
{
    partial class SerialNumberTracking
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNumberTracking));
            this.subTitle1 = new Welroria.Controls.TitleControl.SubTitle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroSeriUret = new MetroFramework.Controls.MetroTile();
            this.metroBarkodBasmaEkraninaAktar = new MetroFramework.Controls.MetroTile();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroEkraniKapat = new MetroFramework.Controls.MetroToggle();
            this.metroAktar = new MetroFramework.Controls.MetroTile();
            this.metroSerialTracking = new MetroFramework.Controls.MetroGrid();
            this.metroSeriSec = new MetroFramework.Controls.MetroTile();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroSerialTracking)).BeginInit();
            this.SuspendLayout();
            // 
            // subTitle1
            // 
            this.subTitle1.BackColor = System.Drawing.Color.White;
            this.subTitle1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.subTitle1.Location = new System.Drawing.Point(20, 512);
            this.subTitle1.Name = "subTitle1";
            this.subTitle1.Size = new System.Drawing.Size(514, 91);
            this.subTitle1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroSeriSec);
            this.panel1.Controls.Add(this.metroSeriUret);
            this.panel1.Controls.Add(this.metroBarkodBasmaEkraninaAktar);
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.metroEkraniKapat);
            this.panel1.Controls.Add(this.metroAktar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(20, 463);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 49);
            this.panel1.TabIndex = 13;
            // 
            // metroSeriUret
            // 
            this.metroSeriUret.AccessibleDescription = "NULL";
            this.metroSeriUret.AccessibleName = "";
            this.metroSeriUret.ActiveControl = null;
            this.metroSeriUret.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroSeriUret.Location = new System.Drawing.Point(218, 0);
            this.metroSeriUret.Name = "metroSeriUret";
            this.metroSeriUret.Size = new System.Drawing.Size(90, 49);
            this.metroSeriUret.TabIndex = 18;
            this.metroSeriUret.Tag = "F5";
            this.metroSeriUret.Text = "Seri Üret";
            this.metroSeriUret.UseSelectable = true;
            this.metroSeriUret.Click += new System.EventHandler(this.metroSeriUret_Click);
            // 
            // metroBarkodBasmaEkraninaAktar
            // 
            this.metroBarkodBasmaEkraninaAktar.AccessibleDescription = "NULL";
            this.metroBarkodBasmaEkraninaAktar.AccessibleName = "";
            this.metroBarkodBasmaEkraninaAktar.ActiveControl = null;
            this.metroBarkodBasmaEkraninaAktar.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroBarkodBasmaEkraninaAktar.Location = new System.Drawing.Point(308, 0);
            this.metroBarkodBasmaEkraninaAktar.Name = "metroBarkodBasmaEkraninaAktar";
            this.metroBarkodBasmaEkraninaAktar.Size = new System.Drawing.Size(104, 49);
            this.metroBarkodBasmaEkraninaAktar.TabIndex = 17;
            this.metroBarkodBasmaEkraninaAktar.Tag = "F5";
            this.metroBarkodBasmaEkraninaAktar.Text = "Barkod Yazdır";
            this.metroBarkodBasmaEkraninaAktar.UseSelectable = true;
            this.metroBarkodBasmaEkraninaAktar.Click += new System.EventHandler(this.metroBarkodBasmaEkraninaAktar_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontSizeW = 10F;
            this.metroLabel1.Location = new System.Drawing.Point(3, 7);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(117, 13);
            this.metroLabel1.TabIndex = 15;
            this.metroLabel1.Text = "Ekranı otomatik kapat : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEkraniKapat
            // 
            this.metroEkraniKapat.Checked = true;
            this.metroEkraniKapat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroEkraniKapat.DisplayStatus = false;
            this.metroEkraniKapat.Location = new System.Drawing.Point(3, 23);
            this.metroEkraniKapat.Name = "metroEkraniKapat";
            this.metroEkraniKapat.Size = new System.Drawing.Size(117, 23);
            this.metroEkraniKapat.TabIndex = 16;
            this.metroEkraniKapat.Text = "On";
            this.metroEkraniKapat.UseSelectable = true;
            this.metroEkraniKapat.UseStyleColors = true;
            this.metroEkraniKapat.CheckedChanged += new System.EventHandler(this.metroEkraniKapat_CheckedChanged);
            // 
            // metroAktar
            // 
            this.metroAktar.AccessibleDescription = "NULL";
            this.metroAktar.AccessibleName = "";
            this.metroAktar.ActiveControl = null;
            this.metroAktar.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroAktar.Location = new System.Drawing.Point(412, 0);
            this.metroAktar.Name = "metroAktar";
            this.metroAktar.Size = new System.Drawing.Size(102, 49);
            this.metroAktar.TabIndex = 13;
            this.metroAktar.Tag = "F5";
            this.metroAktar.Text = "Aktar";
            this.metroAktar.UseSelectable = true;
            this.metroAktar.Click += new System.EventHandler(this.metroAktar_Click);
            // 
            // metroSerialTracking
            // 
            this.metroSerialTracking.AllowUserToAddRows = false;
            this.metroSerialTracking.AllowUserToDeleteRows = false;
            this.metroSerialTracking.AllowUserToOrderColumns = true;
            this.metroSerialTracking.AllowUserToResizeRows = false;
            this.metroSerialTracking.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroSerialTracking.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroSerialTracking.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroSerialTracking.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroSerialTracking.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroSerialTracking.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroSerialTracking.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroSerialTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroSerialTracking.EnableHeadersVisualStyles = false;
            this.metroSerialTracking.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroSerialTracking.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroSerialTracking.Location = new System.Drawing.Point(20, 60);
            this.metroSerialTracking.MultiSelect = false;
            this.metroSerialTracking.Name = "metroSerialTracking";
            this.metroSerialTracking.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroSerialTracking.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroSerialTracking.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroSerialTracking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.metroSerialTracking.Size = new System.Drawing.Size(514, 403);
            this.metroSerialTracking.TabIndex = 14;
            this.metroSerialTracking.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroSerialTracking_CellEndEdit);
            this.metroSerialTracking.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialNumberTracking_KeyDown);
            // 
            // metroSeriSec
            // 
            this.metroSeriSec.AccessibleDescription = "NULL";
            this.metroSeriSec.AccessibleName = "";
            this.metroSeriSec.ActiveControl = null;
            this.metroSeriSec.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroSeriSec.Location = new System.Drawing.Point(128, 0);
            this.metroSeriSec.Name = "metroSeriSec";
            this.metroSeriSec.Size = new System.Drawing.Size(90, 49);
            this.metroSeriSec.TabIndex = 19;
            this.metroSeriSec.Tag = "F5";
            this.metroSeriSec.Text = "Seri Seç";
            this.metroSeriSec.UseSelectable = true;
            this.metroSeriSec.Click += new System.EventHandler(this.metroSeriSec_Click);
            // 
            // SerialNumberTracking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 623);
            this.Controls.Add(this.metroSerialTracking);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.subTitle1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SerialNumberTracking";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Seriler";
            this.Load += new System.EventHandler(this.SerialNumberTracking_Load);
            this.Shown += new System.EventHandler(this.SerialNumberTracking_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialNumberTracking_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroSerialTracking)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Welroria.Controls.TitleControl.SubTitle subTitle1;
        private System.Windows.Forms.Panel panel1;
        private MetroGrid metroSerialTracking;
        private MetroTile metroAktar;
        private MetroLabel metroLabel1;
        private MetroToggle metroEkraniKapat;
        private MetroTile metroBarkodBasmaEkraninaAktar;
        private MetroTile metroSeriUret;
        private MetroTile metroSeriSec;
    }
}
