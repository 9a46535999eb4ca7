// Written for this build: CustomerSearch1's "CARİ BİRLEŞTİRME" menu opens this form and the tree
// had none. It asks for the customer to merge away and the customer to keep, and hands them to
// CARILER.CariKartBirlestir, which moves the first one's records to the second and deletes it.
using System;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Data.Model.Cari;
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using MetroFramework.Forms;

namespace Welroria.Modules.CustomerModule
{
    public partial class CariKartBirlestirme : MetroForm
    {
        public CariKartBirlestirme()
        {
            InitializeComponent();
            metroLabel1.Text = Resources.Sepet_CariKartBirlestirme_EskiCariKodu;
            metroLabel2.Text = Resources.Sepet_CariKartBirlestirme_BirlesecekCariKodu;
            metroMesaj.Text = Resources.Sepet_CariKartBirlestirme_Mesaj;
            Load += (s, e) => ActiveControl = metroEskiCariKod;
        }

        /// <summary>
        /// Enter moves on and merges from the last field; Escape closes. A double click on a field
        /// picks its customer from the search.
        /// </summary>
        private void metroCariKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (FocusWorkflows.Next(this, (Control)sender))
                {
                    Birlestir();
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void metroCariKod_DoubleClick(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                VIEW_CARI cariKart = AddonService.CustomerModule.ShowSearch();
                if (cariKart != null)
                {
                    ((Control)sender).Text = cariKart.CariKod;
                }
            }
        }

        private void metroBirlestir_Click(object sender, EventArgs e)
        {
            Birlestir();
        }

        void Birlestir()
        {
            RCariKartBirlestir result = CARILER.CariKartBirlestir(new QCariKartBirlestir()
            {
                Ilk_Cari_Kodu = metroEskiCariKod.Text,
                Son_Cari_Kodu = metroBirlesecekCariKod.Text
            });
            if (result.Basarili)
            {
                metroMesaj.Text = Resources.Message_IslemBasarili;
                metroEskiCariKod.Text = "";
                metroBirlesecekCariKod.Text = "";
                metroEskiCariKod.Focus();
            }
            else
            {
                metroMesaj.Text = result.HataMesaj;
            }
        }
    }
}
