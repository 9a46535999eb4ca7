/*
 * Settings panel that edits three record kinds, carriers, carrier shipping statuses and packaging
 * boxes, each on its own tab with a read-only grid, entry fields and a save button. Each tab
 * follows one cycle: the constructor loads all three grids, clicking a row copies the record's Id
 * and Guid into fields and fills the inputs, and saving inserts a new record when that Id is 0 or
 * updates the stored record otherwise. Reads go through Dao.Query and writes through a workspace
 * from WorkspaceFactory, committed once per save. The carrier list also feeds the carrier combo
 * box on the status tab, so carrier saves reload it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Infrastructure.Data.Model.Kargo;
using Welroria.Persistance.Data;
using Welroria.Services.Message;
using Welroria.Business.Templates;
using Welroria.Business.Convert;

namespace Welroria.Modules.SettingsModule.UC
{
    public partial class KargoUC : UserControl
    {
        /// <summary>
        /// Guid of the carrier last loaded by a grid click; reused on update so the saved entity
        /// keeps the same identity.
        /// </summary>
        Guid Kargo_Guid = Guid.Empty;
        Guid KargoGonderimDurum_Guid = Guid.Empty;
        Guid KargoKutu_Guid = Guid.Empty;
        List<TBL_TURNIKE_GRUP> Turnike_Grup;

        /// <summary>
        /// Record behind the carrier grid's current row; null when there is no current row or its
        /// bound item is not a TBL_KARGO. The cell-click handler reads it once per field.
        /// </summary>
        public TBL_KARGO SeciliKargo
        {
            get
            {
                if (metroKargolar.CurrentRow == null) return null;

                return metroKargolar.CurrentRow.DataBoundItem as TBL_KARGO;
            }
        }
        public TBL_KARGO_GONDERIM_DURUM Secili_KargoGonderimDurum
        {
            get
            {
                if (metroKargoGonderimDurum.CurrentRow == null) return null;

                return metroKargoGonderimDurum.CurrentRow.DataBoundItem as TBL_KARGO_GONDERIM_DURUM;
            }
        }
        public TBL_AMBALAJLAR Secili_KargoKutu
        {
            get
            {
                if (metroGridKutu.CurrentRow == null) return null;

                return metroGridKutu.CurrentRow.DataBoundItem as TBL_AMBALAJLAR;
            }
        }
        /// <summary>
        /// Ids of the record being edited on each tab; 0 means the next save inserts. Cell clicks
        /// set them, and clearing or a successful carrier save puts them back to 0.
        /// </summary>
        int Id = 0;
        int IdGrup = 0;
        int IdKutu = 0;
        public KargoUC()
        {
            // Controls must exist before the loaders bind data into the grids and the combo box.
            InitializeComponent();

            Yenile();
            YenileGonderimDurum();
            YenileKutu();
        }
        public class TurnikeKosul
        {
            public int Id { get; set; }
            [System.ComponentModel.Browsable(false)]
            public int TurnikeGrupId { get; set; }
            public string TurnikeGrupAdi { get; set; }
            public DateTime BaslangicSaat { get; set; }
            public DateTime BitisTarih { get; set; }
            public string Gecis_StokKodu { get; set; }
            public int Gecis_Miktar { get; set; }
        }
        private void Yenile()
        {
            // Loads every carrier with Id above 0 and binds the same list to the status tab's
            // combo box and the carrier grid; the combo box shows Kargo_Adi and yields the Guid as
            // SelectedValue, which the status and box saves parse back.
            var data = Dao.Query<TBL_KARGO>(a => a.Id > 0).ToList();
            metroKargo.DataSource = data;
            metroKargo.DisplayMember = "Kargo_Adi";
            metroKargo.ValueMember = "Guid";
            GridViewTemplate.Binding(metroKargolar, data, new Form() { Name = "KargoUC" });
        }
        private void YenileGonderimDurum()
        {
            var data = Dao.Query<TBL_KARGO_GONDERIM_DURUM>(a => a.Id > 0).ToList();
            GridViewTemplate.Binding(metroKargoGonderimDurum, data, new Form() { Name = "KargoGonderimUC" });
        }

        private void YenileKutu()
        {
            var data = Dao.Query<TBL_AMBALAJLAR>(a => a.Id > 0).ToList();
            GridViewTemplate.Binding(metroGridKutu, data, new Form() { Name = "KargoKutuGonderimUC" });
        }

        private void metroKargoKaydet_Click(object sender, EventArgs e)
        {
            // Builds a fresh entity from the inputs instead of editing the bound one. Example:
            // after clicking the row with Id 5, Id is 5, so the entity goes to Refresh with the
            // stored Guid; with Id 0 it gets a new Guid and is added.
            TBL_KARGO Kargo = new TBL_KARGO();
            Kargo.Kargo_Adi = metroAdi.Text;
            Kargo.Aktif = metroAktif.Checked;
            Kargo.Musteri_Numarasi = metroMusteriNumarasi.Text;
            Kargo.Id = Id;
            Kargo.Kargo_Kisa_Adi = txtKargoKisaAdi.Text;

            var workspace = WorkspaceFactory.Create();
            if (Id == 0)
            {
                Kargo.Guid = Guid.NewGuid();

                workspace.Add(Kargo);
            }
            else
            {
                // The Guid is the one stored when the carrier was loaded into the fields.
                Kargo.Guid = Kargo_Guid;

                workspace.Refresh(Kargo);
            }

            // On failure the inputs and Id stay as they are so the user can retry; on success they
            // reset so the next save inserts. The grid and combo box reload in both cases.
            if (!workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
            }
            else
            {
                Id = 0;
                metroAdi.Text = "";
                metroMusteriNumarasi.Text = "";
                txtKargoKisaAdi.Text = "";
                metroAdi.Focus();
            }
            Yenile();
        }

        private void metroProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks that leave no carrier current change nothing.
            if (SeciliKargo == null) return;

            Id = SeciliKargo.Id;
            Kargo_Guid = SeciliKargo.Guid;
            metroAdi.Text = SeciliKargo.Kargo_Adi;
            metroAktif.Checked = SeciliKargo.Aktif;
            metroMusteriNumarasi.Text = SeciliKargo.Musteri_Numarasi;
            txtKargoKisaAdi.Text = SeciliKargo.Kargo_Kisa_Adi;
        }
        private void metroButton1_Click(object sender, EventArgs e)
        {
            // This local shadows the field of the same name and holds the carrier chosen in the
            // combo box; an empty or unparseable selection stops the save with a prompt.
            Guid Kargo_Guid = Guid.Empty;
            if (!Guid.TryParse((metroKargo.SelectedValue == null ? "" : metroKargo.SelectedValue.ToString()), out Kargo_Guid))
            {
                WelroriaMessage.Show(this, "Kargo seçiniz");
                return;
            }
           
            TBL_KARGO_GONDERIM_DURUM gonderiDurum=new TBL_KARGO_GONDERIM_DURUM ();       
            gonderiDurum.Gonderim_Durum_Adi=metroKargoGonderimDurumAdi.Text;
            gonderiDurum.Aktif=metroKargoGonderimDurumAktif.Checked;
            // The shipping type is stored as its list position in text, e.g. "ALICI ÖDEMELİ" is
            // index 1 and becomes "1"; with nothing selected it becomes "-1".
            gonderiDurum.Gonderim_API_Durum_Kodu = metroGonderimTuru.SelectedIndex.ToString();
            gonderiDurum.Kargo_Guid = Kargo_Guid;
            gonderiDurum.Kullanici_Adi=metroKargoGonderimKullaniciAdi.Text;
            gonderiDurum.Satis_Oran=metroKargoGonderimSatisOran.Text.ToInt();
            gonderiDurum.Satis_StokKodu=metroKargoGonderimSatisStokKodu.Text;
            gonderiDurum.Sifre=metroKargoGonderimSifre.Text;
            gonderiDurum.AcilGonderi = metroAcilGonderi.Checked;
            gonderiDurum.MusteriNo = metroMusteriNo.Text;
            var workspace = WorkspaceFactory.Create();
            // IdGrup 0 inserts with a new Guid; otherwise the Id and Guid from the last row click
            // identify the record to update.
            if (IdGrup == 0)
            {
                gonderiDurum.Guid = Guid.NewGuid();

                workspace.Add(gonderiDurum);
            }
            else
            {
                // The Guid is the one stored by the cell click that loaded the record.
                gonderiDurum.Guid = KargoGonderimDurum_Guid;
                gonderiDurum.Id = IdGrup;
                workspace.Refresh(gonderiDurum);
            }

            // A failed commit returns before reloading, so the grid keeps the previous data. After
            // success the inputs and IdGrup stay set, so another save updates the same record
            // until Temizle is pressed.
            if (!workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
                return;
            }
            YenileGonderimDurum();
        }

        private void metroTurnikeGrup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Secili_KargoGonderimDurum == null) return;

             IdGrup = Secili_KargoGonderimDurum.Id;
            KargoGonderimDurum_Guid = Secili_KargoGonderimDurum.Guid;
            metroKargoGonderimDurumAdi.Text=Secili_KargoGonderimDurum.Gonderim_Durum_Adi;
            metroKargoGonderimDurumAktif.Checked=Secili_KargoGonderimDurum.Aktif;
            metroAcilGonderi.Checked = Secili_KargoGonderimDurum.AcilGonderi;
            metroKargoGonderimKullaniciAdi.Text=Secili_KargoGonderimDurum.Kullanici_Adi;
            metroKargoGonderimSatisOran.Text=Secili_KargoGonderimDurum.Satis_Oran.ToString();
            metroKargoGonderimSatisStokKodu.Text = Secili_KargoGonderimDurum.Satis_StokKodu;
            metroKargoGonderimSifre.Text=Secili_KargoGonderimDurum.Sifre;
            // Selects the carrier item whose Guid matches, through the ValueMember set in Yenile.
            metroKargo.SelectedValue = Secili_KargoGonderimDurum.Kargo_Guid;
            metroMusteriNo.Text = Secili_KargoGonderimDurum.MusteriNo;
            // Reverses the index stored on save, so the designer's item order for the shipping
            // types must stay as it was when the record was saved.
            metroGonderimTuru.SelectedIndex=Secili_KargoGonderimDurum.Gonderim_API_Durum_Kodu.ToInt();
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void metroTextBox2_Click(object sender, EventArgs e)
        {

        }

        private void txtBaslangicSaati_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the event handled drops the key, so only digits, ':' and control keys such
            // as Backspace reach the box.
            e.Handled = !(e.KeyChar == ':' || Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }
       
        private void metroTemizle_Click(object sender, EventArgs e)
        {
            // Resetting IdGrup makes the next save an insert; the status toggle goes back to on,
            // while the urgent toggle, customer number and both combo boxes keep their values for
            // the next entry.
            IdGrup = 0;
            metroKargoGonderimDurumAdi.Text = "";
            metroKargoGonderimDurumAktif.Checked = true;
            metroKargoGonderimKullaniciAdi.Text = "";
            metroKargoGonderimSatisOran.Text = "";
            metroKargoGonderimSatisStokKodu.Text = "";
            metroKargoGonderimSifre.Text = "";
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        private void metroKargoKutuKaydet_Click(object sender, EventArgs e)
        {
            Guid Kargo_Guid = Guid.Empty;
            // The save is refused with a prompt unless the carrier combo box holds a parseable
            // Guid.
            if (!Guid.TryParse((metroKargo.SelectedValue == null ? "" : metroKargo.SelectedValue.ToString()), out Kargo_Guid))
            {
                WelroriaMessage.Show(this, "Kargo seçiniz");
                return;
            }

            TBL_AMBALAJLAR ambalaj = new TBL_AMBALAJLAR();
            // A new Guid is set first and replaced by the stored one on the update path.
            ambalaj.Guid = Guid.NewGuid();
            ambalaj.Ambalaj_Adi = metroKargoKutuAdi.Text;
            ambalaj.Ambalaj_Desi = metroKargoKutuDesi.Text.ToDouble();
            ambalaj.Ambalaj_Barkodu = metroKutuBarkodu.Text;
            var workspace = WorkspaceFactory.Create();
            if (IdKutu == 0)
            {
                workspace.Add(ambalaj);
            }
            else
            {
                ambalaj.Id =IdKutu;
                ambalaj.Guid = KargoKutu_Guid;
                workspace.Refresh(ambalaj);
            }

            if (!workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
                return;
            }
            // After a successful commit the grid reloads and the clear handler resets IdKutu and
            // the inputs; it reads neither argument, so passing null is enough.
            YenileKutu();
            metroKutuTemizle_Click(this, null);
        }

        private void metroKutuTemizle_Click(object sender, EventArgs e)
        {
            IdKutu = 0;
            metroKutuBarkodu.Text = "";
            metroKargoKutuAdi.Text = "";
            metroKargoKutuDesi.Text = "";
        }

        private void metroGridKutu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Secili_KargoKutu == null) return;

            // Id and Guid are kept so the next box save updates this record; Desi is shown through
            // ToString of the stored number.
            IdKutu = Secili_KargoKutu.Id;
            KargoKutu_Guid = Secili_KargoKutu.Guid;
            metroKutuBarkodu.Text = Secili_KargoKutu.Ambalaj_Barkodu;
            metroKargoKutuAdi.Text = Secili_KargoKutu.Ambalaj_Adi;
            metroKargoKutuDesi.Text = Secili_KargoKutu.Ambalaj_Desi.ToString();

        }
    }
}
