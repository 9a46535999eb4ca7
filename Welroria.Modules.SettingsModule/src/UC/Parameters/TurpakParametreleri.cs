/*
 * Edits the settings row for the "TURPAKXML" fuel-sale import of the active branch. The
 * constructor fills the two document-type combos and, if a row exists, copies its values into the
 * boxes. The save button builds a row from the boxes, looks up the stored id and either inserts
 * the row or overwrites the stored one. Double-click handlers open pickers from optional add-on
 * modules and write the chosen value back as text. Safes are shown by name but stored by id, so
 * names are turned into ids on save and ids into names on load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;

using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using MetroFramework.Controls;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    /// <summary>
    /// Fuel-sale import settings for the active branch. Save keeps one row per branch and the
    /// "TURPAKXML" format.
    /// </summary>
    public class TurpakParametreleri : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private MetroLabel metroLabel19;
        private TextBox txDosyaYolu;
        private Label label6;
        private Label label1;
        /// <summary>
        /// Holds the interval as text; load fills it with Sure.ToString and save parses it back
        /// with Translate.ToInt.
        /// </summary>
        private TextBox txSure;
        private Label label2;
        private TextBox txFiloCariKodu;
        private Label label3;
        private ComboBox cmbEvrakTipi;
        private Label label4;
        private ComboBox cmbFiloEvrakTipi;
        private MetroButton metroTurpakKaydet;
        private Label label5;
        private TextBox txSorumlulukMerkezi;
        private Label label7;
        /// <summary>
        /// Holds a safe name, not an id; both safe boxes share one picker handler.
        /// </summary>
        private TextBox txNakitKasa;
        private Label label8;
        private TextBox txKrediKasa;
        private Label label9;
        /// <summary>
        /// Holds a comma-separated list of names, as label10 tells the user.
        /// </summary>
        private TextBox txtGruplandirilacakFilo;
        private Label label10;

        public TurpakParametreleri()
        {
            InitializeComponent();
           
            // Document types round-trip by display text: load sets the combo text from
            // GetDocumentName and save maps it back with GetDocument, so both lists must hold the
            // same names.
            cmbEvrakTipi.DataSource = new List<String>() { Resources.EvrakTurleri_SatisIrsaliyesi, Resources.EvrakTurleri_SatisFaturasi, Resources.EvrakTurleri_Siparis ,Resources.EvrakTurleri_SatisFisi};
            // Each combo gets its own list: binding both to one list object would give them one
            // shared currency manager, so a pick in one combo would also change the other.
            cmbFiloEvrakTipi.DataSource = new List<String>() { Resources.EvrakTurleri_SatisIrsaliyesi, Resources.EvrakTurleri_SatisFaturasi, Resources.EvrakTurleri_Siparis, Resources.EvrakTurleri_SatisFisi };
            // Takes the settings row of the active branch for the "TURPAKXML" format.
            var yakit = Dao.Query<TBL_YAKIT_AKTARIM_AYAR>(a => a.Sube_Id == AppServices.AktifSube.Id && a.Aktarim_Format == "TURPAKXML").
                    FirstOrDefault();

            // With no saved row, the fields keep their designer defaults, such as "YAKITKART,DKV"
            // for grouped fleets.
            if (yakit != null)
            {
                txDosyaYolu.Text = yakit.Dosya_Yolu;
                // Setting Text selects the item with that name; the combos keep the default
                // editable style, so a name outside the list still shows as typed text.
                cmbEvrakTipi.Text = Document.GetDocumentName((EVRAK_TURLERI) yakit.Evrak_Tipi,false);
                cmbFiloEvrakTipi.Text = Document.GetDocumentName((EVRAK_TURLERI) yakit.Filo_Evrak_Tipi, false);
                txtGruplandirilacakFilo.Text = yakit.GruplandirilacakFiloAdi;
                txSure.Text = yakit.Sure.ToString();
                txFiloCariKodu.Text = yakit.Filo_CariKodu;
                txSorumlulukMerkezi.Text = yakit.SorumlulukMerkezi;
                // Safes are stored by id but shown by name; a null id or a missing safe leaves the
                // box empty.
                txNakitKasa.Text = Dao.Select<TBL_KASA,string>(
                    a => a.KasaAdi,
                    a => a.Id == yakit.Nakit_Kasa_Id).FirstOrDefault();
                txKrediKasa.Text = Dao.Select<TBL_KASA,string>(
                    a => a.KasaAdi,
                    a => a.Id == yakit.Kredi_Kasa_Id).FirstOrDefault();
            }
            
        }

        /// <summary>
        /// An empty safe box stores a null id and never calls KASALAR.GetId, so clearing a box
        /// unlinks that safe.
        /// </summary>
        private void metroTurpakKaydet_Click(object sender, EventArgs e)
        {
            // A fresh entity is built on every save, so every field is written from the screen,
            // not merged into the stored row.
            TBL_YAKIT_AKTARIM_AYAR yakit = new TBL_YAKIT_AKTARIM_AYAR()
            {
                Aktarim_Format = "TURPAKXML",
                Dosya_Yolu = txDosyaYolu.Text,
                Evrak_Tipi = (int) Document.GetDocument(cmbEvrakTipi.Text),
                Filo_CariKodu = txFiloCariKodu.Text,
                Filo_Evrak_Tipi = (int) Document.GetDocument(cmbFiloEvrakTipi.Text),
                Sube_Id = AppServices.AktifSube.Id,
                Sure = Translate.ToInt(txSure.Text),
                SorumlulukMerkezi = txSorumlulukMerkezi.Text,
                Nakit_Kasa_Id = txNakitKasa.Text.Length > 0 ? KASALAR.GetId(txNakitKasa.Text) : (int?)null,
                Kredi_Kasa_Id = txKrediKasa.Text.Length > 0 ? KASALAR.GetId(txKrediKasa.Text) : (int?)null,
                GruplandirilacakFiloAdi = txtGruplandirilacakFilo.Text
            };

            // Finds the existing row for this format and branch; none gives 0, which selects
            // insert below instead of update.
            yakit.Id = Dao.Select<TBL_YAKIT_AKTARIM_AYAR,int>(
                a => a.Id,
                a => a.Aktarim_Format == yakit.Aktarim_Format && a.Sube_Id == AppServices.AktifSube.Id)
                .FirstOrDefault();

            // The Add or Refresh below is written only when CommitChanges runs.
            var wsp = WorkspaceFactory.Create();
            // Id 0 means new, so Add; otherwise Refresh writes over the row found above.
            if (yakit.Id == 0)
                wsp.Add(yakit);
            else wsp.Refresh(yakit);

            // On failure the boxes keep their values, so the user can correct them and save again.
            if (wsp.CommitChanges())
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            else
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
        }

        private void txDosyaYolu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only an OK result changes the box; cancelling keeps whatever path was typed.
            OpenFileDialog fd = new OpenFileDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                txDosyaYolu.Text = fd.FileName;
            }
        }

        /// <summary>
        /// Does nothing when the customer module is not loaded; the code can still be typed by
        /// hand.
        /// </summary>
        private void txFiloCariKodu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (AddonService.CustomerModule == null)
                return;

            // A null result leaves the box unchanged.
            var cari = AddonService.CustomerModule.ShowSearch();
            if (cari != null)
            {
                this.txFiloCariKodu.Text = cari.CariKod;
            }
        }

        private void txSorumlulukMerkezi_MouseDoubleClick(object sender, MouseEventArgs e)
        { 
            // Same pattern as the fleet-account picker: with no view loaded, nothing happens and
            // the box stays editable.
            if (AddonService.SorumlulukMerkeziView == null)
                return;

            // The centre's name, not an id, goes into the box and is saved as that text.
            var sm = AddonService.SorumlulukMerkeziView.Show(null);
            if (sm != null)
                txSorumlulukMerkezi.Text = sm.SorumlulukMerkeziAd;
        }

        private void txNakitKasa_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (AddonService.SafeModule == null)
                return;

            // Both the cash and card safe boxes use this handler, so the chosen name goes to
            // whichever box raised it.
            TextBox txt = (TextBox) sender;

            if (AddonService.SafeModule != null)
            {
                // The name written here is turned into an id only on save, through KASALAR.GetId.
                var kasa = AddonService.SafeModule.SelectSafe();
                
                    if (kasa != null)
                        txt.Text = kasa.KasaAdi;
            }
            
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base class dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit at x=3 and inputs at x=196, in rows about 36 px apart. The pickers and the
        /// save click are wired here, and txKrediKasa reuses the txNakitKasa handler. The default
        /// text for grouped fleets is also set here; it stays on screen only when no row is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel19 = new MetroLabel();
            this.txDosyaYolu = new TextBox();
            this.label6 = new Label();
            this.label1 = new Label();
            this.txSure = new TextBox();
            this.label2 = new Label();
            this.txFiloCariKodu = new TextBox();
            this.label3 = new Label();
            this.cmbEvrakTipi = new ComboBox();
            this.label4 = new Label();
            this.cmbFiloEvrakTipi = new ComboBox();
            this.metroTurpakKaydet = new MetroButton();
            this.label5 = new Label();
            this.txSorumlulukMerkezi = new TextBox();
            this.label7 = new Label();
            this.txNakitKasa = new TextBox();
            this.label8 = new Label();
            this.txKrediKasa = new TextBox();
            this.label9 = new Label();
            this.txtGruplandirilacakFilo = new TextBox();
            this.label10 = new Label();
            this.SuspendLayout();
            // 
            // metroLabel19
            // 
            this.metroLabel19.AccessibleDescription = "NULL";
            this.metroLabel19.FontSize = MetroLabelSize.Custom;
            this.metroLabel19.FontSizeW = 18F;
            this.metroLabel19.Location = new Point(13, 9);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new Size(543, 33);
            this.metroLabel19.TabIndex = 52;
            this.metroLabel19.Text = "TURPAK PARAMETRELERİ";
            this.metroLabel19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txDosyaYolu
            // 
            this.txDosyaYolu.Font = new Font("Microsoft Sans Serif", 15F);
            this.txDosyaYolu.Location = new Point(196, 51);
            this.txDosyaYolu.Name = "txDosyaYolu";
            this.txDosyaYolu.Size = new Size(360, 30);
            this.txDosyaYolu.TabIndex = 54;
            this.txDosyaYolu.MouseDoubleClick += new MouseEventHandler(this.txDosyaYolu_MouseDoubleClick);
            // 
            // label6
            // 
            this.label6.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 14F);
            this.label6.Location = new Point(3, 54);
            this.label6.Name = "label6";
            this.label6.Size = new Size(120, 24);
            this.label6.TabIndex = 53;
            this.label6.Text = "Dosya Yolu : ";
            // 
            // label1
            // 
            this.label1.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 14F);
            this.label1.Location = new Point(3, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(136, 24);
            this.label1.TabIndex = 53;
            this.label1.Text = "Süre (saniye) : ";
            // 
            // txSure
            // 
            this.txSure.Font = new Font("Microsoft Sans Serif", 15F);
            this.txSure.Location = new Point(196, 87);
            this.txSure.Name = "txSure";
            this.txSure.Size = new Size(360, 30);
            this.txSure.TabIndex = 54;
            // 
            // label2
            // 
            this.label2.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 14F);
            this.label2.Location = new Point(3, 126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(144, 24);
            this.label2.TabIndex = 53;
            this.label2.Text = "Filo Cari Kodu : ";
            // 
            // txFiloCariKodu
            // 
            this.txFiloCariKodu.Font = new Font("Microsoft Sans Serif", 15F);
            this.txFiloCariKodu.Location = new Point(196, 123);
            this.txFiloCariKodu.Name = "txFiloCariKodu";
            this.txFiloCariKodu.Size = new Size(360, 30);
            this.txFiloCariKodu.TabIndex = 54;
            this.txFiloCariKodu.MouseDoubleClick += new MouseEventHandler(this.txFiloCariKodu_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 14F);
            this.label3.Location = new Point(3, 162);
            this.label3.Name = "label3";
            this.label3.Size = new Size(108, 24);
            this.label3.TabIndex = 53;
            this.label3.Text = "Evrak Tipi : ";
            // 
            // cmbEvrakTipi
            // 
            this.cmbEvrakTipi.AccessibleDescription = "NULL";
            this.cmbEvrakTipi.Font = new Font("Microsoft Sans Serif", 15F);
            this.cmbEvrakTipi.FormattingEnabled = true;
            this.cmbEvrakTipi.Location = new Point(196, 158);
            this.cmbEvrakTipi.Name = "cmbEvrakTipi";
            this.cmbEvrakTipi.Size = new Size(360, 33);
            this.cmbEvrakTipi.TabIndex = 55;
            // 
            // label4
            // 
            this.label4.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 14F);
            this.label4.Location = new Point(3, 201);
            this.label4.Name = "label4";
            this.label4.Size = new Size(144, 24);
            this.label4.TabIndex = 53;
            this.label4.Text = "Filo Evrak Tipi : ";
            // 
            // cmbFiloEvrakTipi
            // 
            this.cmbFiloEvrakTipi.AccessibleDescription = "NULL";
            this.cmbFiloEvrakTipi.Font = new Font("Microsoft Sans Serif", 15F);
            this.cmbFiloEvrakTipi.FormattingEnabled = true;
            this.cmbFiloEvrakTipi.Location = new Point(196, 197);
            this.cmbFiloEvrakTipi.Name = "cmbFiloEvrakTipi";
            this.cmbFiloEvrakTipi.Size = new Size(360, 33);
            this.cmbFiloEvrakTipi.TabIndex = 55;
            // 
            // metroTurpakKaydet
            // 
            this.metroTurpakKaydet.AccessibleDescription = "NULL";
            this.metroTurpakKaydet.AccessibleName = "";
            this.metroTurpakKaydet.FontSize = MetroButtonSize.Tall;
            this.metroTurpakKaydet.FontSizeW = 0F;
            this.metroTurpakKaydet.Location = new Point(449, 397);
            this.metroTurpakKaydet.Name = "metroTurpakKaydet";
            this.metroTurpakKaydet.Size = new Size(107, 37);
            this.metroTurpakKaydet.TabIndex = 56;
            this.metroTurpakKaydet.TabStop = false;
            this.metroTurpakKaydet.Text = "KAYDET";
            this.metroTurpakKaydet.UseSelectable = true;
            this.metroTurpakKaydet.Click += new EventHandler(this.metroTurpakKaydet_Click);
            // 
            // label5
            // 
            this.label5.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 14F);
            this.label5.Location = new Point(3, 239);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 24);
            this.label5.TabIndex = 53;
            this.label5.Text = "S. Merkezi : ";
            // 
            // txSorumlulukMerkezi
            // 
            this.txSorumlulukMerkezi.Font = new Font("Microsoft Sans Serif", 15F);
            this.txSorumlulukMerkezi.Location = new Point(196, 236);
            this.txSorumlulukMerkezi.Name = "txSorumlulukMerkezi";
            this.txSorumlulukMerkezi.Size = new Size(360, 30);
            this.txSorumlulukMerkezi.TabIndex = 54;
            this.txSorumlulukMerkezi.MouseDoubleClick += new MouseEventHandler(this.txSorumlulukMerkezi_MouseDoubleClick);
            // 
            // label7
            // 
            this.label7.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 14F);
            this.label7.Location = new Point(3, 275);
            this.label7.Name = "label7";
            this.label7.Size = new Size(112, 24);
            this.label7.TabIndex = 53;
            this.label7.Text = "Nakit Kasa : ";
            // 
            // txNakitKasa
            // 
            this.txNakitKasa.Font = new Font("Microsoft Sans Serif", 15F);
            this.txNakitKasa.Location = new Point(196, 272);
            this.txNakitKasa.Name = "txNakitKasa";
            this.txNakitKasa.Size = new Size(360, 30);
            this.txNakitKasa.TabIndex = 54;
            this.txNakitKasa.MouseDoubleClick += new MouseEventHandler(this.txNakitKasa_MouseDoubleClick);
            // 
            // label8
            // 
            this.label8.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 14F);
            this.label8.Location = new Point(3, 311);
            this.label8.Name = "label8";
            this.label8.Size = new Size(156, 24);
            this.label8.TabIndex = 53;
            this.label8.Text = "Kredi Kartı Kasa : ";
            // 
            // txKrediKasa
            // 
            this.txKrediKasa.Font = new Font("Microsoft Sans Serif", 15F);
            this.txKrediKasa.Location = new Point(196, 308);
            this.txKrediKasa.Name = "txKrediKasa";
            this.txKrediKasa.Size = new Size(360, 30);
            this.txKrediKasa.TabIndex = 54;
            this.txKrediKasa.MouseDoubleClick += new MouseEventHandler(this.txNakitKasa_MouseDoubleClick);
            // 
            // label9
            // 
            this.label9.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 14F);
            this.label9.Location = new Point(3, 347);
            this.label9.Name = "label9";
            this.label9.Size = new Size(196, 24);
            this.label9.TabIndex = 53;
            this.label9.Text = "Gruplandırılacak Filo : ";
            // 
            // txtGruplandirilacakFilo
            // 
            this.txtGruplandirilacakFilo.Font = new Font("Microsoft Sans Serif", 15F);
            this.txtGruplandirilacakFilo.Location = new Point(196, 344);
            this.txtGruplandirilacakFilo.Name = "txtGruplandirilacakFilo";
            this.txtGruplandirilacakFilo.Size = new Size(360, 30);
            this.txtGruplandirilacakFilo.TabIndex = 54;
            this.txtGruplandirilacakFilo.Text = "YAKITKART,DKV";
            // 
            // label10
            // 
            this.label10.AccessibleName = "Ayar_YerelAyarlar_BaglantiYolu";
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10F);
            this.label10.Location = new Point(87, 377);
            this.label10.Name = "label10";
            this.label10.Size = new Size(469, 17);
            this.label10.TabIndex = 53;
            this.label10.Text = "Virgül ile ayırarak yazılacak isimler farklı evraklar içinde gruplandırılacaktır";
            // 
            // TurpakParametreleri
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.metroTurpakKaydet);
            this.Controls.Add(this.cmbFiloEvrakTipi);
            this.Controls.Add(this.cmbEvrakTipi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.metroLabel19);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtGruplandirilacakFilo);
            this.Controls.Add(this.txKrediKasa);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txNakitKasa);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txSorumlulukMerkezi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txFiloCariKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txSure);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txDosyaYolu);
            this.Controls.Add(this.label6);
            this.Name = "TurpakParametreleri";
            this.Size = new Size(559, 549);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
