/*
 * Edits print templates and printer rows for the screen and table named by EkranAdi and TabloAdi.
 * The caller sets both before the form loads. On Load the field grid shows TabloAlanlar. The
 * template combo gets that pair's templates under a placeholder with Id 0, and the printer grid
 * gets the pair's TBL_YAZICI rows. Saving a template goes through YAZICI_SABLON.Refresh and
 * reselects it. Saving printers stamps the pair on every row and gives printers without a template
 * the selected one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Persistance.Data;
using Welroria.Services.Message;

namespace Welroria.Modules.SettingsModule.UI
{
    /// <summary>
    /// The print layout of a screen's table: the table's fields (to be written into the designs),
    /// the templates of the screen (heading, line and end design, saved through YAZICI_SABLON) and
    /// the printers that print this table (TBL_YAZICI with the screen and table names) with their
    /// active template.
    /// </summary>
    public class PrinterSettingsUI : MetroForm
    {
        /// <summary>
        /// Read only in the Load handler, so these three must be set before the form is shown.
        /// </summary>
        public List<QTabloAlanlar> TabloAlanlar { get; set; }
        public string EkranAdi { get; set; }
        public string TabloAdi { get; set; }

        private DataGridView gridAlanlar;
        private DataGridView gridYazicilar;
        private ComboBox cmbSablon;
        private TextBox txtSablonAdi, txtBaslik, txtSatir, txtSon;
        private BindingList<TBL_YAZICI> yazicilar;

        public PrinterSettingsUI()
        {
            InitializeComponent();
            Load += PrinterSettingsUI_Load;
        }

        private void PrinterSettingsUI_Load(object sender, EventArgs e)
        {
            // The screen and table names are added to the title only when EkranAdi is set.
            Text = "YAZICI AYARLARI" + (EkranAdi != null ? " - " + EkranAdi + " / " + TabloAdi : "");
            // A null field list binds as an empty list instead.
            gridAlanlar.DataSource = TabloAlanlar ?? new List<QTabloAlanlar>();
            SablonlariYenile(0);
            YazicilariYenile();
        }

        private TBL_YAZICI_SABLON SeciliSablon { get { return cmbSablon.SelectedItem as TBL_YAZICI_SABLON; } }

        private void SablonlariYenile(int seciliId)
        {
            var sablonlar = Dao.Query<TBL_YAZICI_SABLON>(a => a.FormAdi == EkranAdi && a.TabloAdi == TabloAdi).ToList();
            // The placeholder with Id 0 stands for a new template; saving while it is selected
            // passes id 0 to YAZICI_SABLON.Refresh.
            sablonlar.Insert(0, new TBL_YAZICI_SABLON() { Id = 0, Ad = "(YENİ ŞABLON)" });
            cmbSablon.DataSource = sablonlar;
            cmbSablon.DisplayMember = "Ad";
            // Falls back to the placeholder when no template has the requested id, for example 0.
            cmbSablon.SelectedItem = sablonlar.FirstOrDefault(a => a.Id == seciliId) ?? sablonlar[0];
            // Called directly because the combo's SelectedIndexChanged may not fire when the
            // selected index stays the same.
            SablonGoster();
        }

        private void SablonGoster()
        {
            var sablon = SeciliSablon;
            // The placeholder shows an empty name, so the user types a name for the new template.
            txtSablonAdi.Text = sablon == null || sablon.Id == 0 ? "" : sablon.Ad;
            txtBaslik.Text = sablon?.Baslik_Tasarim ?? "";
            txtSatir.Text = sablon?.Satir_Tasarim ?? "";
            txtSon.Text = sablon?.Son_Tasarim ?? "";
        }

        private void YazicilariYenile()
        {
            yazicilar = new BindingList<TBL_YAZICI>(Dao.Query<TBL_YAZICI>(a => a.FormAdi == EkranAdi && a.TabloAdi == TabloAdi).ToList());
            gridYazicilar.DataSource = yazicilar;
        }

        private void btnSablonKaydet_Click(object sender, EventArgs e)
        {
            if (txtSablonAdi.Text.Trim().Length == 0)
            {
                WelroriaMessage.Show(this, "Şablon adı boş olamaz.");
                return;
            }
            var id = SeciliSablon == null ? 0 : SeciliSablon.Id;
            if (!YAZICI_SABLON.Refresh(id, txtSablonAdi.Text.Trim(), txtBaslik.Text, txtSatir.Text, txtSon.Text, EkranAdi, TabloAdi))
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
                return;
            }
            var adi = txtSablonAdi.Text.Trim();
            // Finds the saved template by name alone to reselect it. If the match is not in this
            // pair's list, the placeholder is selected.
            var kayitli = Dao.Query<TBL_YAZICI_SABLON>(a => a.Ad == adi).FirstOrDefault();
            SablonlariYenile(kayitli != null ? kayitli.Id : 0);
        }

        /// <summary>
        /// Writes the printer rows of this table; a printer without a template gets the one chosen.
        /// </summary>
        private void btnYaziciKaydet_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited before the rows are read.
            gridYazicilar.EndEdit();
            var sablon = SeciliSablon;
            var workspace = WorkspaceFactory.Create();
            foreach (var yazici in yazicilar)
            {
                yazici.FormAdi = EkranAdi;
                yazici.TabloAdi = TabloAdi;
                // A key of 0 means the printer has no template. The grid column is read-only, so
                // the key is only set here.
                if (yazici.Aktif_Sablon_Id == 0)
                {
                    if (sablon == null || sablon.Id == 0)
                    {
                        WelroriaMessage.Show(this, "Önce yazıcı için bir şablon kaydedip seçiniz.");
                        // Leaves before CommitChanges, so nothing is written. Rows already visited
                        // keep their new FormAdi and TabloAdi in memory.
                        return;
                    }
                    yazici.Aktif_Sablon_Id = sablon.Id;
                }
                if (yazici.Id == 0)
                    workspace.Add(yazici);
                else
                    workspace.Refresh(yazici);
            }
            if (!workspace.CommitChanges())
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
            // Reloads even after a failed commit, so unsaved printers disappear from the grid.
            YazicilariYenile();
        }

        private void btnYaziciSil_Click(object sender, EventArgs e)
        {
            var yazici = gridYazicilar.CurrentRow == null ? null : gridYazicilar.CurrentRow.DataBoundItem as TBL_YAZICI;
            if (yazici == null) return;
            // A printer that was never saved is only dropped from the list, with no database call.
            if (yazici.Id == 0)
            {
                yazicilar.Remove(yazici);
                return;
            }
            var workspace = WorkspaceFactory.Create();
            workspace.Delete(yazici);
            if (!workspace.CommitChanges())
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_DBSaveError);
            YazicilariYenile();
        }

        /// <summary>
        /// Columns bind through DataPropertyName because both grids turn off AutoGenerateColumns,
        /// so only the listed fields are shown.
        /// </summary>
        private static DataGridViewTextBoxColumn Kolon(string alan, string baslik, bool saltOkunur = false)
        {
            return new DataGridViewTextBoxColumn() { DataPropertyName = alan, HeaderText = baslik, ReadOnly = saltOkunur, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
        }

        private static TextBox Tasarim()
        {
            // A fixed-width font keeps each character of a design in its own column.
            return new TextBox() { Multiline = true, ScrollBars = ScrollBars.Both, Width = 600, Height = 90, Font = new System.Drawing.Font("Courier New", 9F) };
        }

        /// <summary>
        /// gridAlanlar is docked left and added after the fill-docked panel, so it takes its edge
        /// first and the panel fills the rest. SelectedIndexChanged on the combo refreshes the
        /// design boxes.
        /// </summary>
        private void InitializeComponent()
        {
            gridAlanlar = new DataGridView() { Dock = DockStyle.Left, Width = 330, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, BackgroundColor = System.Drawing.Color.White };
            gridAlanlar.Columns.AddRange(Kolon("AlanAdi", "Alan"), Kolon("AlanGorunurAdi", "Başlık"), new DataGridViewCheckBoxColumn() { DataPropertyName = "TekSatirliAlan", HeaderText = "Tek Satır" });

            var sag = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            cmbSablon = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 600 };
            cmbSablon.SelectedIndexChanged += (s, e) => SablonGoster();
            txtSablonAdi = new TextBox() { Width = 600 };
            txtBaslik = Tasarim();
            txtSatir = Tasarim();
            txtSon = Tasarim();
            var btnSablonKaydet = new MetroFramework.Controls.MetroButton() { Text = "ŞABLON KAYDET", Size = new System.Drawing.Size(160, 30) };
            btnSablonKaydet.Click += btnSablonKaydet_Click;

            gridYazicilar = new DataGridView() { Width = 600, Height = 150, AutoGenerateColumns = false, AllowUserToAddRows = false, BackgroundColor = System.Drawing.Color.White };
            gridYazicilar.Columns.AddRange(Kolon("Aciklama", "Yazıcı"), Kolon("Yazici_Baglanti_Noktasi", "Bağlantı Noktası"), Kolon("Yazici_Turu", "Tür"), Kolon("Toplam_Karakter_Sayisi", "Karakter"), Kolon("CodePage", "Kod Sayfası"), Kolon("Aktif_Sablon_Id", "Şablon", true));
            var btnYaziciYeni = new MetroFramework.Controls.MetroButton() { Text = "YENİ YAZICI", Size = new System.Drawing.Size(160, 30) };
            btnYaziciYeni.Click += (s, e) => yazicilar.Add(new TBL_YAZICI());
            var btnYaziciKaydet = new MetroFramework.Controls.MetroButton() { Text = "YAZICI KAYDET", Size = new System.Drawing.Size(160, 30) };
            btnYaziciKaydet.Click += btnYaziciKaydet_Click;
            var btnYaziciSil = new MetroFramework.Controls.MetroButton() { Text = "YAZICI SİL", Size = new System.Drawing.Size(160, 30) };
            btnYaziciSil.Click += btnYaziciSil_Click;

            sag.Controls.AddRange(new Control[] {
                new Label() { Text = "Şablon", AutoSize = true }, cmbSablon,
                new Label() { Text = "Şablon adı", AutoSize = true }, txtSablonAdi,
                new Label() { Text = "Başlık tasarımı", AutoSize = true }, txtBaslik,
                new Label() { Text = "Satır tasarımı", AutoSize = true }, txtSatir,
                new Label() { Text = "Son tasarımı", AutoSize = true }, txtSon,
                btnSablonKaydet,
                new Label() { Text = "Yazıcılar", AutoSize = true }, gridYazicilar,
                btnYaziciYeni, btnYaziciKaydet, btnYaziciSil });

            SuspendLayout();
            Controls.Add(sag);
            Controls.Add(gridAlanlar);
            Size = new System.Drawing.Size(1000, 720);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "YAZICI AYARLARI";
            ResumeLayout(false);
        }
    }
}
