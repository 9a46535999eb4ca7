using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Data.Model;
using Welroria.Modules.ExchangeModule;
using Welroria.Services.Message;
using Welroria.Localization;
using Control = System.Windows.Forms.Control;
using System.IO;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Business.Print;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Business.Data.Model.Belge;
using Welroria.Services.LoggingService;
using Welroria.Domain.Model.Model.Kargo;
using Welroria.Infrastructure.Data.Model;

namespace Welroria.Modules.DocumentDetailModule
{
    public class DocumentInvoiceBrowser : MetroForm
    {
        List<QEvrakBelge> Belgeler;

        int IlerlemeTuru = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.WebBrowser invoiceBrowser;
        private System.Windows.Forms.TabPage tabPage2;
        public WebBrowser webBrowserBelge;
        private MetroLabel metroSayfa;
        private MetroButton metroSil;
        private MetroButton metroGeri;
        private MetroButton metroIleri;

        public void Temizle()
        {
            IlerlemeTuru = 0;
            SeciliBelgeId = -1;
            Sayfa = 1;
            Belgeler = null;
            webBrowserBelge.Navigate("about:blank");
            metroSayfa.Text = "";
        }

        int SeciliBelgeId = -1;
        int Sayfa = 1;

        public DocumentInvoiceBrowser()
        {
            InitializeComponent();
            Load += DocumentInvoiceBrowser_Load;
        }

        private void DocumentInvoiceBrowser_Load(object sender, EventArgs e)
        {

        }

        public void PDF(List<QEvrakBelge> Belgeler)
        {
            this.Belgeler = Belgeler;
            QEvrakBelge belge = SeciliBelgeId == -1 ? Belgeler.OrderBy(a => a.Id).FirstOrDefault() : IlerlemeTuru == 2 ? Belgeler.Where(a => a.Id > SeciliBelgeId).OrderBy(a => a.Id).FirstOrDefault() : Belgeler.Where(a => a.Id < SeciliBelgeId).OrderByDescending(a => a.Id).FirstOrDefault();
            if (belge == null) return;
            Sayfa = Belgeler.IndexOf(belge) + 1;
            SeciliBelgeId = belge.Id;
            var pdfBytes = System.Convert.FromBase64String(belge.PDFBase64);
            string tmppath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            File.WriteAllBytes(tmppath, pdfBytes);
            webBrowserBelge.Navigate(tmppath + "#toolbar=0");
            metroSayfa.Text = Sayfa.ToString() + "/" + Belgeler.Count.ToString();
        }

        public void AktifEkranBelge()
        {
            tabControl1.SelectedIndex = 1;
        }

        private void metroSil_Click(object sender, EventArgs e)
        {
            if(SeciliBelgeId == -1)
            {
                WelroriaMessage.Show(this, "Seçili belge bulunamadı.", "");
                return;
            }
            var result = BELGELER.EvrakBelgeSil(new QEvrakBelgeSil { Belge_Id = SeciliBelgeId });
            if(result.Basarili)
            {
                int silinenBelgeId = SeciliBelgeId;
                if (Sayfa != 1) { Sayfa--; IlerlemeTuru = 1; }
                else { Sayfa = 1; SeciliBelgeId = -1; }
                Belgeler = Belgeler.Where(a => a.Id != silinenBelgeId).ToList();
                if (Belgeler.Count > 0) PDF(Belgeler);
                else Temizle();
            }
            else WelroriaMessage.Show(this, result.HataMesaj);
        }

        private void metroGeri_Click(object sender, EventArgs e)
        {
            if (Sayfa < 2) return;
            IlerlemeTuru = 1;
            PDF(Belgeler);
            IlerlemeTuru = 0;
        }
        private void metroIleri_Click(object sender, EventArgs e)
        {
            if (Belgeler == null || Sayfa == Belgeler.Count) return;
            IlerlemeTuru = 2;
            PDF(Belgeler);
            IlerlemeTuru = 0;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentInvoiceBrowser));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.invoiceBrowser = new System.Windows.Forms.WebBrowser();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.metroSayfa = new MetroFramework.Controls.MetroLabel();
            this.metroSil = new MetroFramework.Controls.MetroButton();
            this.metroGeri = new MetroFramework.Controls.MetroButton();
            this.metroIleri = new MetroFramework.Controls.MetroButton();
            this.webBrowserBelge = new System.Windows.Forms.WebBrowser();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.tabControl1.Location = new System.Drawing.Point(20, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(760, 370);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.invoiceBrowser);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(752, 337);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "e-Fatura";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // invoiceBrowser
            // 
            this.invoiceBrowser.AccessibleDescription = "NULL";
            this.invoiceBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceBrowser.Location = new System.Drawing.Point(3, 3);
            this.invoiceBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.invoiceBrowser.Name = "invoiceBrowser";
            this.invoiceBrowser.Size = new System.Drawing.Size(746, 331);
            this.invoiceBrowser.TabIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.metroSayfa);
            this.tabPage2.Controls.Add(this.metroSil);
            this.tabPage2.Controls.Add(this.metroGeri);
            this.tabPage2.Controls.Add(this.metroIleri);
            this.tabPage2.Controls.Add(this.webBrowserBelge);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(752, 337);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Belge";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // metroSayfa
            // 
            this.metroSayfa.AccessibleDescription = "";
            this.metroSayfa.AccessibleName = "Ekran_Urun_StokKodu";
            this.metroSayfa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.metroSayfa.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroSayfa.FontSizeW = 18F;
            this.metroSayfa.Location = new System.Drawing.Point(0, 304);
            this.metroSayfa.Name = "metroSayfa";
            this.metroSayfa.Size = new System.Drawing.Size(126, 33);
            this.metroSayfa.TabIndex = 46;
            this.metroSayfa.Text = "1/1";
            this.metroSayfa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroSil
            // 
            this.metroSil.AccessibleName = "";
            this.metroSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroSil.BackColor = System.Drawing.Color.Red;
            this.metroSil.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroSil.FontSizeW = 30F;
            this.metroSil.ForeColor = System.Drawing.Color.Black;
            this.metroSil.Location = new System.Drawing.Point(267, 294);
            this.metroSil.Name = "metroSil";
            this.metroSil.Size = new System.Drawing.Size(158, 40);
            this.metroSil.TabIndex = 47;
            this.metroSil.TabStop = false;
            this.metroSil.Tag = "F5";
            this.metroSil.Text = "SİL";
            this.metroSil.UseCustomBackColor = true;
            this.metroSil.UseCustomForeColor = true;
            this.metroSil.UseSelectable = true;
            this.metroSil.Click += new System.EventHandler(this.metroSil_Click);
            // 
            // metroGeri
            // 
            this.metroGeri.AccessibleName = "";
            this.metroGeri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroGeri.BackColor = System.Drawing.Color.White;
            this.metroGeri.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroGeri.FontSizeW = 30F;
            this.metroGeri.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroGeri.Location = new System.Drawing.Point(594, 294);
            this.metroGeri.Name = "metroGeri";
            this.metroGeri.Size = new System.Drawing.Size(158, 40);
            this.metroGeri.TabIndex = 47;
            this.metroGeri.TabStop = false;
            this.metroGeri.Tag = "F5";
            this.metroGeri.Text = "GERİ";
            this.metroGeri.UseCustomBackColor = true;
            this.metroGeri.UseSelectable = true;
            this.metroGeri.Click += new System.EventHandler(this.metroGeri_Click);
            // 
            // metroIleri
            // 
            this.metroIleri.AccessibleName = "";
            this.metroIleri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroIleri.BackColor = System.Drawing.Color.White;
            this.metroIleri.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroIleri.FontSizeW = 30F;
            this.metroIleri.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroIleri.Location = new System.Drawing.Point(430, 294);
            this.metroIleri.Name = "metroIleri";
            this.metroIleri.Size = new System.Drawing.Size(158, 40);
            this.metroIleri.TabIndex = 47;
            this.metroIleri.TabStop = false;
            this.metroIleri.Tag = "F5";
            this.metroIleri.Text = "İLERİ";
            this.metroIleri.UseCustomBackColor = true;
            this.metroIleri.UseSelectable = true;
            this.metroIleri.Click += new System.EventHandler(this.metroIleri_Click);
            // 
            // webBrowserBelge
            // 
            this.webBrowserBelge.AccessibleDescription = "NULL";
            this.webBrowserBelge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserBelge.Location = new System.Drawing.Point(3, 3);
            this.webBrowserBelge.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserBelge.Name = "webBrowserBelge";
            this.webBrowserBelge.Size = new System.Drawing.Size(749, 285);
            this.webBrowserBelge.TabIndex = 11;
            // 
            // DocumentInvoiceBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocumentInvoiceBrowser";
            this.Text = "Belge";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
