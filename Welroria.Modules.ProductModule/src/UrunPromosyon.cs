/*
 * A Windows Forms screen for defining promotions, with a list of stored promotions on the left and
 * the selected card's fields and condition rows on the right. The constructor loads the promotion
 * list, day names, branches and price lists before the form is shown. Clicking a list row copies
 * that promotion into the fields and then fetches its condition rows into PromosyonKosullar.
 * Condition rows are added and removed only in memory. Saving builds one QPromosyonDetay from the
 * fields plus PromosyonKosullar, and the form then resets to a blank new card. Id,
 * PromosyonKosullar and the two stored dates are shared by every step.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Data.Dapper.Model.PROMOSYON;
using Welroria.Business.Data.Model.Promosyonlar;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections;
using Welroria.Business.Data.Dapper.Model;

namespace Welroria.Modules.ProductModule
{
    public class UrunPromosyon : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Zero means a new, unsaved card and a positive value means a loaded card. It decides
        /// whether text edits mark the save button, whether condition rows may be added, and which
        /// card the save updates.
        /// </summary>
        int Id = 0;

        /// <summary>
        /// Holds the condition rows bound to metroUrunPromosyon. PromosyonTemizle and
        /// KosulDetayGetir replace the whole list object, and the save reads its rows from it.
        /// </summary>
        List<QPromosyonUrunKosul> PromosyonKosullar = new List<QPromosyonUrunKosul>();
        List<QPromosyonDetay> Promosyonlar = new List<QPromosyonDetay>();
        /// <summary>
        /// Stays null until SubeleriOlustur runs. Its order matches the names in chkSubeler, and it
        /// is used to turn checked names into ids and stored ids back into names.
        /// </summary>
        List<QStore> Subeler;

        /// <summary>
        /// These hold the loaded card's stored dates, and null for a new card. While the date
        /// pickers are locked, the save sends these values rather than the picker values.
        /// </summary>
        DateTime? Baslangic_Tarih;
        DateTime? Bitis_Tarih;

        #region Properties

        /// <summary>
        /// Null when the condition grid has no current row.
        /// </summary>
        public QPromosyonUrunKosul SeciliKosul
        {
            get
            {
                // The as cast gives null when the bound item is some other type, so callers only
                // need one null check.
                return this.metroUrunPromosyon.CurrentRow != null ? this.metroUrunPromosyon.CurrentRow.DataBoundItem as QPromosyonUrunKosul : null;
            }
        }

        /// <summary>
        /// Null when the promotion grid has no current row.
        /// </summary>
        public QPromosyonDetay SeciliPromosyon
        {
            get
            {
                return this.metroPromosyonListe.CurrentRow != null ? this.metroPromosyonListe.CurrentRow.DataBoundItem as QPromosyonDetay : null;
            }
        }

        #endregion

        /// <summary>
        /// If the promotion list cannot be loaded, the days, branches and price lists are never
        /// filled. UrunPromosyon_Load then sees an empty day list and closes the form.
        /// </summary>
        public UrunPromosyon(QUrunPromosyonEkran urunPromosyonEkran)
        {
            InitializeComponent();
            // The handler runs only when the form is shown, after all the loading below has
            // finished.
            Load += UrunPromosyon_Load;

            if (PromosyonlariGetir())
            {
                GunleriOlustur();
                SubeleriOlustur();
                FiyatListesiOlustur();

                // This binds the still-empty condition list, so the grid has its columns before
                // any promotion is picked.
                KosulDetayYenile(PromosyonKosullar);
                PromosyonTemizle();
            }
        }

        /// <summary>
        /// An empty chkGunler means construction stopped at a failed load, so the form is closed
        /// before the user can work on it.
        /// </summary>
        private void UrunPromosyon_Load(object sender, EventArgs e)
        {
            if (this.chkGunler.Items.Count == 0)
            {
                Close();
            }
        }

        private bool PromosyonlariGetir()
        {
            // The request is sent with its default field values.
            var promosyonGetirmeSonuc = DPROMOSYON.PromosyonlariGetir(new QPromosyonlariGetir());
            // Only a null message counts as success. Any text, even an empty string, is treated as
            // a failure.
            if (promosyonGetirmeSonuc.Hata_Mesaj == null)
            {
                Promosyonlar = promosyonGetirmeSonuc.Promosyonlar;
                PromosyonListeYenile();
                return true;
            }

            // On failure Promosyonlar keeps its previous contents, which is the empty list from
            // the field initializer on the first call.
            WelroriaMessage.Show(this, promosyonGetirmeSonuc.Hata_Mesaj);
            return false;
        }

        private void PromosyonListeYenile()
        {
            GridViewTemplate.Binding(this.metroPromosyonListe, Promosyonlar, this);
        }

        /// <summary>
        /// An empty QPriceList is put at index 0 so that PromosyonTemizle can select index 0 as the
        /// "no price list" entry.
        /// </summary>
        private void FiyatListesiOlustur()
        {
            // The price lists are read fresh on each call and then copied to a list so the empty
            // entry can be inserted.
            var list = CARI_FIYAT_TIPLERI.Read().ToList();
            list.Insert(0, new QPriceList());

            // The save reads SelectedValue, which is this Id. It treats only a positive value as a
            // chosen price list and sends null for anything else.
            this.cmbFiyatListesi.DataSource = list;
            this.cmbFiyatListesi.ValueMember = "Id";
            this.cmbFiyatListesi.DisplayMember = "PriceName";
        }

        private void SubeleriOlustur()
        {
            // Because checked items are mapped back by CompanyName, two branches with the same
            // name both save as the first matching CompanyId.
            Subeler = (from s in SUBELER.GetAll() select s).ToList();

            this.chkSubeler.Items.AddRange((from s in Subeler select s.CompanyName).ToArray());
        }

        private void GunleriOlustur()
        {
            // Each value in URUN_PROMOSYON.Days is cast to int and used as an index into DayNames
            // of the current culture.
            IEnumerable<string> gunler = from a in URUN_PROMOSYON.Days select System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.DayNames[(int)a];

            // The items are the localized day names, and these strings are what gets saved in
            // Aktif_Gunler. A saved day list therefore matches chkGunler only under the same
            // culture.
            this.chkGunler.Items.AddRange(gunler.OfType<object>().ToArray());
        }

        /// <summary>
        /// Checked days are joined with commas, so under an English culture Monday and Friday
        /// become "Monday,Friday", and no checked day gives "". Both dates follow dtBitis.Enabled.
        /// A branch name with no match in Subeler gives id 0 through FirstOrDefault.
        /// </summary>
        private void PromosyonEkleGuncelle()
        {
            // Builds the whole promotion from the form and sends it to
            // PROMOSYONLAR.PromosyonKartiEkle, which handles both insert and update according to
            // Id (0 means a new card). The condition rows come from PromosyonKosullar, so rows
            // added or removed in the grid are saved only through this call.
            var data = new QPromosyonDetay()
            {
                Id = Id,
                Aktif = this.metroAktif.Checked,
                Aktif_Gunler = this.chkGunler.CheckedItems.Count == 0 ? "" : this.chkGunler.CheckedItems.OfType<string>().Aggregate((a, b) => a + "," + b),
                Baslangic_Saat = this.txtIzinliSaatBaslangic.Text.ToTicks(),
                Baslangic_Tarih = !this.dtBitis.Enabled ? this.Baslangic_Tarih : this.dtBaslangic.Value.Date.Add(new TimeSpan(0, 0, 0)),
                Bitis_Saat = this.txtIzinliSaatBitis.Text.ToTicks(),
                Bitis_Tarih = !this.dtBitis.Enabled ? this.Bitis_Tarih : this.dtBitis.Value.Date.Add(new TimeSpan(0, 0, 0)),
                Cari_SQLKosul = this.txtCariSQLKosul.Text,
                Fiyat_Tipi_Kodu = (this.cmbFiyatListesi.SelectedValue as int?) > 0 ? (int?)this.cmbFiyatListesi.SelectedValue : null,
                Maksimum_Kullanim = this.txtMaksimumKullanimAdet.Text.ToInt(),
                Oncelik_Sira = this.txtOncelikSira.Text.ToInt(),
                PromosyonAdi = this.txtPromosyonAdi.Text,
                Toplam_Bedel = this.txtPromosyonBedeli.Text.ToDouble(),
                Toplam_Satis_Tutar = this.txtMinimumTutar.Text.ToDouble(),
                Sube_Id = this.chkSubeler.CheckedItems != null ? (from string a in this.chkSubeler.CheckedItems select Subeler.Where(r => r.CompanyName == a).Select(r => r.CompanyId).FirstOrDefault()).ToList() : null,
                Urunler = (from a in PromosyonKosullar
                           select new QPromosyonUrun()
                           {
                               // Only these five fields reach QPromosyonUrun. StokKodu and UrunAdi
                               // on the grid rows are not sent.
                               Fiyat = a.Fiyat,
                               Iskonto_Oran = a.Iskonto_Oran,
                               Miktar = a.Miktar,
                               Promosyon_Grup = a.Promosyon_Grup,
                               Urun_Id = a.Urun_Id
                           }).ToList()
            };

            // The result carries either HataMesaj or the Promosyon_Id of the saved card.
            var promosyonEkleme = PROMOSYONLAR.PromosyonKartiEkle(new QPromosyonKartEkle() { PromosyonDetay = data });
            if (promosyonEkleme.HataMesaj == null)
            {
                // PromosyonTemizle below sets Id back to 0, so after a successful save the form is
                // back in new-promotion state. The list is reloaded first so the saved card
                // appears in it.
                Id = promosyonEkleme.Promosyon_Id;
                // The result of this reload is not checked. If the reload fails, its message is
                // shown and the form is still cleared.
                PromosyonlariGetir();
                PromosyonTemizle();
                KosulTemizle();
            }
            else
            {
                // On failure all fields and condition rows stay as they were, so the user can
                // correct them and save again.
                WelroriaMessage.Show(this, promosyonEkleme.HataMesaj);
            }
        }

        private void TumSatirlarinVerileriniDegistir(CheckedListBox ls, bool value)
        {
            // This works on any CheckedListBox, and each SetItemChecked call can raise that list's
            // ItemCheck event.
            for (int i = 0; i < ls.Items.Count; i++)
            {
                ls.SetItemChecked(i, value);
            }
        }

        /// <summary>
        /// The save button is reset here because filling the fields in
        /// metroPromosyonListe_CellClick raises the shared TextChanged handler while Id &gt; 0,
        /// which turns the button red. This call runs last in that method so the loaded card shows
        /// as saved.
        /// </summary>
        private void KosulDetayGetir()
        {
            btnKaydet.BackColor = Color.Honeydew;
            btnKaydet.Text = "KAYDET";

            // The caller has already checked that a promotion is selected, so SeciliPromosyon is
            // not null here.
            var kosulDetayGetirSonuc = DPROMOSYON.PromosyonKosullariGetir(new QPromosyonKosullariGetir() { Promosyon_Id = this.SeciliPromosyon.Id });
            if (kosulDetayGetirSonuc.Hata_Mesaj == null)
            {
                // The server's rows replace the list, so any unsaved rows from the previously
                // shown card are dropped.
                PromosyonKosullar = kosulDetayGetirSonuc.Promosyon_Kosullari;
                KosulDetayYenile(PromosyonKosullar);
            }
            else
            {
                WelroriaMessage.Show(this, kosulDetayGetirSonuc.Hata_Mesaj);
            }
        }

        /// <summary>
        /// Rebinding also clears the row input fields, so every add or remove leaves the entry area
        /// empty.
        /// </summary>
        private void KosulDetayYenile(List<QPromosyonUrunKosul> promosyonKosul)
        {
            // Every caller in this form passes PromosyonKosullar, so the grid always shows the
            // live list that the save will read.
            GridViewTemplate.Binding(this.metroUrunPromosyon, promosyonKosul, this);
            KosulTemizle();
        }

        private void KosulTemizle()
        {
            this.txtPromosyonAdi.Enabled = true;
            this.lblUrunAdii.Text = "";
            // Clearing the code is what makes metroButton2 treat the entry as having no picked
            // product. AccessibleName, which holds the product id, is not cleared here.
            this.lblUrunAdii.AccessibleDescription = "";
            this.txtFiyat.Text = "";
            this.txtIskontoOran.Text = "";
            this.txtPromosyonGrup.Text = "";
            this.txtMiktar.Text = "";
        }

        /// <summary>
        /// Id is set to 0 before the text boxes are cleared. The shared TextChanged handler marks a
        /// change only when Id &gt; 0, so clearing the form does not flag an unsaved change.
        /// </summary>
        private void PromosyonTemizle()
        {
            btnKaydet.BackColor = Color.Honeydew;
            btnKaydet.Text = "KAYDET";
            Baslangic_Tarih = null;
            Bitis_Tarih = null;
            // With the pickers locked, saving a new card without unlocking sends the null dates
            // set just above, so the card is stored with no start or end date.
            this.dtBitis.Enabled = false;
            this.dtBaslangic.Enabled = false;
            // The unlock button is shown again because btnTarihKilitKaldir_Click hides it.
            this.btnTarihKilitKaldir.Visible = true;


            Id = 0;
            this.txtPromosyonAdi.Text = "";
            // The pickers are set to today even though they are locked, so they start from today
            // once unlocked.
            this.dtBaslangic.Value = DateTime.Now;
            this.dtBitis.Value = DateTime.Now;
            // Index 0 is the empty entry that FiyatListesiOlustur inserts.
            this.cmbFiyatListesi.SelectedIndex = 0;
            this.txtCariSQLKosul.Text = "";

            this.lblUrunAdii.AccessibleDescription = "";
            this.txtFiyat.Text = "";
            this.txtIskontoOran.Text = "";
            this.txtPromosyonGrup.Text = "";
            this.txtMiktar.Text = "";
            this.txtPromosyonBedeli.Text = "";
            this.txtMinimumTutar.Text = "";
            this.txtMaksimumKullanimAdet.Text = "";
            this.txtOncelikSira.Text = "";
            this.txtIzinliSaatBaslangic.Text = "";
            this.txtIzinliSaatBitis.Text = "";

            // A new list is assigned rather than the old one cleared, so the old list object stays
            // untouched.
            PromosyonKosullar = new List<QPromosyonUrunKosul>();
            KosulDetayYenile(PromosyonKosullar);

            // This unchecks every branch and day. It leaves sonSecilenLB unchanged, so the
            // check-all buttons keep their last target.
            TumSatirlarinVerileriniDegistir(this.chkSubeler, false);
            TumSatirlarinVerileriniDegistir(this.chkGunler, false);
        }
        /// <summary>
        /// This stays null until chkSubeler or chkGunler is clicked. Both buttons that check or
        /// uncheck all items test it first.
        /// </summary>
        private CheckedListBox sonSecilenLB;
        private IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private MetroFramework.Controls.MetroGrid metroUrunPromosyon;
        private System.Windows.Forms.Panel panel7;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox txtPromosyonAdi;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroDateTime dtBitis;
        private MetroFramework.Controls.MetroDateTime dtBaslangic;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox txtIzinliSaatBitis;
        private MetroFramework.Controls.MetroTextBox txtIzinliSaatBaslangic;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox cmbFiyatListesi;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtCariSQLKosul;
        private MetroFramework.Controls.MetroToggle metroAktif;
        private System.Windows.Forms.CheckedListBox chkSubeler;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.CheckedListBox chkGunler;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtMaksimumKullanimAdet;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroButton btnKaydet;
        private MetroFramework.Controls.MetroTextBox txtOncelikSira;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txtPromosyonBedeli;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox txtMinimumTutar;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroButton btnTumunuKaldir;
        private MetroFramework.Controls.MetroButton btnTumunuEkle;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroTextBox txtPromosyonGrup;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox txtIskontoOran;
        private MetroFramework.Controls.MetroTextBox txtMiktar;
        private MetroFramework.Controls.MetroLabel lblUrunAdii;
        private MetroFramework.Controls.MetroButton btnUrunSec;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroTextBox txtFiyat;
        private MetroFramework.Controls.MetroButton btnUrunSil;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroButton btnTemizle;
        private MetroFramework.Controls.MetroButton btnPromosyonListeYenile;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroGrid metroPromosyonListe;

        /// <summary>
        /// Stores the last clicked CheckedListBox, branches or days, as the target of the check-all
        /// and uncheck-all buttons.
        /// </summary>
        void chkSubeler_Click(object sender, EventArgs e)
        {
            // Only chkSubeler and chkGunler are wired to this handler, so the cast always meets a
            // CheckedListBox.
            sonSecilenLB = ((CheckedListBox)sender);
        }

        /// <summary>
        /// This may return null, so callers check sonSecilenLB before using it.
        /// </summary>
        private CheckedListBox GetCheckedListBox()
        {
            return sonSecilenLB;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            PromosyonEkleGuncelle();
        }

        private void metroPromosyonListe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early when the grid has no current row, for example when the list is empty.
            if (SeciliPromosyon == null)
                return;

            // PromosyonTemizle resets Id to 0, so the selected Id is set after it, not before.
            PromosyonTemizle();
            Id = SeciliPromosyon.Id;
            // The pickers stay locked so that saving without unlocking keeps the stored dates kept
            // in Baslangic_Tarih and Bitis_Tarih.
            dtBaslangic.Enabled = false;
            dtBitis.Enabled = false;

            Baslangic_Tarih = SeciliPromosyon.Baslangic_Tarih;
            Bitis_Tarih = SeciliPromosyon.Bitis_Tarih;

            metroAktif.Checked = SeciliPromosyon.Aktif;

            // Hours are stored as ticks. When a value is null, its box stays empty as
            // PromosyonTemizle left it.
            if (SeciliPromosyon.Baslangic_Saat.HasValue)
                this.txtIzinliSaatBaslangic.Text = Translate.TicksToString(SeciliPromosyon.Baslangic_Saat.Value);

            if (SeciliPromosyon.Bitis_Saat.HasValue)
                this.txtIzinliSaatBitis.Text = Translate.TicksToString(SeciliPromosyon.Bitis_Saat.Value);

            // When a date is null, the picker keeps today's value from PromosyonTemizle, but the
            // save still sends null unless the pickers are unlocked.
            if (SeciliPromosyon.Baslangic_Tarih.HasValue)
                this.dtBaslangic.Value = SeciliPromosyon.Baslangic_Tarih.Value;

            if (SeciliPromosyon.Bitis_Tarih.HasValue)
                this.dtBitis.Value = SeciliPromosyon.Bitis_Tarih.Value;

            this.txtCariSQLKosul.Text = SeciliPromosyon.Cari_SQLKosul;
            // Setting these boxes raises the shared TextChanged handler while Id > 0, which turns
            // the save button red until KosulDetayGetir runs.
            this.txtMaksimumKullanimAdet.Text = Translate.ToTotalToString(SeciliPromosyon.Maksimum_Kullanim);
            this.txtMinimumTutar.Text = Translate.ToTotalToString(SeciliPromosyon.Toplam_Satis_Tutar);
            this.txtPromosyonBedeli.Text = Translate.ToTotalToString(SeciliPromosyon.Toplam_Bedel);
            this.txtOncelikSira.Text = SeciliPromosyon.Oncelik_Sira.ToString();
            this.txtPromosyonAdi.Text = SeciliPromosyon.PromosyonAdi;

            // When there is no price list code, the combo stays on the empty entry selected by
            // PromosyonTemizle.
            if (SeciliPromosyon.Fiyat_Tipi_Kodu.HasValue)
                this.cmbFiyatListesi.SelectedValue = SeciliPromosyon.Fiyat_Tipi_Kodu.Value;

            TumSatirlarinVerileriniDegistir(this.chkSubeler, false);
            TumSatirlarinVerileriniDegistir(this.chkGunler, false);

            if (SeciliPromosyon.Sube_Id != null && SeciliPromosyon.Sube_Id.Count > 0)
            {
                foreach (var a in SeciliPromosyon.Sube_Id)
                {
                    // Branch ids are turned back into names because chkSubeler holds CompanyName
                    // strings. Ids with no matching branch give index -1 and are skipped.
                    var index = this.chkSubeler.Items.IndexOf((from r in Subeler where r.CompanyId == a select r.CompanyName).FirstOrDefault());

                    if (index != -1)
                    {
                        this.chkSubeler.SetItemChecked(index, true);
                    }
                }
            }

            if (SeciliPromosyon.Aktif_Gunler != null && SeciliPromosyon.Aktif_Gunler.Length > 0)
            {
                // Empty parts from leading, trailing or doubled commas are dropped. Names that are
                // not in chkGunler under the current culture are ignored.
                foreach (var a in (from a in SeciliPromosyon.Aktif_Gunler.Split(',') where a != null && a.Length > 0 select a).ToList())
                {
                    // The match is exact, by string equality. Under a Turkish culture, a stored
                    // "Pazartesi,Cuma" checks those two days, while under an English culture
                    // neither is found.
                    var gun = this.chkGunler.Items.IndexOf(a);

                    if (gun != -1)
                    {
                        this.chkGunler.SetItemChecked(gun, true);
                    }
                }
            }

            // This runs last so the save button reset inside it comes after all the field
            // assignments above.
            KosulDetayGetir();
        }

        /// <summary>
        /// With no list clicked yet, a message is shown and nothing is checked.
        /// </summary>
        private void btnTumunuEkle_Click(object sender, EventArgs e)
        {
            if (sonSecilenLB == null)
            {
                WelroriaMessage.Show(this, "İşaretlenecek listeyi seçtikten sonra tekrar deneyin.");
                return;
            }

            // Whichever list was clicked last gets every item checked, even if it was clicked a
            // long time ago.
            TumSatirlarinVerileriniDegistir(this.GetCheckedListBox(), true);
        }

        private void btnTumunuKaldir_Click(object sender, EventArgs e)
        {
            if (sonSecilenLB == null)
            {
                WelroriaMessage.Show(this, "İşareti kaldırılacak listeyi seçtikten sonra tekrar deneyin.");
                return;
            }

            TumSatirlarinVerileriniDegistir(this.GetCheckedListBox(), false);
        }

        /// <summary>
        /// The picked product is shown in lblUrunAdii, with its code in AccessibleDescription and
        /// its id in AccessibleName. These are read back when a row is added. The group box is
        /// cleared so the new row is a product row.
        /// </summary>
        private void btnUrunSec_Click(object sender, EventArgs e)
        {
            if (AddonService.ProductModule != null)
            {
                // When ProductModule is null, or the picker returns null, the product fields stay
                // as they were.
                RProductSearch product = AddonService.ProductModule.ProductList("", QListType.StockCardList, -1);

                if (product != null)
                {
                    // The group box is cleared before the label is filled. With empty text,
                    // txtPromosyonGrup_TextChanged changes nothing, so the label set next is kept.
                    this.txtPromosyonGrup.Text = "";

                    this.lblUrunAdii.Text = product.ProductName;
                    this.lblUrunAdii.AccessibleDescription = product.ProductCode;
                    this.lblUrunAdii.AccessibleName = product.ProductId.ToString();
                    
                    this.txtMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// The row is removed only from the list in memory. It stays stored until the promotion is
        /// saved again.
        /// </summary>
        private void btnUrunSil_Click(object sender, EventArgs e)
        {
            if (SeciliKosul == null)
                return;

            // The row is removed by reference, using the object bound to the current grid row.
            PromosyonKosullar.Remove(SeciliKosul);
            KosulDetayYenile(PromosyonKosullar);
        }

        /// <summary>
        /// Condition rows can be added only to a promotion that is already saved or loaded (Id !=
        /// 0). They are kept in memory until the next save.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            if (Id == 0)
            {
                WelroriaMessage.Show(this, "Kayıtlı promosyon çağrılmalıdır.");
                return;
            }

            // A row needs either a product picked through btnUrunSec (its code is kept in
            // AccessibleDescription) or a promotion group name.
            if (lblUrunAdii.AccessibleDescription != null && lblUrunAdii.AccessibleDescription != "" || (this.txtPromosyonGrup.Text.Length > 0 ))
            {
                QPromosyonUrunKosul clone = new QPromosyonUrunKosul();

                clone.Fiyat = this.txtFiyat.Text == "" ? null : (double?)this.txtFiyat.Text.ToDouble();
                clone.Iskonto_Oran = this.txtIskontoOran.Text == "" ? null : (double?)this.txtIskontoOran.Text.ToDouble();

                // The quantity is parsed first and checked next: empty text, "0" or a negative
                // value is rejected, while "2" is accepted.
                clone.Miktar = this.txtMiktar.Text.ToDouble();

                if (this.txtMiktar.Text == "" || clone.Miktar <= 0)
                {
                    WelroriaMessage.Show(this, "Miktar zorunludur.");
                    return;
                }

                // The product id is read from AccessibleName, where btnUrunSec stored it.
                clone.Urun_Id = this.lblUrunAdii.AccessibleName.ToInt();
                // The code and name are kept for the grid display only, because the save copies
                // neither of them.
                clone.StokKodu = lblUrunAdii.AccessibleDescription;
                clone.UrunAdi = lblUrunAdii.Text;
                clone.Promosyon_Grup = this.txtPromosyonGrup.Text;
                
                // For a group row, the grid shows the group name in place of a product name.
                if (clone.Promosyon_Grup.Length > 0)
                    clone.UrunAdi = clone.Promosyon_Grup;

                // There is no duplicate check, so the same product or group can be added more than
                // once.
                PromosyonKosullar.Add(clone);
                KosulDetayYenile(PromosyonKosullar);
            }
            else
            {
                WelroriaMessage.Show(this, "Ürün seçilmeli veya Promosyon Grubu yazılmalıdır.");
            }
        }

        /// <summary>
        /// Typing a group name clears the shown product name and code, so the row is treated as a
        /// group row.
        /// </summary>
        private void txtPromosyonGrup_TextChanged(object sender, EventArgs e)
        {
            // Only the label text and code are cleared. AccessibleName keeps the last picked
            // product id.
            if (this.txtPromosyonGrup.Text.Length > 0 && this.lblUrunAdii.Text.Length > 0)
            {
                this.lblUrunAdii.Text = "";
                this.lblUrunAdii.AccessibleDescription = "";
            }
        }

        /// <summary>
        /// This handler is shared by the name, hour, amount, limit, priority and customer condition
        /// boxes. It marks an unsaved change only for a loaded card (Id &gt; 0).
        /// </summary>
        private void txtIzinliSaatBitis_TextChanged(object sender, EventArgs e)
        {
            // Id is 0 while PromosyonTemizle clears the boxes and after a successful save, so only
            // edits to a loaded card turn the button red.
            if (Id > 0)
            {
                btnKaydet.BackColor = Color.Red;
                btnKaydet.Text = "KAYIT BEKLENİYOR.";
            }
        }

        private void btnPromosyonListeYenile_Click(object sender, EventArgs e)
        {
            // Only the left list is reloaded. The fields and condition rows of the card being
            // edited stay as they are.
            PromosyonlariGetir();
        }

        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // This resets the card to a new one with Id 0 and empties the row entry fields.
            PromosyonTemizle();
            KosulTemizle();
        }

        private System.Windows.Forms.Panel panel4;
        private MetroFramework.Controls.MetroButton btnTarihKilitKaldir;

        /// <summary>
        /// Both pickers' ValueChanged, MouseDown and MouseEnter events are wired to these handlers,
        /// which do nothing.
        /// </summary>
        private void dtBaslangic_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtBaslangic_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void dtBaslangic_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlocking makes the next save take the picker values instead of the stored dates.
        /// </summary>
        private void btnTarihKilitKaldir_Click(object sender, EventArgs e)
        {
            // Once enabled, the next save sends the picker dates, truncated to midnight, in place
            // of the stored ones.
            this.dtBaslangic.Enabled = true;
            this.dtBitis.Enabled = true;
            this.btnTarihKilitKaldir.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose and only when it
            // exists, and the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrunPromosyon));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.metroUrunPromosyon = new MetroFramework.Controls.MetroGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblUrunAdii = new MetroFramework.Controls.MetroLabel();
            this.btnUrunSec = new MetroFramework.Controls.MetroButton();
            this.btnUrunSil = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.txtFiyat = new MetroFramework.Controls.MetroTextBox();
            this.txtIskontoOran = new MetroFramework.Controls.MetroTextBox();
            this.txtMiktar = new MetroFramework.Controls.MetroTextBox();
            this.txtPromosyonGrup = new MetroFramework.Controls.MetroTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtMinimumTutar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.txtPromosyonBedeli = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.btnTumunuKaldir = new MetroFramework.Controls.MetroButton();
            this.btnTumunuEkle = new MetroFramework.Controls.MetroButton();
            this.btnKaydet = new MetroFramework.Controls.MetroButton();
            this.txtOncelikSira = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.txtMaksimumKullanimAdet = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.chkGunler = new System.Windows.Forms.CheckedListBox();
            this.chkSubeler = new System.Windows.Forms.CheckedListBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroAktif = new MetroFramework.Controls.MetroToggle();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.cmbFiyatListesi = new MetroFramework.Controls.MetroComboBox();
            this.txtIzinliSaatBitis = new MetroFramework.Controls.MetroTextBox();
            this.txtIzinliSaatBaslangic = new MetroFramework.Controls.MetroTextBox();
            this.dtBitis = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.dtBaslangic = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.txtCariSQLKosul = new MetroFramework.Controls.MetroTextBox();
            this.txtPromosyonAdi = new MetroFramework.Controls.MetroTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnTemizle = new MetroFramework.Controls.MetroButton();
            this.btnPromosyonListeYenile = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroPromosyonListe = new MetroFramework.Controls.MetroGrid();
            this.btnTarihKilitKaldir = new MetroFramework.Controls.MetroButton();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroUrunPromosyon)).BeginInit();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroPromosyonListe)).BeginInit();
            this.SuspendLayout();
            // panel3
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(398, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(606, 688);
            this.panel3.TabIndex = 2;
            // panel5
            this.panel5.Controls.Add(this.metroUrunPromosyon);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 329);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(606, 359);
            this.panel5.TabIndex = 4;
            // metroUrunPromosyon
            this.metroUrunPromosyon.AllowUserToAddRows = false;
            this.metroUrunPromosyon.AllowUserToDeleteRows = false;
            this.metroUrunPromosyon.AllowUserToOrderColumns = true;
            this.metroUrunPromosyon.AllowUserToResizeRows = false;
            this.metroUrunPromosyon.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroUrunPromosyon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroUrunPromosyon.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroUrunPromosyon.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroUrunPromosyon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroUrunPromosyon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroUrunPromosyon.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroUrunPromosyon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroUrunPromosyon.EnableHeadersVisualStyles = false;
            this.metroUrunPromosyon.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.metroUrunPromosyon.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroUrunPromosyon.Location = new System.Drawing.Point(0, 0);
            this.metroUrunPromosyon.Name = "metroUrunPromosyon";
            this.metroUrunPromosyon.ReadOnly = true;
            this.metroUrunPromosyon.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroUrunPromosyon.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroUrunPromosyon.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroUrunPromosyon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroUrunPromosyon.Size = new System.Drawing.Size(606, 259);
            this.metroUrunPromosyon.TabIndex = 15;

            // panel7
            this.panel7.Controls.Add(this.lblUrunAdii);
            this.panel7.Controls.Add(this.btnUrunSec);
            this.panel7.Controls.Add(this.btnUrunSil);
            this.panel7.Controls.Add(this.metroButton2);
            this.panel7.Controls.Add(this.metroLabel14);
            this.panel7.Controls.Add(this.metroLabel13);
            this.panel7.Controls.Add(this.txtFiyat);
            this.panel7.Controls.Add(this.txtIskontoOran);
            this.panel7.Controls.Add(this.txtMiktar);
            this.panel7.Controls.Add(this.txtPromosyonGrup);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 259);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(606, 100);
            this.panel7.TabIndex = 0;
            // lblUrunAdii
            this.lblUrunAdii.AccessibleDescription = "";
            this.lblUrunAdii.AccessibleName = "Ekran_Urun_Barkod";
            this.lblUrunAdii.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.lblUrunAdii.FontSizeW = 10F;
            this.lblUrunAdii.Location = new System.Drawing.Point(133, 71);
            this.lblUrunAdii.Name = "lblUrunAdii";
            this.lblUrunAdii.Size = new System.Drawing.Size(191, 25);
            this.lblUrunAdii.TabIndex = 49;
            this.lblUrunAdii.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUrunAdii.WrapToLine = true;
            // btnUrunSec
            this.btnUrunSec.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnUrunSec.BackColor = System.Drawing.Color.Honeydew;
            this.btnUrunSec.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUrunSec.FontSizeW = 10F;
            this.btnUrunSec.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnUrunSec.Location = new System.Drawing.Point(330, 3);
            this.btnUrunSec.Name = "btnUrunSec";
            this.btnUrunSec.Size = new System.Drawing.Size(102, 30);
            this.btnUrunSec.TabIndex = 48;
            this.btnUrunSec.TabStop = false;
            this.btnUrunSec.Tag = "F5";
            this.btnUrunSec.Text = "ÜRÜN SEÇ";
            this.btnUrunSec.UseCustomBackColor = true;
            this.btnUrunSec.UseSelectable = true;
            this.btnUrunSec.Click += new System.EventHandler(this.btnUrunSec_Click);
            // btnUrunSil
            this.btnUrunSil.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnUrunSil.BackColor = System.Drawing.Color.Honeydew;
            this.btnUrunSil.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnUrunSil.FontSizeW = 10F;
            this.btnUrunSil.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnUrunSil.Location = new System.Drawing.Point(330, 71);
            this.btnUrunSil.Name = "btnUrunSil";
            this.btnUrunSil.Size = new System.Drawing.Size(102, 26);
            this.btnUrunSil.TabIndex = 17;
            this.btnUrunSil.TabStop = false;
            this.btnUrunSil.Tag = "F5";
            this.btnUrunSil.Text = "SİL";
            this.btnUrunSil.UseCustomBackColor = true;
            this.btnUrunSil.UseSelectable = true;
            this.btnUrunSil.Click += new System.EventHandler(this.btnUrunSil_Click);
            // metroButton2
            this.metroButton2.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.metroButton2.BackColor = System.Drawing.Color.Honeydew;
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButton2.FontSizeW = 10F;
            this.metroButton2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.metroButton2.Location = new System.Drawing.Point(330, 39);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(102, 30);
            this.metroButton2.TabIndex = 17;
            this.metroButton2.TabStop = false;
            this.metroButton2.Tag = "F5";
            this.metroButton2.Text = "EKLE";
            this.metroButton2.UseCustomBackColor = true;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // metroLabel14
            this.metroLabel14.AccessibleDescription = "";
            this.metroLabel14.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel14.FontSizeW = 14F;
            this.metroLabel14.Location = new System.Drawing.Point(3, 39);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(127, 49);
            this.metroLabel14.TabIndex = 8;
            this.metroLabel14.Text = "Miktar / İskonto %  Fiyat";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel14.WrapToLine = true;
            // metroLabel13
            this.metroLabel13.AccessibleDescription = "";
            this.metroLabel13.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel13.FontSizeW = 14F;
            this.metroLabel13.Location = new System.Drawing.Point(3, 3);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(127, 30);
            this.metroLabel13.TabIndex = 8;
            this.metroLabel13.Text = "Promosyon Grup : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txtFiyat
            this.txtFiyat.CustomButton.Image = null;
            this.txtFiyat.CustomButton.Location = new System.Drawing.Point(47, 2);
            this.txtFiyat.CustomButton.Name = "";
            this.txtFiyat.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtFiyat.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtFiyat.CustomButton.TabIndex = 1;
            this.txtFiyat.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtFiyat.CustomButton.UseSelectable = true;
            this.txtFiyat.CustomButton.Visible = false;
            this.txtFiyat.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtFiyat.Lines = new string[0];
            this.txtFiyat.Location = new System.Drawing.Point(249, 39);
            this.txtFiyat.MaxLength = 32767;
            this.txtFiyat.Name = "txtFiyat";
            this.txtFiyat.PasswordChar = '\0';
            this.txtFiyat.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFiyat.SelectedText = "";
            this.txtFiyat.SelectionLength = 0;
            this.txtFiyat.SelectionStart = 0;
            this.txtFiyat.ShortcutsEnabled = true;
            this.txtFiyat.Size = new System.Drawing.Size(75, 30);
            this.txtFiyat.TabIndex = 16;
            this.txtFiyat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFiyat.UseSelectable = true;
            this.txtFiyat.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtFiyat.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // txtIskontoOran
            this.txtIskontoOran.CustomButton.Image = null;
            this.txtIskontoOran.CustomButton.Location = new System.Drawing.Point(14, 2);
            this.txtIskontoOran.CustomButton.Name = "";
            this.txtIskontoOran.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtIskontoOran.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIskontoOran.CustomButton.TabIndex = 1;
            this.txtIskontoOran.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIskontoOran.CustomButton.UseSelectable = true;
            this.txtIskontoOran.CustomButton.Visible = false;
            this.txtIskontoOran.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtIskontoOran.Lines = new string[0];
            this.txtIskontoOran.Location = new System.Drawing.Point(204, 39);
            this.txtIskontoOran.MaxLength = 32767;
            this.txtIskontoOran.Name = "txtIskontoOran";
            this.txtIskontoOran.PasswordChar = '\0';
            this.txtIskontoOran.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIskontoOran.SelectedText = "";
            this.txtIskontoOran.SelectionLength = 0;
            this.txtIskontoOran.SelectionStart = 0;
            this.txtIskontoOran.ShortcutsEnabled = true;
            this.txtIskontoOran.Size = new System.Drawing.Size(42, 30);
            this.txtIskontoOran.TabIndex = 15;
            this.txtIskontoOran.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIskontoOran.UseSelectable = true;
            this.txtIskontoOran.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtIskontoOran.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // txtMiktar
            this.txtMiktar.CustomButton.Image = null;
            this.txtMiktar.CustomButton.Location = new System.Drawing.Point(37, 2);
            this.txtMiktar.CustomButton.Name = "";
            this.txtMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMiktar.CustomButton.TabIndex = 1;
            this.txtMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMiktar.CustomButton.UseSelectable = true;
            this.txtMiktar.CustomButton.Visible = false;
            this.txtMiktar.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMiktar.Lines = new string[0];
            this.txtMiktar.Location = new System.Drawing.Point(133, 39);
            this.txtMiktar.MaxLength = 32767;
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.PasswordChar = '\0';
            this.txtMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMiktar.SelectedText = "";
            this.txtMiktar.SelectionLength = 0;
            this.txtMiktar.SelectionStart = 0;
            this.txtMiktar.ShortcutsEnabled = true;
            this.txtMiktar.Size = new System.Drawing.Size(65, 30);
            this.txtMiktar.TabIndex = 14;
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.UseSelectable = true;
            this.txtMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // txtPromosyonGrup
            this.txtPromosyonGrup.CustomButton.Image = null;
            this.txtPromosyonGrup.CustomButton.Location = new System.Drawing.Point(163, 2);
            this.txtPromosyonGrup.CustomButton.Name = "";
            this.txtPromosyonGrup.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtPromosyonGrup.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPromosyonGrup.CustomButton.TabIndex = 1;
            this.txtPromosyonGrup.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPromosyonGrup.CustomButton.UseSelectable = true;
            this.txtPromosyonGrup.CustomButton.Visible = false;
            this.txtPromosyonGrup.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtPromosyonGrup.Lines = new string[0];
            this.txtPromosyonGrup.Location = new System.Drawing.Point(133, 3);
            this.txtPromosyonGrup.MaxLength = 32767;
            this.txtPromosyonGrup.Name = "txtPromosyonGrup";
            this.txtPromosyonGrup.PasswordChar = '\0';
            this.txtPromosyonGrup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPromosyonGrup.SelectedText = "";
            this.txtPromosyonGrup.SelectionLength = 0;
            this.txtPromosyonGrup.SelectionStart = 0;
            this.txtPromosyonGrup.ShortcutsEnabled = true;
            this.txtPromosyonGrup.Size = new System.Drawing.Size(191, 30);
            this.txtPromosyonGrup.TabIndex = 13;
            this.txtPromosyonGrup.UseSelectable = true;
            this.txtPromosyonGrup.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPromosyonGrup.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPromosyonGrup.TextChanged += new System.EventHandler(this.txtPromosyonGrup_TextChanged);
            // panel4
            this.panel4.Controls.Add(this.txtMinimumTutar);
            this.panel4.Controls.Add(this.metroLabel11);
            this.panel4.Controls.Add(this.txtPromosyonBedeli);
            this.panel4.Controls.Add(this.metroLabel10);
            this.panel4.Controls.Add(this.btnTarihKilitKaldir);
            this.panel4.Controls.Add(this.btnTumunuKaldir);
            this.panel4.Controls.Add(this.btnTumunuEkle);
            this.panel4.Controls.Add(this.btnKaydet);
            this.panel4.Controls.Add(this.txtOncelikSira);
            this.panel4.Controls.Add(this.metroLabel9);
            this.panel4.Controls.Add(this.txtMaksimumKullanimAdet);
            this.panel4.Controls.Add(this.metroLabel8);
            this.panel4.Controls.Add(this.chkGunler);
            this.panel4.Controls.Add(this.chkSubeler);
            this.panel4.Controls.Add(this.metroLabel7);
            this.panel4.Controls.Add(this.metroAktif);
            this.panel4.Controls.Add(this.metroLabel6);
            this.panel4.Controls.Add(this.metroLabel3);
            this.panel4.Controls.Add(this.cmbFiyatListesi);
            this.panel4.Controls.Add(this.txtIzinliSaatBitis);
            this.panel4.Controls.Add(this.txtIzinliSaatBaslangic);
            this.panel4.Controls.Add(this.dtBitis);
            this.panel4.Controls.Add(this.metroLabel2);
            this.panel4.Controls.Add(this.dtBaslangic);
            this.panel4.Controls.Add(this.metroLabel1);
            this.panel4.Controls.Add(this.metroLabel5);
            this.panel4.Controls.Add(this.metroLabel4);
            this.panel4.Controls.Add(this.metroLabel12);
            this.panel4.Controls.Add(this.txtCariSQLKosul);
            this.panel4.Controls.Add(this.txtPromosyonAdi);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(606, 329);
            this.panel4.TabIndex = 2;
            // txtMinimumTutar
            this.txtMinimumTutar.CustomButton.Image = null;
            this.txtMinimumTutar.CustomButton.Location = new System.Drawing.Point(74, 2);
            this.txtMinimumTutar.CustomButton.Name = "";
            this.txtMinimumTutar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMinimumTutar.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMinimumTutar.CustomButton.TabIndex = 1;
            this.txtMinimumTutar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMinimumTutar.CustomButton.UseSelectable = true;
            this.txtMinimumTutar.CustomButton.Visible = false;
            this.txtMinimumTutar.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMinimumTutar.Lines = new string[0];
            this.txtMinimumTutar.Location = new System.Drawing.Point(114, 152);
            this.txtMinimumTutar.MaxLength = 32767;
            this.txtMinimumTutar.Name = "txtMinimumTutar";
            this.txtMinimumTutar.PasswordChar = '\0';
            this.txtMinimumTutar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMinimumTutar.SelectedText = "";
            this.txtMinimumTutar.SelectionLength = 0;
            this.txtMinimumTutar.SelectionStart = 0;
            this.txtMinimumTutar.ShortcutsEnabled = true;
            this.txtMinimumTutar.Size = new System.Drawing.Size(102, 30);
            this.txtMinimumTutar.TabIndex = 5;
            this.txtMinimumTutar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinimumTutar.UseSelectable = true;
            this.txtMinimumTutar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMinimumTutar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMinimumTutar.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // metroLabel11
            this.metroLabel11.AccessibleDescription = "";
            this.metroLabel11.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel11.FontSizeW = 11F;
            this.metroLabel11.Location = new System.Drawing.Point(114, 132);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(102, 17);
            this.metroLabel11.TabIndex = 48;
            this.metroLabel11.Text = "Minimum Tutar";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // txtPromosyonBedeli
            this.txtPromosyonBedeli.CustomButton.Image = null;
            this.txtPromosyonBedeli.CustomButton.Location = new System.Drawing.Point(74, 2);
            this.txtPromosyonBedeli.CustomButton.Name = "";
            this.txtPromosyonBedeli.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtPromosyonBedeli.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPromosyonBedeli.CustomButton.TabIndex = 1;
            this.txtPromosyonBedeli.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPromosyonBedeli.CustomButton.UseSelectable = true;
            this.txtPromosyonBedeli.CustomButton.Visible = false;
            this.txtPromosyonBedeli.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtPromosyonBedeli.Lines = new string[0];
            this.txtPromosyonBedeli.Location = new System.Drawing.Point(6, 152);
            this.txtPromosyonBedeli.MaxLength = 32767;
            this.txtPromosyonBedeli.Name = "txtPromosyonBedeli";
            this.txtPromosyonBedeli.PasswordChar = '\0';
            this.txtPromosyonBedeli.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPromosyonBedeli.SelectedText = "";
            this.txtPromosyonBedeli.SelectionLength = 0;
            this.txtPromosyonBedeli.SelectionStart = 0;
            this.txtPromosyonBedeli.ShortcutsEnabled = true;
            this.txtPromosyonBedeli.Size = new System.Drawing.Size(102, 30);
            this.txtPromosyonBedeli.TabIndex = 4;
            this.txtPromosyonBedeli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPromosyonBedeli.UseSelectable = true;
            this.txtPromosyonBedeli.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPromosyonBedeli.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPromosyonBedeli.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // metroLabel10
            this.metroLabel10.AccessibleDescription = "";
            this.metroLabel10.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel10.FontSizeW = 11F;
            this.metroLabel10.Location = new System.Drawing.Point(6, 132);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(102, 17);
            this.metroLabel10.TabIndex = 48;
            this.metroLabel10.Text = "Promosyon Bedeli";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // btnTumunuKaldir
            this.btnTumunuKaldir.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTumunuKaldir.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuKaldir.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnTumunuKaldir.FontSizeW = 10F;
            this.btnTumunuKaldir.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuKaldir.Location = new System.Drawing.Point(501, 216);
            this.btnTumunuKaldir.Name = "btnTumunuKaldir";
            this.btnTumunuKaldir.Size = new System.Drawing.Size(102, 30);
            this.btnTumunuKaldir.TabIndex = 47;
            this.btnTumunuKaldir.TabStop = false;
            this.btnTumunuKaldir.Tag = "F5";
            this.btnTumunuKaldir.Text = "TÜMÜNÜ KALDIR";
            this.btnTumunuKaldir.UseCustomBackColor = true;
            this.btnTumunuKaldir.UseSelectable = true;
            this.btnTumunuKaldir.Click += new System.EventHandler(this.btnTumunuKaldir_Click);
            // btnTumunuEkle
            this.btnTumunuEkle.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTumunuEkle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTumunuEkle.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnTumunuEkle.FontSizeW = 10F;
            this.btnTumunuEkle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTumunuEkle.Location = new System.Drawing.Point(501, 252);
            this.btnTumunuEkle.Name = "btnTumunuEkle";
            this.btnTumunuEkle.Size = new System.Drawing.Size(102, 30);
            this.btnTumunuEkle.TabIndex = 47;
            this.btnTumunuEkle.TabStop = false;
            this.btnTumunuEkle.Tag = "F5";
            this.btnTumunuEkle.Text = "TÜMÜNÜ İŞARETLE";
            this.btnTumunuEkle.UseCustomBackColor = true;
            this.btnTumunuEkle.UseSelectable = true;
            this.btnTumunuEkle.Click += new System.EventHandler(this.btnTumunuEkle_Click);
            // btnKaydet
            this.btnKaydet.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnKaydet.BackColor = System.Drawing.Color.Honeydew;
            this.btnKaydet.FontSizeW = 0F;
            this.btnKaydet.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnKaydet.Location = new System.Drawing.Point(501, 288);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(102, 30);
            this.btnKaydet.TabIndex = 12;
            this.btnKaydet.TabStop = false;
            this.btnKaydet.Tag = "F5";
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseCustomBackColor = true;
            this.btnKaydet.UseSelectable = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // txtOncelikSira
            this.txtOncelikSira.CustomButton.Image = null;
            this.txtOncelikSira.CustomButton.Location = new System.Drawing.Point(74, 2);
            this.txtOncelikSira.CustomButton.Name = "";
            this.txtOncelikSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtOncelikSira.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOncelikSira.CustomButton.TabIndex = 1;
            this.txtOncelikSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOncelikSira.CustomButton.UseSelectable = true;
            this.txtOncelikSira.CustomButton.Visible = false;
            this.txtOncelikSira.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtOncelikSira.Lines = new string[0];
            this.txtOncelikSira.Location = new System.Drawing.Point(330, 152);
            this.txtOncelikSira.MaxLength = 32767;
            this.txtOncelikSira.Name = "txtOncelikSira";
            this.txtOncelikSira.PasswordChar = '\0';
            this.txtOncelikSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOncelikSira.SelectedText = "";
            this.txtOncelikSira.SelectionLength = 0;
            this.txtOncelikSira.SelectionStart = 0;
            this.txtOncelikSira.ShortcutsEnabled = true;
            this.txtOncelikSira.Size = new System.Drawing.Size(102, 30);
            this.txtOncelikSira.TabIndex = 7;
            this.txtOncelikSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOncelikSira.UseSelectable = true;
            this.txtOncelikSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOncelikSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOncelikSira.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // metroLabel9
            this.metroLabel9.AccessibleDescription = "";
            this.metroLabel9.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel9.FontSizeW = 11F;
            this.metroLabel9.Location = new System.Drawing.Point(330, 132);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(102, 17);
            this.metroLabel9.TabIndex = 39;
            this.metroLabel9.Text = "Öncelik Sırası";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // txtMaksimumKullanimAdet
            this.txtMaksimumKullanimAdet.CustomButton.Image = null;
            this.txtMaksimumKullanimAdet.CustomButton.Location = new System.Drawing.Point(74, 2);
            this.txtMaksimumKullanimAdet.CustomButton.Name = "";
            this.txtMaksimumKullanimAdet.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMaksimumKullanimAdet.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtMaksimumKullanimAdet.CustomButton.TabIndex = 1;
            this.txtMaksimumKullanimAdet.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtMaksimumKullanimAdet.CustomButton.UseSelectable = true;
            this.txtMaksimumKullanimAdet.CustomButton.Visible = false;
            this.txtMaksimumKullanimAdet.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMaksimumKullanimAdet.Lines = new string[0];
            this.txtMaksimumKullanimAdet.Location = new System.Drawing.Point(222, 152);
            this.txtMaksimumKullanimAdet.MaxLength = 32767;
            this.txtMaksimumKullanimAdet.Name = "txtMaksimumKullanimAdet";
            this.txtMaksimumKullanimAdet.PasswordChar = '\0';
            this.txtMaksimumKullanimAdet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaksimumKullanimAdet.SelectedText = "";
            this.txtMaksimumKullanimAdet.SelectionLength = 0;
            this.txtMaksimumKullanimAdet.SelectionStart = 0;
            this.txtMaksimumKullanimAdet.ShortcutsEnabled = true;
            this.txtMaksimumKullanimAdet.Size = new System.Drawing.Size(102, 30);
            this.txtMaksimumKullanimAdet.TabIndex = 6;
            this.txtMaksimumKullanimAdet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaksimumKullanimAdet.UseSelectable = true;
            this.txtMaksimumKullanimAdet.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaksimumKullanimAdet.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtMaksimumKullanimAdet.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // metroLabel8
            this.metroLabel8.AccessibleDescription = "";
            this.metroLabel8.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel8.FontSizeW = 11F;
            this.metroLabel8.Location = new System.Drawing.Point(222, 132);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(102, 17);
            this.metroLabel8.TabIndex = 39;
            this.metroLabel8.Text = "Kullanılacak Adet";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // chkGunler
            this.chkGunler.FormattingEnabled = true;
            this.chkGunler.Location = new System.Drawing.Point(249, 224);
            this.chkGunler.Name = "chkGunler";
            this.chkGunler.Size = new System.Drawing.Size(249, 94);
            this.chkGunler.TabIndex = 11;
            this.chkGunler.Click += new System.EventHandler(this.chkSubeler_Click);
            // chkSubeler
            this.chkSubeler.FormattingEnabled = true;
            this.chkSubeler.Location = new System.Drawing.Point(6, 224);
            this.chkSubeler.Name = "chkSubeler";
            this.chkSubeler.Size = new System.Drawing.Size(240, 94);
            this.chkSubeler.TabIndex = 10;
            this.chkSubeler.Click += new System.EventHandler(this.chkSubeler_Click);
            // metroLabel7
            this.metroLabel7.AccessibleDescription = "";
            this.metroLabel7.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel7.FontSizeW = 14F;
            this.metroLabel7.Location = new System.Drawing.Point(249, 199);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(249, 19);
            this.metroLabel7.TabIndex = 27;
            this.metroLabel7.Text = "Uygulanacak Günler";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // metroAktif
            this.metroAktif.Checked = true;
            this.metroAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.metroAktif.DisplayStatus = false;
            this.metroAktif.Location = new System.Drawing.Point(501, 90);
            this.metroAktif.Name = "metroAktif";
            this.metroAktif.Size = new System.Drawing.Size(99, 31);
            this.metroAktif.TabIndex = 3;
            this.metroAktif.Text = "On";
            this.metroAktif.UseSelectable = true;
            this.metroAktif.UseStyleColors = true;
            // metroLabel6
            this.metroLabel6.AccessibleDescription = "";
            this.metroLabel6.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel6.FontSizeW = 14F;
            this.metroLabel6.Location = new System.Drawing.Point(6, 199);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(240, 19);
            this.metroLabel6.TabIndex = 27;
            this.metroLabel6.Text = "Uygulanacak Şubeler";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // metroLabel3
            this.metroLabel3.AccessibleDescription = "";
            this.metroLabel3.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel3.FontSizeW = 14F;
            this.metroLabel3.Location = new System.Drawing.Point(6, 67);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(243, 19);
            this.metroLabel3.TabIndex = 27;
            this.metroLabel3.Text = "Fiyat Listesi";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // cmbFiyatListesi
            this.cmbFiyatListesi.DropDownHeight = 85;
            this.cmbFiyatListesi.DropDownWidth = 200;
            this.cmbFiyatListesi.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmbFiyatListesi.FormattingEnabled = true;
            this.cmbFiyatListesi.IntegralHeight = false;
            this.cmbFiyatListesi.ItemHeight = 29;
            this.cmbFiyatListesi.Location = new System.Drawing.Point(6, 89);
            this.cmbFiyatListesi.Name = "cmbFiyatListesi";
            this.cmbFiyatListesi.Size = new System.Drawing.Size(240, 35);
            this.cmbFiyatListesi.TabIndex = 1;
            this.cmbFiyatListesi.UseSelectable = true;
            // txtIzinliSaatBitis
            this.txtIzinliSaatBitis.CustomButton.Image = null;
            this.txtIzinliSaatBitis.CustomButton.Location = new System.Drawing.Point(45, 2);
            this.txtIzinliSaatBitis.CustomButton.Name = "";
            this.txtIzinliSaatBitis.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtIzinliSaatBitis.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIzinliSaatBitis.CustomButton.TabIndex = 1;
            this.txtIzinliSaatBitis.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIzinliSaatBitis.CustomButton.UseSelectable = true;
            this.txtIzinliSaatBitis.CustomButton.Visible = false;
            this.txtIzinliSaatBitis.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtIzinliSaatBitis.Lines = new string[0];
            this.txtIzinliSaatBitis.Location = new System.Drawing.Point(517, 152);
            this.txtIzinliSaatBitis.MaxLength = 32767;
            this.txtIzinliSaatBitis.Name = "txtIzinliSaatBitis";
            this.txtIzinliSaatBitis.PasswordChar = '\0';
            this.txtIzinliSaatBitis.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIzinliSaatBitis.SelectedText = "";
            this.txtIzinliSaatBitis.SelectionLength = 0;
            this.txtIzinliSaatBitis.SelectionStart = 0;
            this.txtIzinliSaatBitis.ShortcutsEnabled = true;
            this.txtIzinliSaatBitis.Size = new System.Drawing.Size(73, 30);
            this.txtIzinliSaatBitis.TabIndex = 9;
            this.txtIzinliSaatBitis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIzinliSaatBitis.UseSelectable = true;
            this.txtIzinliSaatBitis.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtIzinliSaatBitis.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtIzinliSaatBitis.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // txtIzinliSaatBaslangic
            this.txtIzinliSaatBaslangic.CustomButton.Image = null;
            this.txtIzinliSaatBaslangic.CustomButton.Location = new System.Drawing.Point(45, 2);
            this.txtIzinliSaatBaslangic.CustomButton.Name = "";
            this.txtIzinliSaatBaslangic.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtIzinliSaatBaslangic.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIzinliSaatBaslangic.CustomButton.TabIndex = 1;
            this.txtIzinliSaatBaslangic.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIzinliSaatBaslangic.CustomButton.UseSelectable = true;
            this.txtIzinliSaatBaslangic.CustomButton.Visible = false;
            this.txtIzinliSaatBaslangic.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtIzinliSaatBaslangic.Lines = new string[0];
            this.txtIzinliSaatBaslangic.Location = new System.Drawing.Point(438, 152);
            this.txtIzinliSaatBaslangic.MaxLength = 32767;
            this.txtIzinliSaatBaslangic.Name = "txtIzinliSaatBaslangic";
            this.txtIzinliSaatBaslangic.PasswordChar = '\0';
            this.txtIzinliSaatBaslangic.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIzinliSaatBaslangic.SelectedText = "";
            this.txtIzinliSaatBaslangic.SelectionLength = 0;
            this.txtIzinliSaatBaslangic.SelectionStart = 0;
            this.txtIzinliSaatBaslangic.ShortcutsEnabled = true;
            this.txtIzinliSaatBaslangic.Size = new System.Drawing.Size(73, 30);
            this.txtIzinliSaatBaslangic.TabIndex = 8;
            this.txtIzinliSaatBaslangic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIzinliSaatBaslangic.UseSelectable = true;
            this.txtIzinliSaatBaslangic.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtIzinliSaatBaslangic.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtIzinliSaatBaslangic.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // dtBitis
            this.dtBitis.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBitis.Location = new System.Drawing.Point(517, 33);
            this.dtBitis.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtBitis.Name = "dtBitis";
            this.dtBitis.Size = new System.Drawing.Size(83, 25);
            this.dtBitis.TabIndex = 88;
            this.dtBitis.ValueChanged += new System.EventHandler(this.dtBaslangic_ValueChanged);
            this.dtBitis.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtBaslangic_MouseDown);
            this.dtBitis.MouseEnter += new System.EventHandler(this.dtBaslangic_MouseEnter);
            // metroLabel2
            this.metroLabel2.AccessibleDescription = "";
            this.metroLabel2.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 14F;
            this.metroLabel2.Location = new System.Drawing.Point(438, 130);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(152, 19);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "İzinli Saat";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // dtBaslangic
            this.dtBaslangic.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.dtBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBaslangic.Location = new System.Drawing.Point(430, 33);
            this.dtBaslangic.MinimumSize = new System.Drawing.Size(0, 25);
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Size = new System.Drawing.Size(81, 25);
            this.dtBaslangic.TabIndex = 88;
            this.dtBaslangic.ValueChanged += new System.EventHandler(this.dtBaslangic_ValueChanged);
            this.dtBaslangic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtBaslangic_MouseDown);
            this.dtBaslangic.MouseEnter += new System.EventHandler(this.dtBaslangic_MouseEnter);
            // metroLabel1
            this.metroLabel1.AccessibleDescription = "";
            this.metroLabel1.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 14F;
            this.metroLabel1.Location = new System.Drawing.Point(430, 7);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(170, 19);
            this.metroLabel1.TabIndex = 6;
            this.metroLabel1.Text = "Uygulanacak Tarihler";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // metroLabel5
            this.metroLabel5.AccessibleDescription = "";
            this.metroLabel5.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel5.FontSizeW = 14F;
            this.metroLabel5.Location = new System.Drawing.Point(501, 69);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(99, 19);
            this.metroLabel5.TabIndex = 6;
            this.metroLabel5.Text = "Aktif";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // metroLabel4
            this.metroLabel4.AccessibleDescription = "";
            this.metroLabel4.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel4.FontSizeW = 14F;
            this.metroLabel4.Location = new System.Drawing.Point(246, 67);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(243, 19);
            this.metroLabel4.TabIndex = 6;
            this.metroLabel4.Text = "Cari SQL Koşul";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // metroLabel12
            this.metroLabel12.AccessibleDescription = "";
            this.metroLabel12.AccessibleName = "Ekran_Urun_Barkod";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel12.FontSizeW = 14F;
            this.metroLabel12.Location = new System.Drawing.Point(3, 9);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(370, 19);
            this.metroLabel12.TabIndex = 6;
            this.metroLabel12.Text = "Promosyon Adı ";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // txtCariSQLKosul
            this.txtCariSQLKosul.CustomButton.Image = null;
            this.txtCariSQLKosul.CustomButton.Location = new System.Drawing.Point(221, 2);
            this.txtCariSQLKosul.CustomButton.Name = "";
            this.txtCariSQLKosul.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtCariSQLKosul.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtCariSQLKosul.CustomButton.TabIndex = 1;
            this.txtCariSQLKosul.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtCariSQLKosul.CustomButton.UseSelectable = true;
            this.txtCariSQLKosul.CustomButton.Visible = false;
            this.txtCariSQLKosul.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtCariSQLKosul.Lines = new string[0];
            this.txtCariSQLKosul.Location = new System.Drawing.Point(249, 91);
            this.txtCariSQLKosul.MaxLength = 32767;
            this.txtCariSQLKosul.Name = "txtCariSQLKosul";
            this.txtCariSQLKosul.PasswordChar = '\0';
            this.txtCariSQLKosul.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCariSQLKosul.SelectedText = "";
            this.txtCariSQLKosul.SelectionLength = 0;
            this.txtCariSQLKosul.SelectionStart = 0;
            this.txtCariSQLKosul.ShortcutsEnabled = true;
            this.txtCariSQLKosul.Size = new System.Drawing.Size(249, 30);
            this.txtCariSQLKosul.TabIndex = 2;
            this.txtCariSQLKosul.UseSelectable = true;
            this.txtCariSQLKosul.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtCariSQLKosul.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtCariSQLKosul.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // txtPromosyonAdi
            this.txtPromosyonAdi.CustomButton.Image = null;
            this.txtPromosyonAdi.CustomButton.Location = new System.Drawing.Point(390, 2);
            this.txtPromosyonAdi.CustomButton.Name = "";
            this.txtPromosyonAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtPromosyonAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtPromosyonAdi.CustomButton.TabIndex = 1;
            this.txtPromosyonAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtPromosyonAdi.CustomButton.UseSelectable = true;
            this.txtPromosyonAdi.CustomButton.Visible = false;
            this.txtPromosyonAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtPromosyonAdi.Lines = new string[0];
            this.txtPromosyonAdi.Location = new System.Drawing.Point(6, 31);
            this.txtPromosyonAdi.MaxLength = 32767;
            this.txtPromosyonAdi.Name = "txtPromosyonAdi";
            this.txtPromosyonAdi.PasswordChar = '\0';
            this.txtPromosyonAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPromosyonAdi.SelectedText = "";
            this.txtPromosyonAdi.SelectionLength = 0;
            this.txtPromosyonAdi.SelectionStart = 0;
            this.txtPromosyonAdi.ShortcutsEnabled = true;
            this.txtPromosyonAdi.Size = new System.Drawing.Size(418, 30);
            this.txtPromosyonAdi.TabIndex = 0;
            this.txtPromosyonAdi.UseSelectable = true;
            this.txtPromosyonAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtPromosyonAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtPromosyonAdi.TextChanged += new System.EventHandler(this.txtIzinliSaatBitis_TextChanged);
            // panel6
            this.panel6.Controls.Add(this.panel2);
            this.panel6.Controls.Add(this.panel1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(20, 60);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(378, 688);
            this.panel6.TabIndex = 3;
            // panel2
            this.panel2.Controls.Add(this.btnTemizle);
            this.panel2.Controls.Add(this.btnPromosyonListeYenile);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 515);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(378, 173);
            this.panel2.TabIndex = 3;
            // btnTemizle
            this.btnTemizle.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTemizle.BackColor = System.Drawing.Color.Honeydew;
            this.btnTemizle.FontSizeW = 0F;
            this.btnTemizle.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTemizle.Location = new System.Drawing.Point(175, 3);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(197, 30);
            this.btnTemizle.TabIndex = 47;
            this.btnTemizle.TabStop = false;
            this.btnTemizle.Tag = "";
            this.btnTemizle.Text = "Promosyon Temizle";
            this.btnTemizle.UseCustomBackColor = true;
            this.btnTemizle.UseSelectable = true;
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // btnPromosyonListeYenile
            this.btnPromosyonListeYenile.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnPromosyonListeYenile.BackColor = System.Drawing.Color.Honeydew;
            this.btnPromosyonListeYenile.FontSizeW = 0F;
            this.btnPromosyonListeYenile.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnPromosyonListeYenile.Location = new System.Drawing.Point(0, 3);
            this.btnPromosyonListeYenile.Name = "btnPromosyonListeYenile";
            this.btnPromosyonListeYenile.Size = new System.Drawing.Size(169, 30);
            this.btnPromosyonListeYenile.TabIndex = 46;
            this.btnPromosyonListeYenile.TabStop = false;
            this.btnPromosyonListeYenile.Tag = "";
            this.btnPromosyonListeYenile.Text = "Promosyon Liste Yenile";
            this.btnPromosyonListeYenile.UseCustomBackColor = true;
            this.btnPromosyonListeYenile.UseSelectable = true;
            this.btnPromosyonListeYenile.Click += new System.EventHandler(this.btnPromosyonListeYenile_Click);
            // panel1
            this.panel1.Controls.Add(this.metroPromosyonListe);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 688);
            this.panel1.TabIndex = 2;
            // metroPromosyonListe
            this.metroPromosyonListe.AllowUserToAddRows = false;
            this.metroPromosyonListe.AllowUserToDeleteRows = false;
            this.metroPromosyonListe.AllowUserToOrderColumns = true;
            this.metroPromosyonListe.AllowUserToResizeRows = false;
            this.metroPromosyonListe.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroPromosyonListe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroPromosyonListe.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroPromosyonListe.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroPromosyonListe.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroPromosyonListe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroPromosyonListe.DefaultCellStyle = dataGridViewCellStyle5;
            this.metroPromosyonListe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroPromosyonListe.EnableHeadersVisualStyles = false;
            this.metroPromosyonListe.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.metroPromosyonListe.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroPromosyonListe.Location = new System.Drawing.Point(0, 0);
            this.metroPromosyonListe.Name = "metroPromosyonListe";
            this.metroPromosyonListe.ReadOnly = true;
            this.metroPromosyonListe.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroPromosyonListe.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.metroPromosyonListe.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroPromosyonListe.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroPromosyonListe.Size = new System.Drawing.Size(378, 688);
            this.metroPromosyonListe.TabIndex = 14;
            this.metroPromosyonListe.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroPromosyonListe_CellClick);
            // btnTarihKilitKaldir
            this.btnTarihKilitKaldir.AccessibleName = "Ekran_Urun_SonKartiGetir";
            this.btnTarihKilitKaldir.BackColor = System.Drawing.Color.Honeydew;
            this.btnTarihKilitKaldir.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnTarihKilitKaldir.FontSizeW = 11F;
            this.btnTarihKilitKaldir.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.btnTarihKilitKaldir.Location = new System.Drawing.Point(430, 6);
            this.btnTarihKilitKaldir.Name = "btnTarihKilitKaldir";
            this.btnTarihKilitKaldir.Size = new System.Drawing.Size(170, 24);
            this.btnTarihKilitKaldir.TabIndex = 47;
            this.btnTarihKilitKaldir.TabStop = false;
            this.btnTarihKilitKaldir.Tag = "F5";
            this.btnTarihKilitKaldir.Text = "TARİH KİLİT KALDIR";
            this.btnTarihKilitKaldir.UseCustomBackColor = true;
            this.btnTarihKilitKaldir.UseSelectable = true;
            this.btnTarihKilitKaldir.Click += new System.EventHandler(this.btnTarihKilitKaldir_Click);
            // UrunPromosyon
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UrunPromosyon";
            this.Text = "Ürün Promosyon Tanımları";
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroUrunPromosyon)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroPromosyonListe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
