/*
 * Displays an ID, a user name, a total and a duration as one 415x38 row of four labels. The
 * constructor calls InitializeComponent first and then overwrites the labels' designer text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Business.Ticket
{
    public class OrderIUC : UserControl
    {
        private IContainer components;
        private MetroFramework.Controls.MetroLabel metroKull;
        private MetroFramework.Controls.MetroLabel metroSiparis;
        private MetroFramework.Controls.MetroLabel metroToplam;
        private MetroFramework.Controls.MetroLabel metroSure;

        public OrderIUC(int SiparisId,string UserName,double Toplam,TimeSpan Sure) {
            InitializeComponent();

            // An ID of zero shows a fixed caption instead of a number.
            if (SiparisId == 0)
            {
                metroSiparis.Text = "Yeni sipariş";
            }
            else
            {
                metroSiparis.Text = String.Format("Sipariş No : {0}",SiparisId);
            }

            metroKull.Text = String.Format("{0}", UserName);

            // A zero or negative total leaves this label empty, since the designer gives it no
            // text.
            if (Toplam > 0)
            {
                metroToplam.Text = Toplam.ToString("N2");
            }

            // Only the Hours component is shown, so a 26-hour span displays as 02:00:00.
            metroSure.Text = Sure.ToString("hh\\:mm\\:ss");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The last-added control docks first, so the right-docked labels run from the right edge:
        /// user name, then total, then time.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroKull = new MetroFramework.Controls.MetroLabel();
            this.metroSiparis = new MetroFramework.Controls.MetroLabel();
            this.metroToplam = new MetroFramework.Controls.MetroLabel();
            this.metroSure = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // metroKull
            // 
            this.metroKull.AccessibleDescription = "NULL";
            this.metroKull.BackColor = System.Drawing.Color.Transparent;
            this.metroKull.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroKull.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroKull.FontSizeW = 17F;
            this.metroKull.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.metroKull.Location = new System.Drawing.Point(293, 0);
            this.metroKull.Name = "metroKull";
            this.metroKull.Size = new System.Drawing.Size(122, 38);
            this.metroKull.TabIndex = 5;
            this.metroKull.Text = "Administrator";
            this.metroKull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroSiparis
            // 
            this.metroSiparis.AccessibleDescription = "NULL";
            this.metroSiparis.BackColor = System.Drawing.Color.Transparent;
            this.metroSiparis.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroSiparis.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSiparis.FontSizeW = 17F;
            this.metroSiparis.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.metroSiparis.Location = new System.Drawing.Point(0, 0);
            this.metroSiparis.Name = "metroSiparis";
            this.metroSiparis.Size = new System.Drawing.Size(144, 38);
            this.metroSiparis.TabIndex = 6;
            this.metroSiparis.Text = "Sipariş No : 1";
            this.metroSiparis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroToplam
            // 
            this.metroToplam.AccessibleDescription = "NULL";
            this.metroToplam.BackColor = System.Drawing.Color.Transparent;
            this.metroToplam.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroToplam.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroToplam.FontSizeW = 14F;
            this.metroToplam.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.metroToplam.Location = new System.Drawing.Point(215, 0);
            this.metroToplam.Name = "metroToplam";
            this.metroToplam.Size = new System.Drawing.Size(78, 38);
            this.metroToplam.TabIndex = 7;
            this.metroToplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroSure
            // 
            this.metroSure.AccessibleDescription = "NULL";
            this.metroSure.BackColor = System.Drawing.Color.Transparent;
            this.metroSure.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroSure.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSure.FontSizeW = 14F;
            this.metroSure.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.metroSure.Location = new System.Drawing.Point(150, 0);
            this.metroSure.Name = "metroSure";
            this.metroSure.Size = new System.Drawing.Size(65, 38);
            this.metroSure.TabIndex = 8;
            this.metroSure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OrderIUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.metroSure);
            this.Controls.Add(this.metroToplam);
            this.Controls.Add(this.metroKull);
            this.Controls.Add(this.metroSiparis);
            this.Name = "OrderIUC";
            this.Size = new System.Drawing.Size(415, 38);
            this.ResumeLayout(false);

        }
    }
}
