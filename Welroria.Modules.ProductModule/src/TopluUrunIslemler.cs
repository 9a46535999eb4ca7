/*
 * Applies one bulk change to every product id carried by the QTopluIslemlerQuery, either by
 * setting a single chosen column to a value or by changing the KDV rate. The constructor splits
 * the query's columns by type into three combo boxes, each starting with a "SEÇİNİZ" placeholder
 * at index 0. Kisitla keeps only one combo usable at a time, and KolonAdi and KolonVeri read the
 * name and value from whichever combo is active. The rate and constant-value buttons write an
 * operator-prefixed expression into the numeric value box. Both start buttons pass the ids to
 * URUNLER with SetMessage as the progress callback, then list the outcome.
 */
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Welroria.Modules.ProductModule
{
    public partial class TopluUrunIslemler : MetroForm
    {
        QTopluIslemlerQuery topluIslemlerQuery;
         /// <summary>
         /// Holds the same list as topluIslemlerQuery.Urunler; both update requests send it as
         /// Urun_Id, and its count is shown on both tabs.
         /// </summary>
         List<int> UrunKodlari;
        /// <summary>
        /// Index 0 is the placeholder, so a value above 0 means a real column. The text combo wins
        /// over the numeric one, and the boolean combo is the fallback, which returns "SEÇİNİZ" if
        /// nothing at all was chosen.
        /// </summary>
        public string KolonAdi
        {
            get
            {
                if (metroKolonIsimleri.SelectedIndex > 0) return metroKolonIsimleri.Text;
                if (metroSayisalAlanlar.SelectedIndex > 0) return metroSayisalAlanlar.Text;
                return metroSecenekliAlanlar.Text;
            }
        }

        /// <summary>
        /// Follows the same order as KolonAdi. In the boolean case, index 0 ("EVET/VAR") gives
        /// "DOĞRU", and every other state gives "YANLIŞ", including no selection (-1).
        /// </summary>
        public string KolonVeri
        {
            get
            {
                if (metroKolonIsimleri.SelectedIndex > 0) return metroVeri.Text;
                if (metroSayisalAlanlar.SelectedIndex > 0) return metroSayisalAlanlarVeri.Text;
                if (metroSecenekliAlanVeri.SelectedIndex == 0) return "DOĞRU";
                return "YANLIŞ";

            }
        }

        public TopluUrunIslemler(QTopluIslemlerQuery topluIslemlerQuery)
        {
            InitializeComponent();
            this.topluIslemlerQuery = topluIslemlerQuery;
            List<QTopluIslemlerColumn> TextListe = topluIslemlerQuery.Kolonlar
                .Where(a => a.ColumnType == typeof(String)).ToList();

            List<QTopluIslemlerColumn> NumericListe = topluIslemlerQuery.Kolonlar
                .Where(a => a.ColumnType == typeof(double) || a.ColumnType == typeof(int)).ToList();

            List<QTopluIslemlerColumn> SecenekliListe = topluIslemlerQuery.Kolonlar
                .Where(a => a.ColumnType == typeof(bool)).ToList();

            // The placeholders make index 0 mean "no column". Columns whose type is not string,
            // double, int or bool appear in none of the lists.
            TextListe.Insert(0,new QTopluIslemlerColumn() {ColumnName="SEÇİNİZ" });
            NumericListe.Insert(0, new QTopluIslemlerColumn() { ColumnName = "SEÇİNİZ" });
            SecenekliListe.Insert(0, new QTopluIslemlerColumn() { ColumnName = "SEÇİNİZ" });

            metroKolonIsimleri.DataSource = (TextListe.Select(a => a.ColumnName).ToList());
            metroSayisalAlanlar.DataSource = (NumericListe.Select(a => a.ColumnName).ToList());
            metroSecenekliAlanlar.DataSource = (SecenekliListe.Select(a => a.ColumnName).ToList());

            // "N0" adds group separators and no decimals; for example, 104063 shows as "104,063"
            // or "104.063" depending on the current culture.
            UrunKodlari = topluIslemlerQuery.Urunler;
            lblUrunSayi.Text = UrunKodlari.Count.ToString("N0");
            lblUrunSayisi.Text = UrunKodlari.Count.ToString("N0");

            metroTabControl2.SelectedIndex = 0;
        }

        private void metroBedenBarkodUretButton_Click(object sender, EventArgs e)
        {
            Wait.Show();
            RTopluIslemResponse response = URUNLER.TopluIslemGuncelleme(new QTopluIslem() {AlanAdi = this.KolonAdi, Deger = this.KolonVeri, Urun_Id = this.UrunKodlari, SetLoadingValue = this.SetMessage });
            // DataSource is cleared first because Items.Add throws while a DataSource is bound.
            // Per-product errors replace the list; otherwise one timestamped line is appended for
            // success or for ErrorMessage.
            listBox1.DataSource = null;
            if (response.ProductsError != null && response.ProductsError.Count > 0)
            {
                listBox1.DataSource = response.ProductsError;
            }
            else if (response.ErrorMessage == null) listBox1.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " işlem tamamlandı.");
            else listBox1.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " " + response.ErrorMessage);
            Wait.Close();
        }

        /// <summary>
        /// Passed as SetLoadingValue so the update can change the Wait dialog's text while it runs.
        /// </summary>
        public void SetMessage(string message)
        {
            Wait.Message = message;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Each combo stays enabled only while the other two are below index 1 (placeholder or
        /// unselected). Once one column is picked, the others stay locked until it is set back to
        /// "SEÇİNİZ".
        /// </summary>
        private void Kisitla()
        {
            metroSayisalAlanlar.Enabled = (metroKolonIsimleri.SelectedIndex < 1 && metroSecenekliAlanlar.SelectedIndex < 1);
             
            metroSecenekliAlanlar.Enabled = (metroKolonIsimleri.SelectedIndex < 1 && metroSayisalAlanlar.SelectedIndex < 1);
             
             metroKolonIsimleri.Enabled = (metroSecenekliAlanlar.SelectedIndex < 1 && metroSayisalAlanlar.SelectedIndex < 1);
       
        }

        private void metroSayisalAlanlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Kisitla();
        }

        /// <summary>
        /// The button's Tag becomes the operator; for example, Tag "+" with 5 gives "+5", and "*"
        /// with 2.5 gives "*2.5" in the culture's decimal format. A numeric column must be selected
        /// first.
        /// </summary>
        private void SabitDeger_Click(object sender, EventArgs e)
        {
            if (metroSayisalAlanlar.SelectedIndex > 0)
            {
                Button button = (Button)sender;
                double Deger = 0;
                if (double.TryParse(metroSabitDegerVeri.Text, out Deger))
                {
                    string islem = button.Tag.ToString();
                    metroSayisalAlanlarVeri.Text = islem + Deger;
                }
                else
                {
                    WelroriaMessage.Show(this, "Sabit değer alanına sayısal veri girmelisiniz. ");
                }
            }
            else
            {
                WelroriaMessage.Show(this, "Sayısal alan seçilmeden işlem yapılamaz. Sayısal alan seçmelisiniz.");
            }
        }

        private void Oran_Click(object sender, EventArgs e)
        {
            if (metroSayisalAlanlar.SelectedIndex > 0)
            {
                Button button = (Button)sender;
                double Oran = 0;
                string islem = "*";
                if (double.TryParse(metroOranVeri.Text, out Oran))
                {
                    // Tag "1" divides by the same factor used for an increase; for example, 10
                    // gives "/1.1", so 110 becomes 100. Tag "0" gives "*1.1".
                    if (button.Tag.ToString() == "1")
                    {
                        islem = "/";
                        metroSayisalAlanlarVeri.Text = islem + (1 + (Oran / 100));
                    }
                    else metroSayisalAlanlarVeri.Text = islem + (1 + (Oran / 100));
                }
                else
                {
                    WelroriaMessage.Show(this, "Sabit değer alanına sayısal veri girmelisiniz. ");
                }
            }
            else
            {
                WelroriaMessage.Show(this, "Sayısal alan seçilmeden işlem yapılamaz. Sayısal alan seçmelisiniz.");
            }
        }

        private void btnKDVGuncellemeBaslat_Click(object sender, EventArgs e)
        {
            // Wait opens before validation and closes after either branch. Only whole numbers
            // parse here: "18" is accepted and "18.5" is rejected. The toggle's state is sent as
            // Satis_FiyatDegistir.
            Wait.Show();
            int sayi = 0;
            if (int.TryParse(txtKDVOran.Text, out sayi))
            {

                RTopluIslemResponse response = URUNLER.TopluKDVGuncelleme(new QTopluIslemKDV()
                {
                    KDV_Oran = sayi,
                    Satis_FiyatDegistir = metroSatisFiyatiDegistir.Checked,
                    Urun_Id = this.UrunKodlari,
                    SetLoadingValue = this.SetMessage
                });
                lstKDVHataKaydi.DataSource = null;
                if (response.ProductsError != null && response.ProductsError.Count > 0)
                {
                    lstKDVHataKaydi.DataSource = response.ProductsError;
                }
                else if (response.ErrorMessage == null) lstKDVHataKaydi.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " işlem tamamlandı.");
                else lstKDVHataKaydi.Items.Add(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " " + response.ErrorMessage);
            }
            else WelroriaMessage.Show(this, "Tam sayı değer girmelisiniz.");
            Wait.Close();
        }
    }
}
