/*
 * Manages table locations and the tables inside each location. The left list shows location names
 * from TBL_MASA_YER. Picking a location fills the location and price-list boxes and loads that
 * location's table names into the right list. The add button, or Enter in any of three text boxes,
 * does one of three things depending on which boxes are filled: it creates or updates a location,
 * creates one table, or creates a numbered run of tables. The delete button removes the selected
 * table, or the whole location when no table is selected. Every change is committed through
 * AppServices.Workspace and followed by RefreshData, so the lists show what is stored.
 */
using System;
using System.Data;
using System.Linq;
using Welroria.Infrastructure.Data.Model.Masa;
using Welroria.Persistance.Data;
using System.Windows.Forms;
using Welroria.Services;
using MetroFramework.Forms;
using Welroria.Services.Message;
using Welroria.Localization.Properties;

namespace Welroria.Modules.TableModule
{
    public partial class TableAdd : MetroForm
    {
        /// <summary>
        /// Location name that was selected before the last reload; RefreshData uses it to restore
        /// the selection after rebinding listBox1.
        /// </summary>
        string selectedLocation = "";
        public TableAdd()
        {
            InitializeComponent();
            this.Load += TableAdd_Load;
        }
        private void TableAdd_Load(object sender, EventArgs e)
        {
            // Buttons are enabled from the table-management permissions before any data loads;
            // metroButton1_Click reads metroButton1.Enabled again as its permission check.
            metroButton2.Enabled = PermissionService.MasaYonetim.Value.Sil;
            metroButton1.Enabled = PermissionService.MasaYonetim.Value.Ekle;
            RefreshData();
        }
        void RefreshData()
        {
            // The selection is captured first because assigning a new DataSource below resets it.
            selectedLocation = listBox1.SelectedItem == null ? "" : listBox1.SelectedItem.ToString();
            var source = Dao.Select<TBL_MASA_YER, string>(r => r.YerAd, r => r.Id > 0).ToList();
            // A single space is inserted as a blank first entry; listBox1_SelectedIndexChanged
            // skips it because its length is 1.
            source.Insert(0, " ");
            this.listBox1.DataSource = source;
            // With no previous selection, the table list is unbound so it stays empty.
            if (selectedLocation == "")
            {
                if (listBox2.Items.Count > 0)
                {
                    listBox2.DataSource = null;
                }
            }
            else
            {
                // Restoring the selection by value lets listBox1_SelectedIndexChanged reload that
                // location's tables when the index changes.
                listBox1.SelectedItem = selectedLocation;
            }
        }
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var yerad = this.listBox1.SelectedItem.ToString();
            // Only names longer than one character are loaded, so the blank entry, and any
            // one-character name, leaves the boxes unchanged.
            if (yerad.Length > 1)
            {
                var yer = Dao.Query<TBL_MASA_YER>(a => a.YerAd == yerad).FirstOrDefault();
                if (yer != null)
                {
                    // The location id is looked up by name, and the table names under that id fill
                    // listBox2.
                    int yerid = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == yerad).FirstOrDefault();
                    var masalar = Dao.Select<TBL_MASA, string>(r => r.Adi, r => r.YerId == yerid).ToList();
                    metroTextBox1.Text = yerad;
                    btnFiyatListesi.Text = yer.X;
                    listBox2.DataSource = masalar;
                }
            }
        }

        private void metroButton2_Click(object sender, EventArgs e)
        {
            // An empty masaad means no table is selected, which switches this handler to deleting
            // the location itself.
            var masaad = listBox2.SelectedItem == null ? "" : listBox2.SelectedItem.ToString();
            var yerad = listBox1.SelectedItem.ToString();
            int yerid = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == yerad).FirstOrDefault();
            if (string.IsNullOrEmpty(masaad) && yerid > 0)
            {
                var masa = Dao.Query<TBL_MASA_YER>(r => r.Id == yerid).FirstOrDefault();
                AppServices.Workspace.Delete(masa);
                AppServices.Workspace.CommitChanges();
                RefreshData();
            }
            else
            {
                // A table is matched by both name and location id, since the same table name can
                // exist under different locations.
                var masa = Dao.Query<TBL_MASA>(r => r.Adi == masaad && r.YerId == yerid).FirstOrDefault();
                if (masa != null)
                {
                    AppServices.Workspace.Delete(masa);
                    AppServices.Workspace.CommitChanges();
                    RefreshData();
                }
                else
                    MessageBox.Show("Masa tespit edilemedi.");
            }
        }
        private void metroButton1_Click(object sender, EventArgs e)
        {
            // Enter in a text box calls this handler directly without going through the button, so
            // the permission held in Enabled is checked here too.
            if (!this.metroButton1.Enabled)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_PermissionNotFound);
                return;
            }
            var masaad = metroMasaAdi.Text;
            // When the location box is empty, the selected entry of listBox2 is used as the
            // location name instead.
            string yerad = metroTextBox1.Text.Length == 0 && listBox2.SelectedItem != null ? listBox2.SelectedItem.ToString() : metroTextBox1.Text;
            int yerid = Dao.Select<TBL_MASA_YER, int>(r => r.Id, r => r.YerAd == yerad).FirstOrDefault();
            var checkYer = Dao.Query<TBL_MASA_YER>(r => r.YerAd == yerad).FirstOrDefault();
            // An empty table name means a location is being added or edited; non-empty price-list
            // text lets an existing location reach this branch so its X can change.
            if (string.IsNullOrEmpty(masaad) && (yerid == 0 || btnFiyatListesi.Text.Length > 0))
            {
                if (checkYer == null && yerad.Length > 0)
                {
                    var yer = new TBL_MASA_YER();
                    yer.YerAd = metroTextBox1.Text;
                    yer.X = btnFiyatListesi.Text;
                    AppServices.Workspace.Add(yer);
                    AppServices.Workspace.CommitChanges();
                    RefreshData();
                    this.listBox1.SelectedItem = yer.YerAd;
                }
                else if (checkYer != null && checkYer.X != btnFiyatListesi.Text)
                {
                    // The location already exists but its X differs, so only X is replaced before
                    // committing.
                    checkYer.X = btnFiyatListesi.Text;
                    AppServices.Workspace.Refresh(checkYer);
                    AppServices.Workspace.CommitChanges();
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("Yer adı girin.");
                }
                metroTextBox1.Focus();
                this.metroTextBox1.SelectAll();
            }
            else
            {
                // Past this point a table is being added, so the location must already exist.
                if (yerid == 0)
                    MessageBox.Show("Yer adı girin.");
                else if (!masaad.Contains("+"))
                {
                    if (masaad.Length > 0)
                    {
                        // The duplicate check is per location; the same name under another
                        // location is allowed.
                        var checkMasa = Dao.Query<TBL_MASA>(r => r.Adi == this.metroMasaAdi.Text && r.YerId == yerid).FirstOrDefault();
                        if (checkMasa == null)
                        {
                            var masa = new TBL_MASA();
                            masa.Adi = this.metroMasaAdi.Text;
                            masa.YerId = yerid;
                            masa.Guncelleme_Tarih = DateTime.Now;
                            AppServices.Workspace.Add(masa);
                            AppServices.Workspace.CommitChanges();
                            RefreshData();
                            metroMasaAdi.Text = "";
                            metroSabitAdi.Text = "";
                            metroMasaAdi.Focus();
                        }
                        else
                            MessageBox.Show("Masa var");
                    }
                    else
                        MessageBox.Show("Masa adı boş olamaz.");
                }
                else
                {
                    // A '+' asks for a numbered run of tables. The text before '+' is the first
                    // number, the text after it is the count, and metroSabitAdi is the prefix. For
                    // example, prefix "A" with "5+3" gives A5, A6 and A7, and names that already
                    // exist in the location are skipped.
                    var sabit = this.metroSabitAdi.Text;
                    try
                    {
                        var baslangix = Convert.ToInt32(masaad.Split('+')[1]);
                        var bonus = Convert.ToInt32(masaad.Split('+')[0]);
                        for (int i = 0; i < baslangix; i++)
                        {
                            masaad = sabit + (bonus + i).ToString();
                            var masa = Dao.Query<TBL_MASA>(r => r.Adi == masaad && r.YerId == yerid).FirstOrDefault();
                            if (masa == null)
                            {
                                masa = new TBL_MASA();
                                masa.Adi = masaad;
                                masa.YerId = yerid;
                                masa.Guncelleme_Tarih = DateTime.Now;
                                AppServices.Workspace.Add(masa);
                                // Each new table is committed separately, so tables created before
                                // an exception stay saved.
                                AppServices.Workspace.CommitChanges();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An empty or non-numeric part makes Convert.ToInt32 throw and lands here;
                        // the lists are still refreshed below.
                        MessageBox.Show("Çoklu masa yaratma işleminde başlangıç sayısı düz çizgi(|) toplam yaratılacak masa sayısı yazılmalıdır. Format doğru değil. Örnek : 1|10");
                    }
                    RefreshData();
                    metroMasaAdi.Text = "";
                    metroSabitAdi.Text = "";
                    metroMasaAdi.Focus();
                }
            }
        }
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox2.SelectedItem != null)
            {
                var masaad = listBox2.SelectedItem.ToString();
                // One-character names are not copied into the table-name box.
                if (masaad.Length > 1)
                {
                    metroMasaAdi.Text = masaad;
                }
            }
        }

        private void metroMasaAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter acts as pressing the add button; null is passed as the event args, which
                // metroButton1_Click never reads.
                metroButton1_Click(this, null);
            }
        }

        private void metroInfo_Click(object sender, EventArgs e)
        {
            // label1 holds the help text and sits over listBox2; the button text follows its
            // visibility.
            this.label1.Visible = !this.label1.Visible;
            if (label1.Visible)
                metroInfo.Text = @"Bilgi kapat.";
            if (!label1.Visible)
                metroInfo.Text = @"Bilgi";
        }
    }
}
