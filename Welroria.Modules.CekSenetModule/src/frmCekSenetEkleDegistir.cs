/*
 * Edits a Çek/Senet record in a modal dialog; the caller sets Tutar, CekSenetTuru and optionally
 * CekSenetKodu before showing it. Leaving the number box looks the number up with CEK_SENET.Getir
 * and fills the other boxes and Id from any match; the list button picks a number and runs the
 * same lookup. Enter moves focus through the panel, and when FocusWorkflows.Next returns true it
 * saves the CekSenet snapshot and closes with OK. Id is the state shared by lookup, reset and
 * save.
 */
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Controls;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.CekSenetModule
{
    public partial class frmCekSenetEkleDegistir : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Starts at -1. A lookup with no match sets it to 0, a match or a save sets the stored id,
        /// and F5 puts it back to -1; both snapshots below carry whatever the last step left.
        /// </summary>
        public int Id = -1;
        public string CekSenetKodu = "";
        /// <summary>
        /// Builds a new snapshot from the controls on every read, without Tutar or type;
        /// CekSenetView hands this back after OK.
        /// </summary>
        public QCekSenetBilgi CekSenetBilgi
        {
            get
            {
                return new QCekSenetBilgi()
                {
                    Id = this.Id,
                    Aciklama = "",
                    Banka_Adi = txtBanka.Text,
                    Hesap_Numarasi = txtHesapNumarasi.Text,
                    Numarasi = txtCekNumarasi.Text,
                    Sahibi = txtSahibi.Text,
                    Sube_Adi = txtSube.Text,
                    Vade_Tarih = dateVade.Value,
                };
            }
        }
        /// <summary>
        /// Same fields plus Tutar and a Tipi text: Cek gives the Cek resource text, any other
        /// CekSenetTuru gives the Senet one. This snapshot is what gets saved.
        /// </summary>
        public QCekSenet CekSenet
        {
            get
            {
                return new QCekSenet()
                {
                    Id = this.Id,
                    Aciklama = "",
                    Banka_Adi = txtBanka.Text,
                    Hesap_Numarasi = txtHesapNumarasi.Text,
                    Numarasi = txtCekNumarasi.Text,
                    Sahibi = txtSahibi.Text,
                    Sube_Adi = txtSube.Text,
                    Vade_Tarih = dateVade.Value,
                    Tutar = this.Tutar,
                    Tipi = (CekSenetTuru == ECekSenetTuru.Cek) ? Resources.PaymentType_Cek : Resources.PaymentType_Senet
                };
            }
        }

        public double Tutar { get; set; }
        public ECekSenetTuru CekSenetTuru { get; set; }

        public frmCekSenetEkleDegistir()
        {
            InitializeComponent();
            this.Load += Screen_Load;
        }
        private void Screen_Load(object sender, EventArgs e)
        {
            // Without an active licence the dialog shows an error and closes as soon as it loads,
            // so ShowDialog returns without OK.
            var license = License.CheckLicense("CekSenetModule");
            if (license.ActiveLicense)
            {
                this.ActiveControl = txtCekNumarasi;
                subTitle1.KeyDown += Screen_KeyDown;
                this.subTitle1.ButtonDeleteIcon.Visible = false;
                this.subTitle1.ButtonClickEvent += Screen_KeyDown;
                // A preset code is loaded as if typed and left, so the boxes open already filled
                // from any stored record.
                if (CekSenetKodu != null && CekSenetKodu.Length > 0)
                {
                    txtCekNumarasi.Text = CekSenetKodu;
                    txtCekNumarasi_Leave(this, null);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                this.Close();
            }
        }

        private void Screen_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 replays Enter as if pressed in the last box, so Next is asked to move on from
            // there.
            if (e.KeyData == Keys.F1)
            {
                Screen_KeyDown(txtHesapNumarasi, new KeyEventArgs(Keys.Enter));
            }
            if (e.KeyData == Keys.Enter)
            {
                // Entering the all-list text in the number box opens the picker instead of saving.
                if (txtCekNumarasi.Text == Resources.Report_AllList)
                {
                    btnListe_Click(this, null);
                    return;
                }

                if (FocusWorkflows.Next(flowLayoutPanel1, (Control)sender))
                {
                    // The snapshot reads the Sahibi box directly, so an empty owner is filled with
                    // the Cek_KendiCeki text before it is built.
                    if (txtSahibi.Text.Length == 0)
                    {
                        txtSahibi.Text = Resources.Cek_KendiCeki;
                    }

                    QCekSenetYanit yanit = CEK_SENET.KayitEkleGuncelle(CekSenet);
                    if (yanit.Basarili)
                    {
                        // Keeps the id returned by the save so CekSenetBilgi, read after the
                        // dialog closes, carries it.
                        this.Id = yanit.Id;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        WelroriaMessage.Show(this, yanit.HataMesaj);
                    }
                }
            }
            // Clears every box except the number and the due date, and resets Id to -1.
            if (e.KeyData == Keys.F5)
            {
                txtBanka.Text = "";
                txtSahibi.Text = "";
                txtSube.Text = "";
                Id = -1;
                txtHesapNumarasi.Text = "";
                this.ActiveControl = txtCekNumarasi;
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }     
        private void txtCekNumarasi_Leave(object sender, EventArgs e)
        {
            // The lookup uses the current Tutar as well as the number. No match leaves the boxes
            // untouched and sets Id to 0.
            QCekSenet cekSenet = CEK_SENET.Getir(txtCekNumarasi.Text, Tutar);
            if (cekSenet == null)
            {
                this.Id = 0;
                return;
            }
            txtBanka.Text = cekSenet.Banka_Adi;
            txtSahibi.Text = cekSenet.Sahibi;
            txtSube.Text = cekSenet.Sube_Adi;
            dateVade.Value = cekSenet.Vade_Tarih;
            this.Id = cekSenet.Id;
            txtHesapNumarasi.Text = cekSenet.Hesap_Numarasi;
        }
        private void btnListe_Click(object sender, EventArgs e)
        {
            frmCekSenetListesi modalForm = new frmCekSenetListesi(CekSenetTuru);
            if (modalForm.ShowDialog() == DialogResult.OK)
            {
                // An OK with no selected row changes nothing.
                if (modalForm.SeciliSatir == null)
                { return; }

                txtCekNumarasi.Text = modalForm.SeciliSatir.Numarasi;
                txtCekNumarasi.Focus();
                // Runs the lookup directly so the boxes fill from the chosen number without
                // waiting for the box to lose focus.
                txtCekNumarasi_Leave(this, null);
            }
        }

        private void txtCekNumarasi_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
