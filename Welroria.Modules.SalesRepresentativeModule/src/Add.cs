/*
 * A modal form that creates or edits a sales representative record. The constructor loads an
 * existing record when given a positive Id. A single key handler moves focus through the fields
 * and saves, and it also handles the subtitle button and F1. Every save goes through
 * PLASIYERLER.Add with the stored Id, and a successful save closes the form with DialogResult.OK.
 */
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Services.Message;
using System.Windows.Forms;

namespace Welroria.Modules.SalesRepresentativeModule
{
    public partial class Add : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Stays -1 unless the constructor passes another value, and it is sent unchanged as the
        /// record's Id on every save.
        /// </summary>
        int Id = -1;
        public Add(int Id)
        {
            InitializeComponent();
            this.subTitle1.ButtonClickEvent += this.metroAdres_KeyDown;
            this.subTitle1.ButtonDeleteIcon.Visible = false;
            this.subTitle1.ButtonNewIcon.Visible = false;
            this.Id = Id;
            // A zero or negative Id skips loading. If Get returns null, the boxes keep their
            // designer defaults, such as "0" in the address box.
            if (Id > 0)
            {
                QSalesRepresentatives Plasiyer = PLASIYERLER.Get(Id);
                if (Plasiyer != null)
                {
                    this.metroAd.Text = Plasiyer.Ad;
                    this.metroSoyad.Text = Plasiyer.Soyad;
                    this.metroAdres.Text = Plasiyer.Adres;
                    this.metroKimlikNo.Text = Plasiyer.KimlikNo;
                    this.metroEntegrasyonKodu.Text = Plasiyer.EntegrasyonKodu;
                }
            }
            ActiveControl = metroAd;
        }

        private void metroAdres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // F1 replays an Enter key as if it came from the last field, so focus handling
                // starts at metroEntegrasyonKodu.
                metroAdres_KeyDown(metroEntegrasyonKodu, new KeyEventArgs(Keys.Enter));

            }
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(flowLayoutPanel1, (Control)sender))
                {
                    // The record is sent to PLASIYERLER.Add only when FocusWorkflows.Next returns
                    // true for the sender.
                    if (PLASIYERLER.Add(new QSalesRepresentatives()
                    {
                        EntegrasyonKodu = metroEntegrasyonKodu.Text,
                        Ad = metroAd.Text,
                        Adres = metroAdres.Text,
                        KimlikNo = metroKimlikNo.Text,
                        Soyad = metroSoyad.Text,
                        Id = Id
                    }))
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        WelroriaMessage.Show(this, "İşlem başarısız");
                    }
                }
            }
            // Escape closes without setting DialogResult.OK, so a caller waiting for OK sees no
            // save.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
