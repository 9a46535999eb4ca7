using MetroFramework.Controls;

namespace Welroria.Controls.MultiplePaymentControl
{
    partial class OdemeBilgi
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
            this.metroKasaAdi = new MetroLabel();
            this.metroTarih = new MetroLabel();
            this.metroTutar = new MetroLabel();
            this.SuspendLayout();
            // 
            // metroKasaAdi
            // 
            this.metroKasaAdi.AccessibleDescription = "";
            this.metroKasaAdi.AccessibleName = "Ekran_Urun_Alan1";
            this.metroKasaAdi.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroKasaAdi.FontSizeW = 18;
            this.metroKasaAdi.Location = new System.Drawing.Point(1, 0);
            this.metroKasaAdi.Name = "metroKasaAdi";
            this.metroKasaAdi.Size = new System.Drawing.Size(148, 27);
            this.metroKasaAdi.TabIndex = 14;
            this.metroKasaAdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroTarih
            // 
            this.metroTarih.AccessibleDescription = "";
            this.metroTarih.AccessibleName = "Ekran_Urun_Alan1";
            this.metroTarih.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroTarih.FontSizeW = 17;
            this.metroTarih.Location = new System.Drawing.Point(155, 0);
            this.metroTarih.Name = "metroTarih";
            this.metroTarih.Size = new System.Drawing.Size(91, 27);
            this.metroTarih.TabIndex = 14;
            this.metroTarih.Text = "26.10.2019";
            this.metroTarih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroTutar
            // 
            this.metroTutar.AccessibleDescription = "";
            this.metroTutar.AccessibleName = "Ekran_Urun_Alan1";
            this.metroTutar.FontSize = MetroFramework.MetroLabelSize.Small;
            this.metroTutar.FontSizeW = 18;
            this.metroTutar.Location = new System.Drawing.Point(252, 0);
            this.metroTutar.Name = "metroTutar";
            this.metroTutar.Size = new System.Drawing.Size(107, 27);
            this.metroTutar.TabIndex = 14;
            this.metroTutar.Text = "100.000,00";
            this.metroTutar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OdemeBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.metroTarih);
            this.Controls.Add(this.metroTutar);
            this.Controls.Add(this.metroKasaAdi);
            this.Name = "OdemeBilgi";
            this.Size = new System.Drawing.Size(358, 31);
            this.ResumeLayout(false);

        }
        #endregion

        private MetroLabel metroKasaAdi;
        private MetroLabel metroTarih;
        private MetroLabel metroTutar;
    }
}
