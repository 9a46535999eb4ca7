/*
 * Add-or-update dialog for one SorumlulukMerkezi record. The constructor fills the combo with
 * FIYAT_TIPLERI names and, for a positive Id, fills the fields from SORUMLULUK_MERKEZI.Getir. F1
 * saves through EkleVeGuncelle with the current Id, then closes with OK on success or shows the
 * error message on failure. Enter moves focus through the panel and saves once FocusWorkflows.Next
 * returns true; Escape closes the form. The SEÇ button fills the Cari field from the customer
 * module's search, when that module is present.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Services.Message;

namespace Welroria.Modules.SorumlulukMerkeziModule
{
    public partial class frmSorumlulukMerkeziEkle : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Stays -1 until the constructor sets it. Yukle loads a record only when Id is greater
        /// than zero, and the value is sent unchanged as the Id on save.
        /// </summary>
        private int Id = -1;

        public frmSorumlulukMerkeziEkle(int Id)
        {
            InitializeComponent();
            subTitle1.ButtonClickEvent += Screen_KeyDown;
            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            this.Id = Id;

            this.KeyDown += Screen_KeyDown;

            // Runs before Load is hooked, so the combo and fields are filled inside the
            // constructor, before the form is shown.
            Yukle();

            this.Load += frmSorumlulukMerkeziEkle_Load;
        }

        private void frmSorumlulukMerkeziEkle_Load(object sender, EventArgs e)
        {
            this.ActiveControl = metroAd;
        }

        void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {

                var sonuc = SORUMLULUK_MERKEZI.EkleVeGuncelle(new QSorumlulukMerkeziClass()
                {
                    CariAdi = metroCariKodu.Text,
                    Id = Id,
                     FiyatTipi = metroFiyatListeAd.Text,
                      SorumlulukMerkeziAdi = metroAd.Text
                });

                if (sonuc.Basarili)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    WelroriaMessage.Show(this, sonuc.HataMesaj);
                }
            }

            if (e.KeyData == Keys.Enter)
            {
                if (FocusWorkflows.Next(flowLayoutPanel1, (Control)sender))
                {
                    // Re-enters this handler as if F1 were pressed, so Enter on the last field
                    // takes the same save path.
                    Screen_KeyDown(sender, new KeyEventArgs(Keys.F1));
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        void Yukle()
        {
            Wait.Show();
            try
            {
            List<string> liste = new List<string>();
           liste.AddRange(FIYAT_TIPLERI.GetNames);
           // The leading empty entry lets the combo start with no FIYAT_TIPLERI name selected.
           liste.Insert(0, "");

            metroFiyatListeAd.DataSource = liste;

            if (Id > 0)
            {
                var Liste = SORUMLULUK_MERKEZI.Getir(Id);

                if (Liste != null)
                {
                    metroAd.Text = Liste.SorumlulukMerkeziAdi;
                    metroFiyatListeAd.SelectedItem = Liste.FiyatTipi;
                    metroCariKodu.Text = Liste.CariAdi;
                }
            }
            }
            finally
            {
                Wait.Close();
            }
        }

        private void metroCariKodu_Click(object sender, EventArgs e)
        {
        }

        private void metroCariKodu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void metroTemizle_Click(object sender, EventArgs e)
        {
            // When no customer module is registered, the button does nothing.
            if (Services.AddonService.AddonService.CustomerModule != null)
            {
                var geri = Services.AddonService.AddonService.CustomerModule.ShowSearch();
                metroCariKodu.Text = geri.Unvan;
            }
        }
    }
}
