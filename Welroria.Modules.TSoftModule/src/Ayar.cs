/*
 * Loads and saves the TSoft module settings in the Ini store, and keeps a JSON file of
 * payment-to-customer mappings shown in a grid. The constructor and the first tab fill the API
 * controls through AyarOku. Switching tabs reloads that tab's data: the price-type combos on tab 1
 * and the payment mappings on tab 2. The mapping list in liste is the one shared state: additions
 * and deletions change it in memory, then OdemeEslestirKaydet rewrites the whole file and rebinds
 * the grid.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization;
using Welroria.Modules.TSoftModule.Model;
using MetroFramework.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Welroria.Services.AddonService;
using Welroria.Services.IniService;
using Welroria.Services;
using Welroria.Domain.Model;

namespace Welroria.Modules.TSoftModule
{
    public partial class Ayar : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Copies of the stored settings; AyarOku refills them on each call and copies them into
        /// the controls.
        /// </summary>
        private String KullaniciAdi = "";
        private String Sifre = "";
        private String URL = "";
        private int Limit = 0;
        private String OnayliSiparisDurum = "";
        private DateTime SonUrunGuncellemeTarih = DateTime.MinValue;
        private int Sayfa = 0;
        /// <summary>
        /// The in-memory payment mappings; the grid is bound to this list and the JSON file is
        /// written from it.
        /// </summary>
        List<QTSoftOdemeEslestirme> liste = new List<QTSoftOdemeEslestirme>();

        public Ayar()
        {
            // Must come first, because AyarOku writes into the controls this creates.
            InitializeComponent();

            AyarOku();
        }

        private void metroAyarKaydet_Click(object sender, EventArgs e)
        {
            Ini.Yaz("TSOFT-KullaniciAdi", metroKullaniciAdi.Text);
            Ini.Yaz("TSOFT-Sifre", metroSifre.Text);
            Ini.Yaz("TSOFT-URL", metroURL.Text);
            Ini.Yaz("TSOFT-Limit", metroLimit.Text);
            Ini.Yaz("TSOFT-Sayfa", metroSayfa.Text);
            // The time part is written as a literal 00:00:00, so only the picked day is kept.
            Ini.Yaz("TSOFT-BaslangicTarih", dateTimePicker1.Value.ToString("yyyy-MM-ddT00:00:00"));
            Ini.Yaz("TSOFT-OnayliSiparisDurum", metroOrderStatus.Text);
            // Index 0 is the blank entry AyarOku inserts, so choosing it stores an empty string.
            Ini.Yaz("TSOFT-SorumlulukMerkezi", cmSorumlulukMerkezi.SelectedIndex == 0 ? "" : cmSorumlulukMerkezi.Text);
            Ini.Yaz("TSOFT-SonUrunGuncellemeTarih", dtUrunGuncellemeTarih.Value.ToString());
            Ini.Yaz("TSOFT-FiyatOndalik", txtFiyatOndalikHane.Text);
            Ini.Yaz("TSOFT-TedarikciUrunKodu", checkTedarikciUrunKodu.Checked.ToString());
            Ini.Yaz("TSOFT-AltUrunKullanilacak", chkAltUrunAktif.Checked.ToString());
            // Re-reading reloads the fields and controls from what was just written.
            AyarOku();
        }

        private void OdemeEslestirmeOku()
        {
            var str = "";
            // The file is looked up relative to the working directory; when it is missing, str
            // stays empty.
            if (System.IO.File.Exists("TSOFT_odemevirman.json"))
                str = System.IO.File.ReadAllText("TSOFT_odemevirman.json", System.Text.Encoding.UTF8);

            // When the text cannot be parsed the exception is swallowed and liste keeps its
            // earlier contents.
            try { liste = JsonConvert.DeserializeObject<List<QTSoftOdemeEslestirme>>(str); } catch { }
            // Deserializing empty text yields null, so a missing file ends with an empty list
            // here.
            if (liste == null)
                liste = new List<QTSoftOdemeEslestirme>();

            GridViewTemplate.Binding<QTSoftOdemeEslestirme>(metroOdemeEslestirmeGrid, liste, this);
        }

        private void FiyatListesiOku()
        {
            comboInternetFiyat.DataSource = FIYAT_TIPLERI.GetNames;
            comboUstuCiziliFiyat.DataSource = FIYAT_TIPLERI.GetNames;

            var internetFiyat = Ini.Oku("TSOFT-InternetFiyat");
            var ustuCiziliFiyat = Ini.Oku("TSOFT-UstuCiziliFiyat");
            // IndexOf returns -1 for a name that is not in the list, which leaves the combo with
            // no selection.
            if (internetFiyat != null && internetFiyat.Length > 0)
                comboInternetFiyat.SelectedIndex = comboInternetFiyat.Items.IndexOf(internetFiyat);

            if (ustuCiziliFiyat != null && ustuCiziliFiyat.Length > 0)
                comboUstuCiziliFiyat.SelectedIndex = comboUstuCiziliFiyat.Items.IndexOf(ustuCiziliFiyat);
        }

        private void OdemeEslestirKaydet()
        {
            String data2 = JsonConvert.SerializeObject(liste);
            // The whole list is written each time, replacing the previous file contents.
            System.IO.File.WriteAllText("TSOFT_odemevirman.json", data2, System.Text.Encoding.UTF8);
            GridViewTemplate.Binding<QTSoftOdemeEslestirme>(metroOdemeEslestirmeGrid, liste, this);
        }

        private void AyarOku()
        {
            try
            {
                DateTime tempTarih = DateTime.Now;
                KullaniciAdi = Ini.Oku("TSOFT-KullaniciAdi");
                Sifre = Ini.Oku("TSOFT-Sifre");
                URL = Ini.Oku("TSOFT-URL");
                // A value that is missing or unparsable leaves the picker unchanged.
                if (DateTime.TryParse(Ini.Oku("TSOFT-BaslangicTarih"), out tempTarih))
                {
                    dateTimePicker1.Value = tempTarih;
                }

                Limit = Translate.ToInt(Ini.Oku("TSOFT-Limit"));
                Sayfa = Translate.ToInt(Ini.Oku("TSOFT-Sayfa"));
                OnayliSiparisDurum = Ini.Oku("TSOFT-OnayliSiparisDurum");
                if (!DateTime.TryParse(Ini.Oku("TSOFT-SonUrunGuncellemeTarih"), out SonUrunGuncellemeTarih))
                {
                    SonUrunGuncellemeTarih = DateTime.MinValue;
                }

                int fly;
                // With no stored decimal-place count, 2 is used.
                if (!int.TryParse(Ini.Oku("TSOFT-FiyatOndalik"), out fly))
                {
                    fly = 2;
                }

                bool tsedaUrunKodu;
                if (!bool.TryParse(Ini.Oku("TSOFT-TedarikciUrunKodu"), out tsedaUrunKodu))
                {
                    tsedaUrunKodu = false;
                }

                bool altUrunAktif;
                if (!bool.TryParse(Ini.Oku("TSOFT-AltUrunKullanilacak"), out altUrunAktif))
                {
                    altUrunAktif = false;
                }

                // An empty stored URL is replaced by a fixed default URL, which is then shown in
                // the box.
                if (URL == "")
                {
                    URL = "http://www.xxx.com/rest1/";
                }
                checkTedarikciUrunKodu.Checked = tsedaUrunKodu;
                chkAltUrunAktif.Checked = altUrunAktif;
                metroKullaniciAdi.Text = KullaniciAdi;
                metroSifre.Text = Sifre;
                metroURL.Text = URL;
                metroLimit.Text = Limit.ToString();
                metroSayfa.Text = Sayfa.ToString();
                metroOrderStatus.Text = OnayliSiparisDurum;
                // When no update date was stored, the picker shows the date one year before now.
                dtUrunGuncellemeTarih.Value = SonUrunGuncellemeTarih == DateTime.MinValue ? DateTime.Now.AddYears(-1) : SonUrunGuncellemeTarih;
                txtFiyatOndalikHane.Text = fly.ToString();
                // This runs after metroLimit was filled, so a stored 0 still shows 0 in the box
                // while the field becomes 100.
                if (Limit == 0)
                {
                    Limit = 100;
                }

                var sm = SORUMLULUK_MERKEZI.Getir(new QSorumlulukMerkeziQuery()).Select(a => a.SorumlulukMerkeziAdi).ToList();
                // The blank first entry means no responsibility centre; a stored name matches
                // Items.IndexOf against the list of names.
                sm.Insert(0, " ");
                cmSorumlulukMerkezi.DataSource = sm;
                var osmrk = Ini.Oku("TSOFT-SorumlulukMerkezi");
                if (osmrk != null && osmrk.Length > 0)
                    cmSorumlulukMerkezi.SelectedIndex = cmSorumlulukMerkezi.Items.IndexOf(osmrk);
            }
            catch
            {
            }
        }

        private void metroCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void metroFiyatKaydet_Click(object sender, EventArgs e)
        {
            Ini.Yaz("TSOFT-InternetFiyat", comboInternetFiyat.Text);
            Ini.Yaz("TSOFT-UstuCiziliFiyat", comboUstuCiziliFiyat.Text);
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl2.SelectedIndex)
            {
                // Each tab reloads its data whenever it is selected, so a tab shows the stored
                // values rather than unsaved edits.
                case 0: AyarOku(); break;
                case 1: FiyatListesiOku(); break;
                case 2: OdemeEslestirmeOku(); break;
            }

            // Deleting only applies to the payment mapping tab, so the button shows only there.
            metroSil.Visible = tabControl2.SelectedIndex == 2;
        }

        private void metroSil_Click(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 2)
            {
                if (SeciliOdemeEslestir == null)
                    return;

                // SeciliOdemeEslestir is the item bound to the first selected grid row.
                liste.Remove(SeciliOdemeEslestir);
                OdemeEslestirKaydet();
            }
        }

        private void metroCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
                return;

            // AccessibleDescription holds the customer Id set by metroCariSec_Click; TextChanged
            // clears it when the code text is edited by hand, so Enter adds nothing until a
            // customer is picked again.
            if (metroCariKodu.AccessibleDescription == null)
                return;


            // VirmanCariKodu stores the customer's Id, not the CariKod shown in the box.
            liste.Add(new QTSoftOdemeEslestirme()
            {
                Kargo = metroKargo.Text,
                OdemeAdi = metroOdemeAdi.Text,
                VirmanCariKodu = metroCariKodu.AccessibleDescription
            });

            OdemeEslestirKaydet();
        }

        /// <summary>
        /// The code last picked through the search; TextChanged compares the box against it.
        /// </summary>
        private string SecilenCariKodu = "";
        private void metroCariSec_Click(object sender, EventArgs e)
        {
            // With no customer module loaded, the button does nothing.
            if (AddonService.CustomerModule != null)
            {
                var cari = AddonService.CustomerModule.ShowSearch();
                if (cari != null)
                {
                    // Set before Text so the TextChanged handler sees a match and does not clear
                    // the Id assigned just after.
                    SecilenCariKodu = cari.CariKod;
                    metroCariKodu.Text = cari.CariKod;
                    metroCariKodu.AccessibleDescription = cari.Id.ToString();
                    metroCariKodu.Focus();
                }
            }

        }

        private void metroOdemeAdi_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the payment name to cargo, then to the customer code, where
            // Enter adds the row.
            if (e.KeyData == Keys.Return)
                metroKargo.Focus();
        }

        /// <summary>
        /// Also wired to metroKargo, but it always compares metroCariKodu's text, so editing cargo
        /// alone does not clear the picked Id.
        /// </summary>
        private void metroCariKodu_TextChanged(object sender, EventArgs e)
        {
            if (SecilenCariKodu != metroCariKodu.Text)
                metroCariKodu.AccessibleDescription = null;
        }

        private void metroKargo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                metroCariKodu.Focus();
        }

        private void tabAyar_Click(object sender, EventArgs e)
        {

        }
    }
}
