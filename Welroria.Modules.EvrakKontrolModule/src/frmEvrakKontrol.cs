// Written for this build from its callers: EvrakKontrolView.KontrolEkranGoster opens this screen
// and the tree declares it nowhere. It checks a document's lines with the part's UrunControl tiles
// (barcode, serial, weight) and its QUrunHareketDB / QEvrakKontroluEvrakBasit models, and records
// the check on the document (TBL_EVRAK.Kontrol_Tarih, Kontrol_Kullanici_Id).
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Types;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.EvrakKontrolModule.Model;
using Welroria.Modules.EvrakKontrolModule.UC;
using Welroria.Modules.EvrakKontrolModule._Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Modules.EvrakKontrolModule
{
    /// <summary>
    /// Enter the document number (or id), then read each product's barcode: every read confirms
    /// one unit (a serial is asked for serial-tracked products; weighed products are read from the
    /// scale). F1 records the check once every line is confirmed and its notes are ticked; Esc
    /// closes.
    /// </summary>
    public class frmEvrakKontrol : MetroFramework.Forms.MetroForm
    {
        private IContainer components;
        private MetroLabel lblEvrak;
        private MetroTextBox txtEvrak;
        private MetroLabel lblBarkod;
        private MetroTextBox txtBarkod;
        private MetroLabel lblEvrakBilgi;
        private MetroButton btnOnayla;
        private MetroButton btnKapat;
        private Panel panelUst;
        private FlowLayoutPanel panelUrunler;

        /// <summary>
        /// This is null whenever no document is loaded, and BarkodOku and Onayla return at once in
        /// that state.
        /// </summary>
        private QEvrakKontroluEvrakBasit evrak;
        /// <summary>
        /// Holds one tile per document line in line Id order, the same tiles that panelUrunler
        /// shows; every scan and the final check search this list.
        /// </summary>
        private readonly List<UrunControl> urunler = new List<UrunControl>();

        public frmEvrakKontrol()
        {
            InitializeComponent();
            // Focus starts in the document box so that the first Enter loads a document.
            this.ActiveControl = txtEvrak;
        }

        private void EvrakGetir(string evrakNo)
        {
            // The previous document is cleared first, with every tile's scale stopped, so a failed
            // lookup leaves an empty screen and evrak null.
            StopScale(null);
            panelUrunler.Controls.Clear();
            urunler.Clear();
            evrak = null;
            lblEvrakBilgi.Text = "";

            int id;
            // The TryParse result is ignored: for text such as "A123" id becomes 0, and the filter
            // then looks for Fatura_No "A123" or Id 0.
            int.TryParse(evrakNo, out id);
            // When several records match, the highest Id wins: entering 57 when document 57 exists
            // and document 90 has Fatura_No "57" loads 90.
            evrak = Dao.Query<TBL_EVRAK, QEvrakKontroluEvrakBasit>(a => a.Fatura_No == evrakNo || a.Id == id, a => new QEvrakKontroluEvrakBasit
            {
                Id = a.Id,
                Cari_Id = a.Cari_Id,
                Teslim_Cari_Id = a.Teslimat_Cari_Id,
                Aciklama = a.Aciklama,
                Kargo_Guid = a.Kargo_Guid,
                Kargo_Gonderim_Guid = a.Kargo_Gonderim_Guid,
                Sevk_Tarih = a.Sevk_Tarih,
                Hedef_Depo_Id = a.Hedef_Depo_Id,
                Iade = a.Iade,
                SorumlulukMerkezi_Id = a.SorumlulukMerkezi_Id,
                Evrak_Tipi = a.Evrak_Tipi
            }).OrderByDescending(a => a.Id).FirstOrDefault();

            if (evrak == null)
            {
                WelroriaMessage.Show(this, "Evrak bulunamadı.");
                return;
            }

            int evrakId = evrak.Id;
            List<QUrunHareketDB> satirlar = Dao.Query<TBL_URUN_HAREKET, QUrunHareketDB>(a => a.Evrak_Id == evrakId, a => new QUrunHareketDB
            {
                Id = a.Id,
                Urun_Id = a.Urun_Id,
                Miktar = a.Evrak_Miktar,
                Agirlik = a.Urun.Agirlik,
                UrunAdi = a.Urun.UrunAdi,
                Satir_Aciklama = a.Satir_Aciklama,
                Barkod = a.Barkod,
                Kod = a.StokKodu,
                ResimYolu = a.Urun.ResimYolu,
                MiktarSor = a.Evrak_Birim.MiktarSor,
                SeriNoTakip = a.Urun.SeriNoTakip,
                LotTakip = a.Urun.LotTakip
            }).OrderBy(a => a.Id).ToList();

            // Product ids are deduplicated so that the extra-barcode and card-barcode queries run
            // once for all lines instead of once per line.
            List<int> urunIdler = satirlar.Select(a => a.Urun_Id).Distinct().ToList();
            // A lookup returns an empty sequence for a product with no extra barcodes, so the
            // AddRange in the loop needs no key check.
            var barkodlar = Dao.Query<TBL_URUN_BARKOD>(a => urunIdler.Contains(a.Urun_Id)).ToLookup(a => a.Urun_Id, a => a.Barkod);
            var stokKodlari = Dao.Query<TBL_URUN, QUrunHareketDB>(a => urunIdler.Contains(a.Id), a => new QUrunHareketDB { Urun_Id = a.Id, Barkod = a.Barkod })
                .ToDictionary(a => a.Urun_Id, a => a.Barkod);

            lblEvrakBilgi.Text = "Evrak " + evrak.Id + (evrak.Iade ? " (İade)" : "") + "  " + (evrak.Aciklama ?? "");

            int sira = 0;
            foreach (QUrunHareketDB satir in satirlar)
            {
                // Tiles are numbered 1, 2, 3… in line Id order, and the number is passed to the
                // tile as text.
                sira++;
                // The line's own barcode, the card's barcode and every barcode of the product are
                // accepted.
                List<string> urunBarkodlari = new List<string> { satir.Barkod, stokKodlari.ContainsKey(satir.Urun_Id) ? stokKodlari[satir.Urun_Id] : null };
                urunBarkodlari.AddRange(barkodlar[satir.Urun_Id]);
                // Nulls and empty strings are dropped and duplicates removed: line "111", card
                // "111" and extras "222" and "" give "111;222", which is split back into a list
                // for the tile.
                satir.Barkodlar = string.Join(";", urunBarkodlari.Where(a => a != null && a.Length > 0).Distinct());

                UrunControl urun = new UrunControl(satir.UrunAdi, satir.Miktar, satir.Barkodlar.Split(';').ToList(), satir.ResimYolu, satir.Satir_Aciklama, satir.Kod, sira.ToString(), satir.SeriNoTakip, satir.LotNumarasi ?? "");
                urun.UrunId = satir.Urun_Id;
                urun.MiktarSor = satir.MiktarSor;
                urun.Agirlik = satir.Agirlik.ToDouble();
                // A null Evrak_Tipi is mapped to enum value 0.
                urun.Evrak_Turu = (EVRAK_TURLERI)(evrak.Evrak_Tipi ?? 0);
                urun.Iade = evrak.Iade;
                // Only one tile reads the scale at a time.
                urun.TartiliAktif += (s, e) => StopScale(urun);
                // BeginInvoke posts the focus change to run after the tile's own event handling
                // has finished, so the next scan lands in txtBarkod.
                urun.Dogrulandi += (s, e) => this.BeginInvoke((Action)(() => txtBarkod.Focus()));
                urunler.Add(urun);
                panelUrunler.Controls.Add(urun);
            }

            txtBarkod.Focus();
        }

        /// <summary>
        /// Sets CalismaAktif to false on every tile except the one given; passing null stops all of
        /// them, as loading a new document and closing do.
        /// </summary>
        private void StopScale(UrunControl except)
        {
            foreach (UrunControl urun in urunler.Where(a => a != except))
                urun.CalismaAktif = false;
        }

        private void BarkodOku(string barkod)
        {
            // Scans are ignored until a document is loaded, and a blank Enter is ignored.
            if (evrak == null || barkod.Length == 0)
                return;

            // An unconfirmed line with the barcode comes first; a fully confirmed one answers
            // why nothing more is counted.
            UrunControl urun = urunler.FirstOrDefault(a => a.BarcodeCheck(barkod) && !a.DogrulananUrun)
                ?? urunler.FirstOrDefault(a => a.BarcodeCheck(barkod));
            if (urun == null)
            {
                WelroriaMessage.Show(this, "Ürün evrakta yok: " + barkod);
                return;
            }

            string seriNo = "";
            // A serial is asked for only on serial-tracked tiles that are not yet confirmed, and a
            // cancelled input becomes an empty string.
            if (urun.SeriNoAktif && !urun.DogrulananUrun)
            {
                seriNo = AddonService.OptionsView.OpenDynamicInput("Seri No") ?? "";
            }

            // A non-empty return from UrunDogrula is a message for the user; an empty string means
            // the read was accepted silently.
            string sonuc = urun.UrunDogrula(0, seriNo);
            if (sonuc.Length > 0)
            {
                WelroriaMessage.Show(this, sonuc);
            }
            // The matched tile is scrolled into view so the user sees which line the scan counted.
            panelUrunler.ScrollControlIntoView(urun);
        }

        private void Onayla()
        {
            if (evrak == null)
                return;

            // Every tile must be both confirmed and have its notes ticked. Otherwise MiktarKontrol
            // runs on each tile before the warning and nothing is saved.
            if (urunler.Any(a => !a.DogrulananUrun || !a.NotKontrol))
            {
                urunler.ForEach(a => a.MiktarKontrol());
                WelroriaMessage.Show(this, "Kontrol edilmemiş ürünler var.");
                return;
            }

            int evrakId = evrak.Id;
            var workspace = WorkspaceFactory.Create();
            // The record is reloaded by id instead of reusing the projection in evrak, because
            // only the full entity can be stamped and committed.
            TBL_EVRAK kayit = Dao.Query<TBL_EVRAK>(a => a.Id == evrakId).FirstOrDefault();
            kayit.Kontrol_Tarih = DateTime.Now;
            // The user id is left null when nobody is logged in.
            kayit.Kontrol_Kullanici_Id = AppServices.CurrentLoggedInUser != null ? AppServices.CurrentLoggedInUser.Id : (int?)null;
            // The entity is attached to the workspace through Refresh before CommitChanges, so
            // this workspace's commit includes the stamp.
            workspace.Refresh(kayit);

            if (workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
                // After a successful commit the screen is emptied and focus returns to the
                // document box, ready for the next document.
                panelUrunler.Controls.Clear();
                urunler.Clear();
                evrak = null;
                lblEvrakBilgi.Text = "";
                txtEvrak.Text = "";
                txtEvrak.Focus();
            }
            else
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarisiz);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is routed by which box has focus, and returning true consumes the key so it
            // does not reach the text box or the form's default handling.
            if (keyData == Keys.Enter && this.ActiveControl == txtEvrak)
            {
                EvrakGetir(txtEvrak.Text.Trim());
                return true;
            }
            if (keyData == Keys.Enter && this.ActiveControl == txtBarkod)
            {
                string barkod = txtBarkod.Text.Trim();
                // The box is cleared before the read, so the next scan starts empty even when
                // BarkodOku shows a message.
                txtBarkod.Text = "";
                BarkodOku(barkod);
                return true;
            }
            // F1 and Esc act from any control on the form.
            if (keyData == Keys.F1)
            {
                Onayla();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Every tile's scale reading is stopped before the form closes.
            StopScale(null);
            base.OnFormClosing(e);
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
        /// panelUrunler is added before panelUst so that the Fill panel takes only the space left
        /// below the Top panel, which is 75 pixels high and holds the inputs and buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelUst = new Panel();
            this.lblEvrak = new MetroLabel();
            this.txtEvrak = new MetroTextBox();
            this.lblBarkod = new MetroLabel();
            this.txtBarkod = new MetroTextBox();
            this.lblEvrakBilgi = new MetroLabel();
            this.btnOnayla = new MetroButton();
            this.btnKapat = new MetroButton();
            this.panelUrunler = new FlowLayoutPanel();
            this.panelUst.SuspendLayout();
            this.SuspendLayout();
            // lblEvrak
            this.lblEvrak.Location = new Point(5, 10);
            this.lblEvrak.Name = "lblEvrak";
            this.lblEvrak.Size = new Size(80, 25);
            this.lblEvrak.Text = "Evrak No";
            // txtEvrak
            this.txtEvrak.Location = new Point(90, 8);
            this.txtEvrak.Name = "txtEvrak";
            this.txtEvrak.Size = new Size(200, 28);
            this.txtEvrak.TabIndex = 0;
            // lblBarkod
            this.lblBarkod.Location = new Point(305, 10);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new Size(70, 25);
            this.lblBarkod.Text = "Barkod";
            // txtBarkod
            this.txtBarkod.Location = new Point(380, 8);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(220, 28);
            this.txtBarkod.TabIndex = 1;
            // btnOnayla
            this.btnOnayla.Location = new Point(615, 5);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new Size(130, 34);
            this.btnOnayla.TabIndex = 2;
            this.btnOnayla.Text = "Onayla (F1)";
            this.btnOnayla.UseSelectable = true;
            this.btnOnayla.Click += (s, e) => Onayla();
            // btnKapat
            this.btnKapat.Location = new Point(750, 5);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(130, 34);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "Kapat (Esc)";
            this.btnKapat.UseSelectable = true;
            this.btnKapat.Click += (s, e) => this.Close();
            // lblEvrakBilgi
            this.lblEvrakBilgi.Location = new Point(5, 45);
            this.lblEvrakBilgi.Name = "lblEvrakBilgi";
            this.lblEvrakBilgi.Size = new Size(875, 25);
            this.lblEvrakBilgi.Text = "";
            // panelUst
            this.panelUst.Controls.Add(this.lblEvrak);
            this.panelUst.Controls.Add(this.txtEvrak);
            this.panelUst.Controls.Add(this.lblBarkod);
            this.panelUst.Controls.Add(this.txtBarkod);
            this.panelUst.Controls.Add(this.btnOnayla);
            this.panelUst.Controls.Add(this.btnKapat);
            this.panelUst.Controls.Add(this.lblEvrakBilgi);
            this.panelUst.Dock = DockStyle.Top;
            this.panelUst.Height = 75;
            this.panelUst.Name = "panelUst";
            // panelUrunler
            this.panelUrunler.AutoScroll = true;
            this.panelUrunler.Dock = DockStyle.Fill;
            this.panelUrunler.Name = "panelUrunler";
            // frmEvrakKontrol
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panelUrunler);
            this.Controls.Add(this.panelUst);
            this.Name = "frmEvrakKontrol";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Evrak Kontrolü";
            this.panelUst.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
