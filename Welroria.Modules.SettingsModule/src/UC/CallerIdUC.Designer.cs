using System.Windows.Forms;
using MetroFramework.Controls;

namespace Welroria.Modules.SettingsModule.UC {
    partial class CallerIdUC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.metroBaslat = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblCihazBilgileri = new System.Windows.Forms.Label();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroBaslat
            // 
            this.metroBaslat.AccessibleName = "";
            this.metroBaslat.ActiveControl = null;
            this.metroBaslat.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroBaslat.Location = new System.Drawing.Point(0, 0);
            this.metroBaslat.Name = "metroBaslat";
            this.metroBaslat.Size = new System.Drawing.Size(421, 36);
            this.metroBaslat.TabIndex = 4;
            this.metroBaslat.Tag = "";
            this.metroBaslat.Text = "Başlat";
            this.metroBaslat.UseSelectable = true;
            this.metroBaslat.ClientSizeChanged += new System.EventHandler(this.metroBaslat_ClientSizeChanged);
            this.metroBaslat.Click += new System.EventHandler(this.metroBaslat_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.metroBaslat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(421, 36);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label1.Location = new System.Drawing.Point(0, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Durduruldu";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblCihazBilgileri
            // 
            this.lblCihazBilgileri.AutoSize = true;
            this.lblCihazBilgileri.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCihazBilgileri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblCihazBilgileri.Location = new System.Drawing.Point(0, 56);
            this.lblCihazBilgileri.Name = "lblCihazBilgileri";
            this.lblCihazBilgileri.Size = new System.Drawing.Size(127, 20);
            this.lblCihazBilgileri.TabIndex = 7;
            this.lblCihazBilgileri.Text = "Cihaz bağlı değil.";
            // 
            // lstLog
            // 
            this.lstLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLog.FormattingEnabled = true;
            this.lstLog.Location = new System.Drawing.Point(0, 76);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(421, 205);
            this.lstLog.TabIndex = 8;
            // 
            // CallerIdUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.lblCihazBilgileri);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "CallerIdUC";
            this.Size = new System.Drawing.Size(421, 281);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroTile metroBaslat;
        private Panel panel1;
        private Label label1;
        private Timer timer1;
        private Label lblCihazBilgileri;
        private ListBox lstLog;
    }
}
