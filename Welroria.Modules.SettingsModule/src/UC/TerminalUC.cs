/*
 * Lists every terminal record in a grid and edits one at a time: its settings fields plus its
 * links to cash boxes, printers and branches. The constructor loads the terminals into
 * Terminaller, binds the grid to that list, and fills the price-type combo. Clicking a row, or the
 * Load handler picking this machine's terminal, copies the selected terminal into the fields and
 * rebuilds the three checked lists from the database. Each save button writes only its own part:
 * main settings, cash-box links, printer names or branch links. Other buttons switch to
 * new-terminal mode, copy one terminal's designs to the others, or build a Z report document for a
 * chosen date range.
 */
using Welroria.Business.Data;
using Welroria.Business.Data.Model.Evrak;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using MetroFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC
{
    /// <summary>
    /// Settings screen for terminals. The grid's rows are the TBL_TERMINAL objects in Terminaller,
    /// so edits to SelectedTerminal change the list item itself.
    /// </summary>
    public class TerminalUC : UserControl
    {
        /// <summary>
        /// Only btnTemizle sets this to true, and selecting a row or saving the new terminal sets it back to false. While it
        /// is true, saving always inserts a new terminal, even if a row is selected.
        /// </summary>
        public bool Yeni = false; //Yeni Terminal ekliyor mu

        /// <summary>
        /// Replaced together with the grid's DataSource on every reload, in the constructor, in
        /// btnTemizle and after a new terminal is saved. List indexes and grid rows therefore keep
        /// matching. The design copy walks this list as it stands.
        /// </summary>
        List<TBL_TERMINAL> Terminaller = new List<TBL_TERMINAL>();
        /// <summary>
        /// Filled with branches whose Id is above 0, in the row handler and in btnTemizle.
        /// btnSubeKaydet maps the checked list's names back to Ids through this list. It must
        /// therefore hold the branches that were listed for the row on screen.
        /// </summary>
        List<TBL_SUBE> Subeler = new List<TBL_SUBE>();

        public TerminalUC()
        {
            // This must come first, because it creates metroProductList and cmFiyatTipi, which are
            // used just below.
            this.InitializeComponent();

            // The grid is bound straight to this list, so a row index matches the list index.
            // TerminalUC_Load relies on that.
            metroProductList.DataSource = Terminaller = (Dao.Query<TBL_TERMINAL>().ToList());

            // If the list comes back empty, no blank entry is added and the combo stays empty.
            // Saving then reads a null SelectedValue and stores a null price type.
            List<QPriceList> FiyatTipleri = CARI_FIYAT_TIPLERI.Read();
            // A blank entry with Id 0 goes at the top unless the first entry is already blank.
            // Index 0 then means "no price type", and saving turns it into a null Fiyat_Tipi_Id.
            if (FiyatTipleri.Count > 0 && FiyatTipleri[0].PriceName != "" && FiyatTipleri[0].PriceName != null)
            {
                FiyatTipleri.Insert(0, new QPriceList { Id = 0, PriceName = "" });
            }
            // The data source is set before the member names, so PriceName is what the combo shows
            // and Id is what SelectedValue returns. For example, with ["", Retail, Wholesale],
            // picking Retail gives its Id to the save handler.
            cmFiyatTipi.DataSource = FiyatTipleri;
            cmFiyatTipi.DisplayMember = "PriceName";
            cmFiyatTipi.ValueMember = "Id";

        }

        /// <summary>
        /// seçili olan terminal sätırında sorgular
        /// </summary>
        public TBL_TERMINAL SelectedTerminal
        {
            // Returns null when the grid has no current row. Otherwise it returns the bound object
            // itself, not a copy.
            get
            {
                if (metroProductList.CurrentRow == null)
                {
                    return null;
                }
                // With the `as` cast, a bound item that is not a TBL_TERMINAL also gives null.
                return metroProductList.CurrentRow.DataBoundItem as TBL_TERMINAL;
            }
        }

        /// <summary>
        /// This handler is wired to CellClick, not double-click. TerminalUC_Load also calls it with
        /// a null event argument, so it must never read e.
        /// </summary>
        private void metroProductList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Every field below reads SelectedTerminal again, so each one takes its value from the
            // grid's current row at that moment.
            if (this.SelectedTerminal != null)
            {
                // Picking a row leaves new-terminal mode, so the next main save updates this row
                // instead of inserting a new one.
                Yeni = false;
                metroEvrakSeri.Text = this.SelectedTerminal.TerminalEntegrasyonSeri;
                // A stored null flag shows as an unchecked toggle. Saving writes false back for
                // OtomatikYazdir, while eFaturaAktif follows its own series rule.
                metroEFaturaAktif.Checked = this.SelectedTerminal.eFaturaAktif ?? false;
                txAdisyonSeriSira.Text = this.SelectedTerminal.eAdisyon_SeriSira;
                metroEArsivSeri.Text = this.SelectedTerminal.eArsivFaturaSeriSira;
                metroEFaturaSeri.Text = this.SelectedTerminal.eFaturaSeriSira;
                metroemustahsil.Text = this.SelectedTerminal.eMustahsilSeriSira;
                txYazarkasaBaglantiYolu.Text = this.SelectedTerminal.Yazarkasa_Baglanti_Yolu;
                txYazarkasaSeri.Text = this.SelectedTerminal.Yazarkasa_Seri;
                metroOtomatikYazdir.Checked = this.SelectedTerminal.OtomatikYazdir ?? false;
                btnOnayli.Checked = this.SelectedTerminal.Giris_Onay;
                metroYonetici.Checked = this.SelectedTerminal.Yonetici;
                txtTerminalAdi.Text = this.SelectedTerminal.TerminalAdi;
                txtSatisYolu.Text = this.SelectedTerminal.Satis_Aktarim_Yolu;
                // The two basket limits are nullable, so a stored null shows as an empty box.
                // Saving turns an empty box back into null.
                txtMaksimumCesit.Text = this.SelectedTerminal.Maksimum_Sepet_Cesit_Sayisi.ToString();
                txtMaksimumMiktar.Text = this.SelectedTerminal.Maksimum_Sepet_Miktar.ToString();
                txtMusteriEkraniDizaynAdi.Text = this.SelectedTerminal.Musteri_Ekrani_DizaynAdi;
                if(this.SelectedTerminal.Fiyat_Tipi_Id != null)
                {
                    // The stored Id is turned into its name, and the combo is searched by that
                    // name. FindString does a case-insensitive prefix match and returns -1 when
                    // nothing matches. So a name that starts another name can select the earlier
                    // item.
                    string fiyatText = Dao.Select<TBL_CARI_FIYATTIPI, String>(a => a.FiyatTipi_Ad, a => a.Id == this.SelectedTerminal.Fiyat_Tipi_Id).FirstOrDefault();
                    cmFiyatTipi.SelectedIndex = cmFiyatTipi.FindString(fiyatText);
                }
                else if(cmFiyatTipi.Items.Count > 0)
                {
                    // A terminal with no price type selects index 0, which is the blank entry
                    // whenever the constructor inserted it.
                    cmFiyatTipi.SelectedIndex = 0;
                }

                #region KASALAR
                // Each list is cleared before it is refilled, so moving between rows never stacks
                // the items of several terminals.
                checkedKasaBox.Items.Clear();
                List<TBL_KASA> Kasalar = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>()).ToList();
                // The link table holds one row per linked cash box, and only its Kasa_Id values
                // are needed to tick the boxes.
                List<int> terminal_Kasalari = Dao.Select<TBL_TERMINAL_KASA, int>(x => x.Kasa_Id, x => x.Terminal_Id == this.SelectedTerminal.Id).ToList();

                foreach (TBL_KASA kasa in Kasalar)
                {
                    // Boxes are ticked by Id but listed only by name. metroKasaKaydet_Click maps
                    // the names back to Ids.
                    checkedKasaBox.Items.Add(kasa.KasaAdi, terminal_Kasalari.Where(x => x == kasa.Id).Count() > 0);
                }

                #endregion

                #region YAZICILAR
                checkYazicilar.Items.Clear();

                // Printers with Id above 0 are listed. They are stored and ticked by their
                // Aciklama text, not by Id.
                List<TBL_YAZICI> Yazicilar = Dao.Query<TBL_YAZICI>(a => a.Id > 0).ToList();
                // The printers are kept as one '|'-joined string of Aciklama values, for example
                // "A|B". Null is treated as no printers.
                List<string> terminalyazici = (this.SelectedTerminal.AktifYazicilar ?? "").Split('|').ToList();
                foreach (TBL_YAZICI Yazici in Yazicilar)
                {
                    string yaziciAdi = Yazici.Aciklama;
                    // The name is copied into a local variable first, and the match against the
                    // split list is exact and case-sensitive. For example, "A|B" ticks A and B but
                    // not "a", and an empty string ticks nothing unless a printer's Aciklama is
                    // empty.
                    checkYazicilar.Items.Add(Yazici.Aciklama, terminalyazici.Where(x => x == yaziciAdi).Count() > 0);
                }

                #endregion

                #region SUBELER
                // Subeler is reloaded here so the later branch save maps names against the same
                // branches shown in the list.
                Subeler = Dao.Query<TBL_SUBE>(x => x.Id > 0).ToList();

                checkedSubeler.Items.Clear();
                // These are the branch Ids already linked to this terminal. They decide only the
                // initial ticks, and btnSubeKaydet reads them again before comparing.
                List<int> terminalSube = Dao.Select<TBL_TERMINAL_SUBE, int>(x => x.Sube_Id, x => x.Terminal_Id == this.SelectedTerminal.Id).ToList();

                foreach (TBL_SUBE _sube in Subeler)
                {
                    checkedSubeler.Items.Add(_sube.Sube_Adi, terminalSube.Where(x => x == _sube.Id).Count() > 0);
                }
                #endregion
            }
        }

        private void metroKasaKaydet_Click(object sender, EventArgs e)
        {
            // Every link save needs a selected terminal. Without one the button does nothing.
            if (this.SelectedTerminal == null)
            {
                return;
            }
            // Every existing cash-box link of this terminal is removed and committed first. The
            // ticked set is then written again from scratch, so a cash box can never be linked
            // twice.
            AppServices.Workspace.Delete<TBL_TERMINAL_KASA>(x => x.Terminal_Id == SelectedTerminal.Id);
            // If removing the old links cannot be committed, the handler stops before adding
            // anything.
            if (!AppServices.Workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, "Kasa terminal silinemedi.");
                return;
            }
            foreach (object item in checkedKasaBox.CheckedItems)
            {

                // Items are the cash-box names added by the row handler, so ToString returns that
                // name.
                string kasaAdi =   item.ToString().ToLower();
                // The name is matched case-insensitively and the first hit wins. If no cash box
                // matches, FirstOrDefault gives 0.
                int kasa_Id = Dao.Select<TBL_KASA, int>(x => x.Id, x => x.KasaAdi.ToLower() == kasaAdi.ToLower()).FirstOrDefault();
                AppServices.Workspace.Add(new TBL_TERMINAL_KASA
                {
                    Kasa_Id = kasa_Id,
                    Terminal_Id = this.SelectedTerminal.Id
                });

            }
            // Only a successful commit is reported here.
            if (AppServices.Workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
        }

        private void metroTerminalAyarKaydet_Click(object sender, EventArgs e)
        {
            // A new object is always created first. It is kept only in new-terminal mode or when
            // no row is selected.
            TBL_TERMINAL terminalTmp = new TBL_TERMINAL();
            // When editing, terminalTmp is the bound grid object, so the grid shows the new values
            // after Refresh. When Yeni is true, a fresh object is created instead.
            if (this.SelectedTerminal != null && Yeni == false)
            {
                terminalTmp = this.SelectedTerminal;
            }
            // Each field is copied straight from its control, and only the numeric and price-type
            // values get any conversion.
            terminalTmp.TerminalAdi = txtTerminalAdi.Text;
            terminalTmp.Satis_Aktarim_Yolu = txtSatisYolu.Text;
            terminalTmp.TerminalEntegrasyonSeri = metroEvrakSeri.Text;
            terminalTmp.eArsivFaturaSeriSira = metroEArsivSeri.Text;
            terminalTmp.eFaturaSeriSira = metroEFaturaSeri.Text;
            // If both the e-Archive and e-Invoice series are empty, eFaturaAktif is stored as null
            // and the toggle is ignored.
            terminalTmp.eFaturaAktif = (terminalTmp.eArsivFaturaSeriSira.Length > 0 || terminalTmp.eFaturaSeriSira.Length > 0) ? (bool?)metroEFaturaAktif.Checked : null;

            terminalTmp.OtomatikYazdir = metroOtomatikYazdir.Checked;
            terminalTmp.eMustahsilSeriSira = metroemustahsil.Text;
            terminalTmp.eAdisyon_SeriSira = txAdisyonSeriSira.Text;
            terminalTmp.Giris_Onay = btnOnayli.Checked;
            terminalTmp.Yonetici = metroYonetici.Checked;
            terminalTmp.Yazarkasa_Seri = txYazarkasaSeri.Text;
            terminalTmp.Yazarkasa_Baglanti_Yolu = txYazarkasaBaglantiYolu.Text;
            int MaksimumMiktar = 0;
            // Text that isn't a number, zero or a negative value all mean "no limit" and are
            // stored as null. For example, "abc" or "0" give null, and "25" gives 25.
            int.TryParse(txtMaksimumMiktar.Text, out MaksimumMiktar);
            // For example, "-5" parses to -5 and is stored as null, the same as an empty box.
            terminalTmp.Maksimum_Sepet_Miktar = MaksimumMiktar <= 0 ? (int?)null : MaksimumMiktar;

            int MaksimumCesit = 0;
            int.TryParse(txtMaksimumCesit.Text, out MaksimumCesit);
            terminalTmp.Maksimum_Sepet_Cesit_Sayisi = MaksimumCesit <= 0 ? (int?)null : MaksimumCesit;
            terminalTmp.Musteri_Ekrani_DizaynAdi = txtMusteriEkraniDizaynAdi.Text;
            int fiyatTipi_Id = 0;
            int? fiyati_Tipi = null;
            // A null SelectedValue becomes "" and fails to parse. That, Id 0 (the blank entry) or
            // empty combo text all give a null price type.
            if (Int32.TryParse((cmFiyatTipi.SelectedValue ?? "").ToString(),out fiyatTipi_Id))
            {
                if (fiyatTipi_Id > 0 && cmFiyatTipi.Text != "")
                {
                    fiyati_Tipi = fiyatTipi_Id;
                }
            }

            terminalTmp.Fiyat_Tipi_Id = fiyati_Tipi;
            // An Id above 0 means the row already exists in the database. An Id of 0 means it is
            // new.
            if (terminalTmp.Id > 0)
            {
                // An edited terminal is passed to Refresh on the shared workspace, and a new one
                // is passed to Add. Both are then committed by the single CommitChanges below.
                AppServices.Workspace.Refresh(terminalTmp);
            }
            else
            {
                AppServices.Workspace.Add(terminalTmp);
            }
            // Only success shows a message. The grid handling below runs whether or not the commit
            // succeeded.
            if (AppServices.Workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
            // A new terminal only appears after the list is reloaded. An edited one is already in
            // the bound list, so redrawing the grid is enough.
            if (Yeni == false)
            {
                metroProductList.Refresh();
            }
            else
            {
                // The reloaded list replaces the bound one. The saved terminal is then looked up
                // by its Id in the fresh objects.
                metroProductList.DataSource = Terminaller = (Dao.Query<TBL_TERMINAL>().ToList());
                int Satir = Terminaller.FindIndex(a => a.Id == terminalTmp.Id);
                // The row is made current only when the terminal has an Id above 0 and that Id is
                // found within the grid's row range.
                if (terminalTmp.Id > 0 && Satir >= 0 && metroProductList.Rows.Count > Satir)
                {
                    try
                    {
                        metroProductList.CurrentCell = metroProductList.Rows[Satir].Cells[0];
                        // Yeni is cleared only after the row becomes current. If setting
                        // CurrentCell throws, the control stays in new-terminal mode. The fields
                        // are not reloaded here and keep the values that were typed.
                        Yeni = false;
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }

        private void metroDizaynKopyala_Click(object sender, EventArgs e)
        {
            if (this.SelectedTerminal == null)
            {
                return;
            }

            // The source rows are loaded before the delete below. That delete skips the selected
            // terminal, so the source rows survive.
            List<TBL_TERMINAL_DIZAYN_TABLO> terminalDizayn = (Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>(r => r.Terminal_Id == this.SelectedTerminal.Id).ToList());

            // A terminal with no design rows ends the handler before anything is deleted.
            if (terminalDizayn.Count == 0)
            {
                WelroriaMessage.Show(this, "Dizayn tespit edilemedi.");
                return;
            }

            // The delete condition takes in the design rows of every terminal except the selected
            // one, including terminals not present in Terminaller.
            AppServices.Workspace.Delete<TBL_TERMINAL_DIZAYN_TABLO>(r => r.Terminal_Id != this.SelectedTerminal.Id);

            // The targets are the terminals in Terminaller as last loaded, not a fresh query.
            foreach (TBL_TERMINAL terminal in Terminaller)
            {
                // The selected terminal is skipped as a target, so its designs are never added to
                // itself again.
                if (terminal.Id != this.SelectedTerminal.Id)
                {
                    foreach (TBL_TERMINAL_DIZAYN_TABLO dizaynTablo in terminalDizayn)
                    {
                        // The same row objects are reused for every target terminal. Id is reset
                        // to 0 before each Add and committed right away, so each pass stores a new
                        // row instead of updating the previous copy.
                        dizaynTablo.Id = 0;
                        dizaynTablo.Terminal_Id = terminal.Id;
                        AppServices.Workspace.Add(dizaynTablo);
                        AppServices.Workspace.CommitChanges();
                    }
                }
            }
            // The result of this last commit alone decides whether the success message is shown.
            if (AppServices.Workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }

        }

        private void metroYazicilar_Click(object sender, EventArgs e)
        {

            if (this.SelectedTerminal == null)
            {
                return;
            }
            // The ticked names are joined with '|' and the trailing separator is removed. For
            // example, A and B give "A|B", and nothing ticked gives an empty string.
            string aktifYaziciString = "";
            foreach (object item in checkYazicilar.CheckedItems)
            {
                // Each item is a printer's Aciklama as added by the row handler, which is the same
                // text the row handler splits and matches on.
                aktifYaziciString += item.ToString();
                aktifYaziciString += "|";
            }

            if (aktifYaziciString.EndsWith("|"))
            {
                aktifYaziciString = aktifYaziciString.Substring(0, aktifYaziciString.Length - 1);
            }
            // The string is written onto the bound grid object itself, so the in-memory list holds
            // the new value even before the commit.
            this.SelectedTerminal.AktifYazicilar = aktifYaziciString;
            AppServices.Workspace.Refresh(this.SelectedTerminal);
            if (AppServices.Workspace.CommitChanges())
            {
                WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
            }
        }

        private void btnZraporuEvrakOlustur_Click(object sender, EventArgs e)
        {
            if (this.SelectedTerminal == null)
            {
                return;
            }

            // Without a date dialog, the button does nothing. If the user is not logged in, a
            // login is tried once before the check below.
            if (AddonService.DateControlView != null)
            {

                if (!AppServices.LoggedUser && AddonService.LoginView != null)
                {
                    // The login view gets an empty query object, and whether the user ends up
                    // logged in is read again on the next line.
                    AddonService.LoginView.Login(new QLoginQuery());
                }

                // The message in the else branch appears only when the user is still not logged in
                // after that login attempt.
                if (AppServices.LoggedUser)
                {
                    // The end date is hidden in the dialog, but Response.EndDate is still passed
                    // on.
                    var Response = AddonService.DateControlView.Show(new QDateControlQuery { EndDateVisible = false });

                    // A null response from the date dialog ends the handler with no message and no
                    // report.
                    if (Response != null)
                    {
                        // This hidden control is only a status channel. It is passed to
                        // ReportZTerminal, and every change to its Text is copied to the wait
                        // dialog by Control_TextChanged.
                        Control lblDurum = new Control();
                        lblDurum.TextChanged += Control_TextChanged;

                        // The wait dialog is shown before the report call and closed after it.
                        // While the call runs, status text flows through lblDurum into
                        // Wait.Message.
                        Wait.Show();
                        // The report is built for the dates from the dialog and the selected
                        // terminal's Id, with an empty string as the first argument.
                        var response = EVRAK.ReportZTerminal("", Response.StartDate, Response.EndDate, lblDurum, this.SelectedTerminal.Id);

                        if (response.Successful)
                        {
                            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
                        }
                        else
                        {
                            WelroriaMessage.Show(this, response.ErrMessage);
                        }

                        Wait.Close();
                    }
                }
                else
                {
                    WelroriaMessage.Show(this, "Z raporu birleştirmesi işlemi için başarıyla giriş yapmanız gerekiyor.");
                }
            }
        }

        private void Control_TextChanged(object sender, EventArgs e)
        {
            // Only lblDurum in the Z report handler subscribes to this handler, so the sender is
            // always that Control.
            Wait.Message = (sender as Control).Text;
        }

        private void TerminalUC_Load(object sender, EventArgs e)
        {
            // On load, the row of the terminal whose machine code matches this machine is selected
            // and its settings are loaded.
            TBL_TERMINAL TerminalBul = Terminaller.Where(a => a.TerminalMakineKodu == AppServices.TerminalMakineKodu).FirstOrDefault();
            if (TerminalBul != null)
            {
                // Because the grid is bound to Terminaller, this list index is also the grid row
                // index.
                int Satir = Terminaller.IndexOf(TerminalBul);
                // The check skips the selection when the grid has fewer rows than the index.
                if (metroProductList.Rows.Count > Satir)
                {
                    metroProductList.Rows[Satir].Selected = true;
                    try
                    {
                        // Setting CurrentCell is what moves CurrentRow, and so SelectedTerminal,
                        // to this row before the handler call below.
                        metroProductList.CurrentCell = metroProductList.Rows[Satir].Cells[0];
                    }
                    catch (Exception)
                    {

                    }
                    // The row handler is called directly because setting CurrentCell does not
                    // raise CellClick. It is passed a null e, and `this` as the sender.
                    metroProductList_CellDoubleClick(this, null);
                }
            }
        }

        private void btnSubeKaydet_Click(object sender, EventArgs e)
        {
            if (this.SelectedTerminal == null)
            {
                return;
            }

            // Only the differences are written: newly ticked branches are added, and unticked
            // branches that were linked are deleted. Unchanged links are left alone. This uses its
            // own workspace, not AppServices.Workspace.
            int Terminal_Id = this.SelectedTerminal.Id;
            // Branch changes are queued on this separate workspace and written only by its own
            // CommitChanges below.
            IWorkspace prop = WorkspaceFactory.Create();
            // The current links are read once, before any change is made.
            List<int> terminalsubeler = Dao.Select<TBL_TERMINAL_SUBE, int>(x => x.Sube_Id, x => x.Terminal_Id == this.SelectedTerminal.Id).ToList();
            for (int i = 0; i < checkedSubeler.Items.Count; i++)
            {
                // List items are matched back to branches by Sube_Adi, and the first match wins.
                // An item with no matching branch is skipped.
                TBL_SUBE _sube = Subeler.Where(r => r.Sube_Adi == checkedSubeler.Items[i].ToString()).FirstOrDefault();
                if (_sube != null)
                {
                    int Sube_Id = _sube.Id;
                    bool Secili = checkedSubeler.GetItemChecked(i);
                    // For example, if branches 1 and 2 are linked and 2 and 3 are ticked, 3 is
                    // added, 1 is deleted and 2 is left as it is.
                    int varmi = terminalsubeler.Where(r => r == Sube_Id).Count();
                    if (varmi == 0 && Secili == true)
                    {
                        prop.Add(new TBL_TERMINAL_SUBE { Sube_Id = Sube_Id, Terminal_Id = Terminal_Id });
                    }
                    else if (varmi > 0 && Secili == false)
                    {
                        prop.Delete<TBL_TERMINAL_SUBE>(a => a.Terminal_Id == Terminal_Id && a.Sube_Id == Sube_Id);
                    }
                }
            }
            if (prop.CommitChanges() == false)
            {
                // When the commit fails, the failure message is shown and the success message is
                // skipped.
                WelroriaMessage.Show(this, Resources.Message_IslemBasarisiz);
                return;
            }

            WelroriaMessage.Show(this, Resources.Message_IslemBasarili);
        }

        /// <summary>
        /// This reloads terminals and branches and switches to new-terminal mode. Fields not reset
        /// here, such as the sales path, cash-register settings, receipt series and basket limits,
        /// keep their values and go into the new terminal on save.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // The reload rebinds the grid, so the list and the rows match again before the new
            // terminal is entered.
            metroProductList.DataSource = Terminaller = (Dao.Query<TBL_TERMINAL>().ToList());
            Subeler = Dao.Query<TBL_SUBE>(x => x.Id > 0).ToList();
            // While Yeni is true, the main save always inserts, even though a grid row may still
            // be current.
            Yeni = true;

            txtTerminalAdi.Text = "";
            metroEvrakSeri.Text = "";
            metroEFaturaAktif.Checked = false;
            metroOtomatikYazdir.Checked = false;
            metroEFaturaSeri.Text = "";
            metroEArsivSeri.Text = "";
            metroemustahsil.Text = "";
            // Index 0 is the blank "no price type" entry whenever the constructor inserted it.
            if (cmFiyatTipi.Items.Count > 0)
            {
                cmFiyatTipi.SelectedIndex = 0;
            }
        }

        private void metroLabel11_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // When disposing, the designer container is released if one exists, and then the base
            // class cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the settings box, three checked-list boxes, each
        /// with its own save button, and the action buttons, over a grid that fills the rest. It
        /// also wires the events. A click on a grid row goes to metroProductList_CellDoubleClick,
        /// and Load goes to TerminalUC_Load. The grid is read-only, with single full-row selection,
        /// so CurrentRow is always the one terminal being edited.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle WelroriaDataGridView_DefaultCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle WelroriaDataGridView_DefaultCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle WelroriaDataGridView_DefaultCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkedSubeler = new System.Windows.Forms.CheckedListBox();
            this.btnSubeKaydet = new MetroFramework.Controls.MetroButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txYazarkasaBaglantiYolu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.txYazarkasaSeri = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.btnOnayli = new MetroFramework.Controls.MetroToggle();
            this.metroYonetici = new MetroFramework.Controls.MetroToggle();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.cmFiyatTipi = new MetroFramework.Controls.MetroComboBox();
            this.metroOtomatikYazdir = new MetroFramework.Controls.MetroToggle();
            this.metroEFaturaAktif = new MetroFramework.Controls.MetroToggle();
            this.metroemustahsil = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroEArsivSeri = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txAdisyonSeriSira = new MetroFramework.Controls.MetroTextBox();
            this.metroEFaturaSeri = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtSatisYolu = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.txtTerminalAdi = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroEvrakSeri = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel38 = new MetroFramework.Controls.MetroLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkYazicilar = new System.Windows.Forms.CheckedListBox();
            this.metroYazicilar = new MetroFramework.Controls.MetroButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkedKasaBox = new System.Windows.Forms.CheckedListBox();
            this.metroKasaKaydet = new MetroFramework.Controls.MetroButton();
            this.metroDizaynKopyala = new MetroFramework.Controls.MetroButton();
            this.btnZraporuEvrakOlustur = new MetroFramework.Controls.MetroButton();
            this.btnTemizle = new MetroFramework.Controls.MetroButton();
            this.metroTerminalAyarKaydet = new MetroFramework.Controls.MetroButton();
            this.metroProductList = new MetroFramework.Controls.MetroGrid();
            this.txtMaksimumCesit = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.txtMaksimumMiktar = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.txtMusteriEkraniDizaynAdi = new MetroFramework.Controls.MetroTextBox();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.metroDizaynKopyala);
            this.panel1.Controls.Add(this.btnZraporuEvrakOlustur);
            this.panel1.Controls.Add(this.btnTemizle);
            this.panel1.Controls.Add(this.metroTerminalAyarKaydet);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 428);
            this.panel1.TabIndex = 12;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkedSubeler);
            this.groupBox4.Controls.Add(this.btnSubeKaydet);
            this.groupBox4.Location = new System.Drawing.Point(816, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(201, 343);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Kullanılabilecek Şubeler";
            // 
            // checkedSubeler
            // 
            this.checkedSubeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedSubeler.FormattingEnabled = true;
            this.checkedSubeler.Location = new System.Drawing.Point(3, 16);
            this.checkedSubeler.Name = "checkedSubeler";
            this.checkedSubeler.Size = new System.Drawing.Size(195, 303);
            this.checkedSubeler.TabIndex = 14;
            // 
            // btnSubeKaydet
            // 
            this.btnSubeKaydet.AccessibleDescription = "NULL";
            this.btnSubeKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSubeKaydet.FontSize = MetroFramework.MetroButtonSize.Small;
            this.btnSubeKaydet.FontSizeW = 10F;
            this.btnSubeKaydet.Location = new System.Drawing.Point(3, 319);
            this.btnSubeKaydet.Name = "btnSubeKaydet";
            this.btnSubeKaydet.Size = new System.Drawing.Size(195, 21);
            this.btnSubeKaydet.TabIndex = 13;
            this.btnSubeKaydet.TabStop = false;
            this.btnSubeKaydet.Tag = "F2";
            this.btnSubeKaydet.Text = "KAYDET";
            this.btnSubeKaydet.Click += new System.EventHandler(this.btnSubeKaydet_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtMaksimumMiktar);
            this.groupBox2.Controls.Add(this.metroLabel15);
            this.groupBox2.Controls.Add(this.txtMusteriEkraniDizaynAdi);
            this.groupBox2.Controls.Add(this.metroLabel16);
            this.groupBox2.Controls.Add(this.txtMaksimumCesit);
            this.groupBox2.Controls.Add(this.metroLabel13);
            this.groupBox2.Controls.Add(this.txYazarkasaBaglantiYolu);
            this.groupBox2.Controls.Add(this.metroLabel14);
            this.groupBox2.Controls.Add(this.txYazarkasaSeri);
            this.groupBox2.Controls.Add(this.metroLabel12);
            this.groupBox2.Controls.Add(this.btnOnayli);
            this.groupBox2.Controls.Add(this.metroYonetici);
            this.groupBox2.Controls.Add(this.metroLabel10);
            this.groupBox2.Controls.Add(this.metroLabel9);
            this.groupBox2.Controls.Add(this.cmFiyatTipi);
            this.groupBox2.Controls.Add(this.metroOtomatikYazdir);
            this.groupBox2.Controls.Add(this.metroEFaturaAktif);
            this.groupBox2.Controls.Add(this.metroemustahsil);
            this.groupBox2.Controls.Add(this.metroLabel5);
            this.groupBox2.Controls.Add(this.metroEArsivSeri);
            this.groupBox2.Controls.Add(this.metroLabel2);
            this.groupBox2.Controls.Add(this.metroLabel4);
            this.groupBox2.Controls.Add(this.txAdisyonSeriSira);
            this.groupBox2.Controls.Add(this.metroEFaturaSeri);
            this.groupBox2.Controls.Add(this.metroLabel6);
            this.groupBox2.Controls.Add(this.metroLabel11);
            this.groupBox2.Controls.Add(this.metroLabel3);
            this.groupBox2.Controls.Add(this.metroLabel1);
            this.groupBox2.Controls.Add(this.txtSatisYolu);
            this.groupBox2.Controls.Add(this.metroLabel8);
            this.groupBox2.Controls.Add(this.txtTerminalAdi);
            this.groupBox2.Controls.Add(this.metroLabel7);
            this.groupBox2.Controls.Add(this.metroEvrakSeri);
            this.groupBox2.Controls.Add(this.metroLabel38);
            this.groupBox2.Location = new System.Drawing.Point(3, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(399, 416);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Terminal Ayarları";
            // 
            // txYazarkasaBaglantiYolu
            // 
            // 
            // txYazarkasaBaglantiYolu.CustomButton
            // 
            this.txYazarkasaBaglantiYolu.CustomButton.Image = null;
            this.txYazarkasaBaglantiYolu.CustomButton.Location = new System.Drawing.Point(158, 2);
            this.txYazarkasaBaglantiYolu.CustomButton.Name = "";
            this.txYazarkasaBaglantiYolu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txYazarkasaBaglantiYolu.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txYazarkasaBaglantiYolu.CustomButton.TabIndex = 1;
            this.txYazarkasaBaglantiYolu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txYazarkasaBaglantiYolu.CustomButton.UseSelectable = true;
            this.txYazarkasaBaglantiYolu.CustomButton.Visible = false;
            this.txYazarkasaBaglantiYolu.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txYazarkasaBaglantiYolu.Lines = new string[0];
            this.txYazarkasaBaglantiYolu.Location = new System.Drawing.Point(207, 96);
            this.txYazarkasaBaglantiYolu.MaxLength = 32767;
            this.txYazarkasaBaglantiYolu.Name = "txYazarkasaBaglantiYolu";
            this.txYazarkasaBaglantiYolu.PasswordChar = '\0';
            this.txYazarkasaBaglantiYolu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txYazarkasaBaglantiYolu.SelectedText = "";
            this.txYazarkasaBaglantiYolu.SelectionLength = 0;
            this.txYazarkasaBaglantiYolu.SelectionStart = 0;
            this.txYazarkasaBaglantiYolu.ShortcutsEnabled = true;
            this.txYazarkasaBaglantiYolu.Size = new System.Drawing.Size(186, 30);
            this.txYazarkasaBaglantiYolu.TabIndex = 39;
            this.txYazarkasaBaglantiYolu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txYazarkasaBaglantiYolu.UseSelectable = true;
            this.txYazarkasaBaglantiYolu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txYazarkasaBaglantiYolu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel14
            // 
            this.metroLabel14.AccessibleDescription = "NULL";
            this.metroLabel14.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel14.FontSizeW = 12F;
            this.metroLabel14.Location = new System.Drawing.Point(201, 59);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(192, 34);
            this.metroLabel14.TabIndex = 41;
            this.metroLabel14.Text = "Yazarkasa Bağlantı Yolu";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txYazarkasaSeri
            // 
            // 
            // txYazarkasaSeri.CustomButton
            // 
            this.txYazarkasaSeri.CustomButton.Image = null;
            this.txYazarkasaSeri.CustomButton.Location = new System.Drawing.Point(165, 2);
            this.txYazarkasaSeri.CustomButton.Name = "";
            this.txYazarkasaSeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txYazarkasaSeri.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txYazarkasaSeri.CustomButton.TabIndex = 1;
            this.txYazarkasaSeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txYazarkasaSeri.CustomButton.UseSelectable = true;
            this.txYazarkasaSeri.CustomButton.Visible = false;
            this.txYazarkasaSeri.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txYazarkasaSeri.Lines = new string[0];
            this.txYazarkasaSeri.Location = new System.Drawing.Point(6, 95);
            this.txYazarkasaSeri.MaxLength = 32767;
            this.txYazarkasaSeri.Name = "txYazarkasaSeri";
            this.txYazarkasaSeri.PasswordChar = '\0';
            this.txYazarkasaSeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txYazarkasaSeri.SelectedText = "";
            this.txYazarkasaSeri.SelectionLength = 0;
            this.txYazarkasaSeri.SelectionStart = 0;
            this.txYazarkasaSeri.ShortcutsEnabled = true;
            this.txYazarkasaSeri.Size = new System.Drawing.Size(193, 30);
            this.txYazarkasaSeri.TabIndex = 40;
            this.txYazarkasaSeri.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txYazarkasaSeri.UseSelectable = true;
            this.txYazarkasaSeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txYazarkasaSeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel12
            // 
            this.metroLabel12.AccessibleDescription = "NULL";
            this.metroLabel12.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel12.FontSizeW = 12F;
            this.metroLabel12.Location = new System.Drawing.Point(6, 58);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(193, 34);
            this.metroLabel12.TabIndex = 42;
            this.metroLabel12.Text = "Yazarkasa Seri No";
            this.metroLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOnayli
            // 
            this.btnOnayli.AccessibleName = "";
            this.btnOnayli.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOnayli.DisplayStatus = false;
            this.btnOnayli.Location = new System.Drawing.Point(310, 312);
            this.btnOnayli.Name = "btnOnayli";
            this.btnOnayli.Size = new System.Drawing.Size(81, 28);
            this.btnOnayli.TabIndex = 13;
            this.btnOnayli.Text = "Off";
            this.btnOnayli.UseSelectable = true;
            this.btnOnayli.UseStyleColors = true;
            // 
            // metroYonetici
            // 
            this.metroYonetici.AccessibleName = "";
            this.metroYonetici.Cursor = System.Windows.Forms.Cursors.Default;
            this.metroYonetici.DisplayStatus = false;
            this.metroYonetici.Location = new System.Drawing.Point(125, 311);
            this.metroYonetici.Name = "metroYonetici";
            this.metroYonetici.Size = new System.Drawing.Size(74, 28);
            this.metroYonetici.TabIndex = 12;
            this.metroYonetici.Text = "Off";
            this.metroYonetici.UseSelectable = true;
            this.metroYonetici.UseStyleColors = true;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AccessibleDescription = "NULL";
            this.metroLabel10.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel10.FontSizeW = 12F;
            this.metroLabel10.Location = new System.Drawing.Point(203, 308);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(108, 34);
            this.metroLabel10.TabIndex = 35;
            this.metroLabel10.Text = "Onaylı : ";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AccessibleDescription = "NULL";
            this.metroLabel9.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel9.FontSizeW = 12F;
            this.metroLabel9.Location = new System.Drawing.Point(11, 306);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(108, 34);
            this.metroLabel9.TabIndex = 36;
            this.metroLabel9.Text = "Yonetici : ";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmFiyatTipi
            // 
            this.cmFiyatTipi.FontSize = MetroFramework.MetroComboBoxSize.Medium;
            this.cmFiyatTipi.FormattingEnabled = true;
            this.cmFiyatTipi.ItemHeight = 29;
            this.cmFiyatTipi.Location = new System.Drawing.Point(125, 271);
            this.cmFiyatTipi.Name = "cmFiyatTipi";
            this.cmFiyatTipi.Size = new System.Drawing.Size(266, 35);
            this.cmFiyatTipi.TabIndex = 10;
            this.cmFiyatTipi.UseSelectable = true;
            // 
            // metroOtomatikYazdir
            // 
            this.metroOtomatikYazdir.AccessibleName = "";
            this.metroOtomatikYazdir.Cursor = System.Windows.Forms.Cursors.Default;
            this.metroOtomatikYazdir.DisplayStatus = false;
            this.metroOtomatikYazdir.Location = new System.Drawing.Point(125, 237);
            this.metroOtomatikYazdir.Name = "metroOtomatikYazdir";
            this.metroOtomatikYazdir.Size = new System.Drawing.Size(74, 28);
            this.metroOtomatikYazdir.TabIndex = 8;
            this.metroOtomatikYazdir.Text = "Off";
            this.metroOtomatikYazdir.UseSelectable = true;
            this.metroOtomatikYazdir.UseStyleColors = true;
            // 
            // metroEFaturaAktif
            // 
            this.metroEFaturaAktif.AccessibleName = "";
            this.metroEFaturaAktif.Cursor = System.Windows.Forms.Cursors.Default;
            this.metroEFaturaAktif.DisplayStatus = false;
            this.metroEFaturaAktif.Location = new System.Drawing.Point(125, 203);
            this.metroEFaturaAktif.Name = "metroEFaturaAktif";
            this.metroEFaturaAktif.Size = new System.Drawing.Size(74, 28);
            this.metroEFaturaAktif.TabIndex = 6;
            this.metroEFaturaAktif.Text = "Off";
            this.metroEFaturaAktif.UseSelectable = true;
            this.metroEFaturaAktif.UseStyleColors = true;
            // 
            // metroemustahsil
            // 
            // 
            // metroemustahsil.CustomButton
            // 
            this.metroemustahsil.CustomButton.Image = null;
            this.metroemustahsil.CustomButton.Location = new System.Drawing.Point(55, 2);
            this.metroemustahsil.CustomButton.Name = "";
            this.metroemustahsil.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroemustahsil.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroemustahsil.CustomButton.TabIndex = 1;
            this.metroemustahsil.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.metroemustahsil.CustomButton.UseSelectable = true;
            this.metroemustahsil.CustomButton.Visible = false;
            this.metroemustahsil.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroemustahsil.Lines = new string[0];
            this.metroemustahsil.Location = new System.Drawing.Point(310, 237);
            this.metroemustahsil.MaxLength = 32767;
            this.metroemustahsil.Name = "metroemustahsil";
            this.metroemustahsil.PasswordChar = '\0';
            this.metroemustahsil.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroemustahsil.SelectedText = "";
            this.metroemustahsil.SelectionLength = 0;
            this.metroemustahsil.SelectionStart = 0;
            this.metroemustahsil.ShortcutsEnabled = true;
            this.metroemustahsil.Size = new System.Drawing.Size(83, 30);
            this.metroemustahsil.TabIndex = 9;
            this.metroemustahsil.UseSelectable = true;
            this.metroemustahsil.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroemustahsil.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AccessibleDescription = "NULL";
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel5.FontSizeW = 12F;
            this.metroLabel5.Location = new System.Drawing.Point(203, 234);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(117, 34);
            this.metroLabel5.TabIndex = 32;
            this.metroLabel5.Text = "e-Müstahsil Seri/Sıra : ";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEArsivSeri
            // 
            // 
            // metroEArsivSeri.CustomButton
            // 
            this.metroEArsivSeri.CustomButton.Image = null;
            this.metroEArsivSeri.CustomButton.Location = new System.Drawing.Point(55, 2);
            this.metroEArsivSeri.CustomButton.Name = "";
            this.metroEArsivSeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEArsivSeri.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroEArsivSeri.CustomButton.TabIndex = 1;
            this.metroEArsivSeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.metroEArsivSeri.CustomButton.UseSelectable = true;
            this.metroEArsivSeri.CustomButton.Visible = false;
            this.metroEArsivSeri.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroEArsivSeri.Lines = new string[0];
            this.metroEArsivSeri.Location = new System.Drawing.Point(310, 203);
            this.metroEArsivSeri.MaxLength = 32767;
            this.metroEArsivSeri.Name = "metroEArsivSeri";
            this.metroEArsivSeri.PasswordChar = '\0';
            this.metroEArsivSeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEArsivSeri.SelectedText = "";
            this.metroEArsivSeri.SelectionLength = 0;
            this.metroEArsivSeri.SelectionStart = 0;
            this.metroEArsivSeri.ShortcutsEnabled = true;
            this.metroEArsivSeri.Size = new System.Drawing.Size(83, 30);
            this.metroEArsivSeri.TabIndex = 7;
            this.metroEArsivSeri.UseSelectable = true;
            this.metroEArsivSeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEArsivSeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AccessibleDescription = "NULL";
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel2.FontSizeW = 12F;
            this.metroLabel2.Location = new System.Drawing.Point(203, 199);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(108, 34);
            this.metroLabel2.TabIndex = 32;
            this.metroLabel2.Text = "e-Arşiv Seri/Sıra : ";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AccessibleDescription = "NULL";
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel4.FontSizeW = 12F;
            this.metroLabel4.Location = new System.Drawing.Point(11, 232);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(108, 34);
            this.metroLabel4.TabIndex = 32;
            this.metroLabel4.Text = "Otomatik Yazdır : ";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txAdisyonSeriSira
            // 
            // 
            // txAdisyonSeriSira.CustomButton
            // 
            this.txAdisyonSeriSira.CustomButton.Image = null;
            this.txAdisyonSeriSira.CustomButton.Location = new System.Drawing.Point(55, 2);
            this.txAdisyonSeriSira.CustomButton.Name = "";
            this.txAdisyonSeriSira.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txAdisyonSeriSira.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txAdisyonSeriSira.CustomButton.TabIndex = 1;
            this.txAdisyonSeriSira.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txAdisyonSeriSira.CustomButton.UseSelectable = true;
            this.txAdisyonSeriSira.CustomButton.Visible = false;
            this.txAdisyonSeriSira.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txAdisyonSeriSira.Lines = new string[0];
            this.txAdisyonSeriSira.Location = new System.Drawing.Point(310, 132);
            this.txAdisyonSeriSira.MaxLength = 32767;
            this.txAdisyonSeriSira.Name = "txAdisyonSeriSira";
            this.txAdisyonSeriSira.PasswordChar = '\0';
            this.txAdisyonSeriSira.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txAdisyonSeriSira.SelectedText = "";
            this.txAdisyonSeriSira.SelectionLength = 0;
            this.txAdisyonSeriSira.SelectionStart = 0;
            this.txAdisyonSeriSira.ShortcutsEnabled = true;
            this.txAdisyonSeriSira.Size = new System.Drawing.Size(83, 30);
            this.txAdisyonSeriSira.TabIndex = 3;
            this.txAdisyonSeriSira.UseSelectable = true;
            this.txAdisyonSeriSira.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txAdisyonSeriSira.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroEFaturaSeri
            // 
            // 
            // metroEFaturaSeri.CustomButton
            // 
            this.metroEFaturaSeri.CustomButton.Image = null;
            this.metroEFaturaSeri.CustomButton.Location = new System.Drawing.Point(55, 2);
            this.metroEFaturaSeri.CustomButton.Name = "";
            this.metroEFaturaSeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEFaturaSeri.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroEFaturaSeri.CustomButton.TabIndex = 1;
            this.metroEFaturaSeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.metroEFaturaSeri.CustomButton.UseSelectable = true;
            this.metroEFaturaSeri.CustomButton.Visible = false;
            this.metroEFaturaSeri.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroEFaturaSeri.Lines = new string[0];
            this.metroEFaturaSeri.Location = new System.Drawing.Point(310, 167);
            this.metroEFaturaSeri.MaxLength = 32767;
            this.metroEFaturaSeri.Name = "metroEFaturaSeri";
            this.metroEFaturaSeri.PasswordChar = '\0';
            this.metroEFaturaSeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEFaturaSeri.SelectedText = "";
            this.metroEFaturaSeri.SelectionLength = 0;
            this.metroEFaturaSeri.SelectionStart = 0;
            this.metroEFaturaSeri.ShortcutsEnabled = true;
            this.metroEFaturaSeri.Size = new System.Drawing.Size(83, 30);
            this.metroEFaturaSeri.TabIndex = 5;
            this.metroEFaturaSeri.UseSelectable = true;
            this.metroEFaturaSeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEFaturaSeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AccessibleDescription = "NULL";
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel6.FontSizeW = 12F;
            this.metroLabel6.Location = new System.Drawing.Point(11, 268);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(108, 34);
            this.metroLabel6.TabIndex = 32;
            this.metroLabel6.Text = "Fiyat Tipi : ";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AccessibleDescription = "NULL";
            this.metroLabel11.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel11.FontSizeW = 12F;
            this.metroLabel11.Location = new System.Drawing.Point(203, 128);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(108, 34);
            this.metroLabel11.TabIndex = 32;
            this.metroLabel11.Text = "e-Adisyon Seri/Sıra : ";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel11.Click += new System.EventHandler(this.metroLabel11_Click);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AccessibleDescription = "NULL";
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel3.FontSizeW = 12F;
            this.metroLabel3.Location = new System.Drawing.Point(11, 199);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(108, 34);
            this.metroLabel3.TabIndex = 32;
            this.metroLabel3.Text = "e-Fatura Aktif :  ";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AccessibleDescription = "NULL";
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel1.FontSizeW = 12F;
            this.metroLabel1.Location = new System.Drawing.Point(203, 163);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(108, 34);
            this.metroLabel1.TabIndex = 32;
            this.metroLabel1.Text = "e-Fatura Seri/Sıra : ";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSatisYolu
            // 
            // 
            // txtSatisYolu.CustomButton
            // 
            this.txtSatisYolu.CustomButton.Image = null;
            this.txtSatisYolu.CustomButton.Location = new System.Drawing.Point(46, 2);
            this.txtSatisYolu.CustomButton.Name = "";
            this.txtSatisYolu.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtSatisYolu.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txtSatisYolu.CustomButton.TabIndex = 1;
            this.txtSatisYolu.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txtSatisYolu.CustomButton.UseSelectable = true;
            this.txtSatisYolu.CustomButton.Visible = false;
            this.txtSatisYolu.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtSatisYolu.Lines = new string[0];
            this.txtSatisYolu.Location = new System.Drawing.Point(125, 131);
            this.txtSatisYolu.MaxLength = 32767;
            this.txtSatisYolu.Name = "txtSatisYolu";
            this.txtSatisYolu.PasswordChar = '\0';
            this.txtSatisYolu.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSatisYolu.SelectedText = "";
            this.txtSatisYolu.SelectionLength = 0;
            this.txtSatisYolu.SelectionStart = 0;
            this.txtSatisYolu.ShortcutsEnabled = true;
            this.txtSatisYolu.Size = new System.Drawing.Size(74, 30);
            this.txtSatisYolu.TabIndex = 2;
            this.txtSatisYolu.UseSelectable = true;
            this.txtSatisYolu.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtSatisYolu.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AccessibleDescription = "NULL";
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel8.FontSizeW = 12F;
            this.metroLabel8.Location = new System.Drawing.Point(11, 128);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(108, 34);
            this.metroLabel8.TabIndex = 28;
            this.metroLabel8.Text = "Satış Dosya Yolu : ";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTerminalAdi
            // 
            // 
            // txtTerminalAdi.CustomButton
            // 
            this.txtTerminalAdi.CustomButton.Image = null;
            this.txtTerminalAdi.CustomButton.Location = new System.Drawing.Point(240, 2);
            this.txtTerminalAdi.CustomButton.Name = "";
            this.txtTerminalAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtTerminalAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txtTerminalAdi.CustomButton.TabIndex = 1;
            this.txtTerminalAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txtTerminalAdi.CustomButton.UseSelectable = true;
            this.txtTerminalAdi.CustomButton.Visible = false;
            this.txtTerminalAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtTerminalAdi.Lines = new string[0];
            this.txtTerminalAdi.Location = new System.Drawing.Point(123, 19);
            this.txtTerminalAdi.MaxLength = 32767;
            this.txtTerminalAdi.Name = "txtTerminalAdi";
            this.txtTerminalAdi.PasswordChar = '\0';
            this.txtTerminalAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTerminalAdi.SelectedText = "";
            this.txtTerminalAdi.SelectionLength = 0;
            this.txtTerminalAdi.SelectionStart = 0;
            this.txtTerminalAdi.ShortcutsEnabled = true;
            this.txtTerminalAdi.Size = new System.Drawing.Size(268, 30);
            this.txtTerminalAdi.TabIndex = 1;
            this.txtTerminalAdi.UseSelectable = true;
            this.txtTerminalAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtTerminalAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AccessibleDescription = "NULL";
            this.metroLabel7.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel7.FontSizeW = 12F;
            this.metroLabel7.Location = new System.Drawing.Point(9, 16);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(108, 34);
            this.metroLabel7.TabIndex = 28;
            this.metroLabel7.Text = "Terminal Adı : ";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroEvrakSeri
            // 
            // 
            // metroEvrakSeri.CustomButton
            // 
            this.metroEvrakSeri.CustomButton.Image = null;
            this.metroEvrakSeri.CustomButton.Location = new System.Drawing.Point(46, 2);
            this.metroEvrakSeri.CustomButton.Name = "";
            this.metroEvrakSeri.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.metroEvrakSeri.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroEvrakSeri.CustomButton.TabIndex = 1;
            this.metroEvrakSeri.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.metroEvrakSeri.CustomButton.UseSelectable = true;
            this.metroEvrakSeri.CustomButton.Visible = false;
            this.metroEvrakSeri.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.metroEvrakSeri.Lines = new string[0];
            this.metroEvrakSeri.Location = new System.Drawing.Point(125, 166);
            this.metroEvrakSeri.MaxLength = 32767;
            this.metroEvrakSeri.Name = "metroEvrakSeri";
            this.metroEvrakSeri.PasswordChar = '\0';
            this.metroEvrakSeri.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroEvrakSeri.SelectedText = "";
            this.metroEvrakSeri.SelectionLength = 0;
            this.metroEvrakSeri.SelectionStart = 0;
            this.metroEvrakSeri.ShortcutsEnabled = true;
            this.metroEvrakSeri.Size = new System.Drawing.Size(74, 30);
            this.metroEvrakSeri.TabIndex = 4;
            this.metroEvrakSeri.UseSelectable = true;
            this.metroEvrakSeri.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.metroEvrakSeri.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel38
            // 
            this.metroLabel38.AccessibleDescription = "NULL";
            this.metroLabel38.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel38.FontSizeW = 12F;
            this.metroLabel38.Location = new System.Drawing.Point(11, 163);
            this.metroLabel38.Name = "metroLabel38";
            this.metroLabel38.Size = new System.Drawing.Size(71, 34);
            this.metroLabel38.TabIndex = 28;
            this.metroLabel38.Text = "Evrak Seri : ";
            this.metroLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkYazicilar);
            this.groupBox3.Controls.Add(this.metroYazicilar);
            this.groupBox3.Location = new System.Drawing.Point(612, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(201, 345);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kullanılabilecek Yazıcılar";
            // 
            // checkYazicilar
            // 
            this.checkYazicilar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkYazicilar.FormattingEnabled = true;
            this.checkYazicilar.Location = new System.Drawing.Point(3, 16);
            this.checkYazicilar.Name = "checkYazicilar";
            this.checkYazicilar.Size = new System.Drawing.Size(195, 305);
            this.checkYazicilar.TabIndex = 14;
            // 
            // metroYazicilar
            // 
            this.metroYazicilar.AccessibleDescription = "NULL";
            this.metroYazicilar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroYazicilar.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metroYazicilar.FontSizeW = 10F;
            this.metroYazicilar.Location = new System.Drawing.Point(3, 321);
            this.metroYazicilar.Name = "metroYazicilar";
            this.metroYazicilar.Size = new System.Drawing.Size(195, 21);
            this.metroYazicilar.TabIndex = 13;
            this.metroYazicilar.TabStop = false;
            this.metroYazicilar.Tag = "F2";
            this.metroYazicilar.Text = "KAYDET";
            this.metroYazicilar.Click += new System.EventHandler(this.metroYazicilar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedKasaBox);
            this.groupBox1.Controls.Add(this.metroKasaKaydet);
            this.groupBox1.Location = new System.Drawing.Point(408, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 345);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kullanılabilecek Kasalar";
            // 
            // checkedKasaBox
            // 
            this.checkedKasaBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedKasaBox.FormattingEnabled = true;
            this.checkedKasaBox.Location = new System.Drawing.Point(3, 16);
            this.checkedKasaBox.Name = "checkedKasaBox";
            this.checkedKasaBox.Size = new System.Drawing.Size(195, 305);
            this.checkedKasaBox.TabIndex = 14;
            // 
            // metroKasaKaydet
            // 
            this.metroKasaKaydet.AccessibleDescription = "NULL";
            this.metroKasaKaydet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.metroKasaKaydet.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metroKasaKaydet.FontSizeW = 10F;
            this.metroKasaKaydet.Location = new System.Drawing.Point(3, 321);
            this.metroKasaKaydet.Name = "metroKasaKaydet";
            this.metroKasaKaydet.Size = new System.Drawing.Size(195, 21);
            this.metroKasaKaydet.TabIndex = 13;
            this.metroKasaKaydet.TabStop = false;
            this.metroKasaKaydet.Tag = "F2";
            this.metroKasaKaydet.Text = "KAYDET";
            this.metroKasaKaydet.Click += new System.EventHandler(this.metroKasaKaydet_Click);
            // 
            // metroDizaynKopyala
            // 
            this.metroDizaynKopyala.AccessibleDescription = "NULL";
            this.metroDizaynKopyala.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metroDizaynKopyala.FontSizeW = 13F;
            this.metroDizaynKopyala.Location = new System.Drawing.Point(813, 359);
            this.metroDizaynKopyala.Name = "metroDizaynKopyala";
            this.metroDizaynKopyala.Size = new System.Drawing.Size(201, 64);
            this.metroDizaynKopyala.TabIndex = 30;
            this.metroDizaynKopyala.TabStop = false;
            this.metroDizaynKopyala.Tag = "F2";
            this.metroDizaynKopyala.Text = "Dizaynları diğer \r\nterminallere kopyala";
            this.metroDizaynKopyala.Click += new System.EventHandler(this.metroDizaynKopyala_Click);
            // 
            // btnZraporuEvrakOlustur
            // 
            this.btnZraporuEvrakOlustur.AccessibleDescription = "NULL";
            this.btnZraporuEvrakOlustur.FontSize = MetroFramework.MetroButtonSize.Small;
            this.btnZraporuEvrakOlustur.FontSizeW = 12F;
            this.btnZraporuEvrakOlustur.Location = new System.Drawing.Point(544, 361);
            this.btnZraporuEvrakOlustur.Name = "btnZraporuEvrakOlustur";
            this.btnZraporuEvrakOlustur.Size = new System.Drawing.Size(195, 62);
            this.btnZraporuEvrakOlustur.TabIndex = 29;
            this.btnZraporuEvrakOlustur.TabStop = false;
            this.btnZraporuEvrakOlustur.Tag = "F2";
            this.btnZraporuEvrakOlustur.Text = "Z RAPORU EVRAK \r\nOLUŞTUR";
            this.btnZraporuEvrakOlustur.Click += new System.EventHandler(this.btnZraporuEvrakOlustur_Click);
            // 
            // btnTemizle
            // 
            this.btnTemizle.AccessibleDescription = "NULL";
            this.btnTemizle.FontSize = MetroFramework.MetroButtonSize.Small;
            this.btnTemizle.FontSizeW = 14F;
            this.btnTemizle.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnTemizle.Location = new System.Drawing.Point(742, 360);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(68, 63);
            this.btnTemizle.TabIndex = 29;
            this.btnTemizle.TabStop = false;
            this.btnTemizle.Tag = "F2";
            this.btnTemizle.Text = "TEMİZLE";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // metroTerminalAyarKaydet
            // 
            this.metroTerminalAyarKaydet.AccessibleDescription = "NULL";
            this.metroTerminalAyarKaydet.FontSize = MetroFramework.MetroButtonSize.Small;
            this.metroTerminalAyarKaydet.FontSizeW = 18F;
            this.metroTerminalAyarKaydet.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.metroTerminalAyarKaydet.Location = new System.Drawing.Point(408, 360);
            this.metroTerminalAyarKaydet.Name = "metroTerminalAyarKaydet";
            this.metroTerminalAyarKaydet.Size = new System.Drawing.Size(130, 63);
            this.metroTerminalAyarKaydet.TabIndex = 29;
            this.metroTerminalAyarKaydet.TabStop = false;
            this.metroTerminalAyarKaydet.Tag = "F2";
            this.metroTerminalAyarKaydet.Text = "KAYDET";
            this.metroTerminalAyarKaydet.Click += new System.EventHandler(this.metroTerminalAyarKaydet_Click);
            // 
            // metroProductList
            // 
            this.metroProductList.AllowUserToAddRows = false;
            this.metroProductList.AllowUserToDeleteRows = false;
            this.metroProductList.AllowUserToOrderColumns = true;
            this.metroProductList.AllowUserToResizeRows = false;
            this.metroProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.metroProductList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.metroProductList.BackgroundColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            WelroriaDataGridView_DefaultCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            WelroriaDataGridView_DefaultCellStyle1.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            WelroriaDataGridView_DefaultCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            WelroriaDataGridView_DefaultCellStyle1.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            WelroriaDataGridView_DefaultCellStyle1.SelectionBackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            WelroriaDataGridView_DefaultCellStyle1.SelectionForeColor = Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            WelroriaDataGridView_DefaultCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.ColumnHeadersDefaultCellStyle = WelroriaDataGridView_DefaultCellStyle1;
            this.metroProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            WelroriaDataGridView_DefaultCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            WelroriaDataGridView_DefaultCellStyle2.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            WelroriaDataGridView_DefaultCellStyle2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            WelroriaDataGridView_DefaultCellStyle2.ForeColor = System.Drawing.Color.Black;
            WelroriaDataGridView_DefaultCellStyle2.SelectionBackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            WelroriaDataGridView_DefaultCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            WelroriaDataGridView_DefaultCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroProductList.DefaultCellStyle = WelroriaDataGridView_DefaultCellStyle2;
            this.metroProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroProductList.EnableHeadersVisualStyles = false;
            this.metroProductList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroProductList.GridColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroProductList.Location = new System.Drawing.Point(0, 428);
            this.metroProductList.MultiSelect = false;
            this.metroProductList.Name = "metroProductList";
            this.metroProductList.ReadOnly = true;
            this.metroProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            WelroriaDataGridView_DefaultCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            WelroriaDataGridView_DefaultCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            WelroriaDataGridView_DefaultCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            WelroriaDataGridView_DefaultCellStyle3.ForeColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            WelroriaDataGridView_DefaultCellStyle3.SelectionBackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            WelroriaDataGridView_DefaultCellStyle3.SelectionForeColor = Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            WelroriaDataGridView_DefaultCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroProductList.RowHeadersDefaultCellStyle = WelroriaDataGridView_DefaultCellStyle3;
            this.metroProductList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroProductList.Size = new System.Drawing.Size(1024, 340);
            this.metroProductList.TabIndex = 13;
            this.metroProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.metroProductList_CellDoubleClick);
            // 
            // txtMaksimumCesit
            // 
            // 
            // txtMaksimumCesit.CustomButton
            // 
            this.txtMaksimumCesit.CustomButton.Image = null;
            this.txtMaksimumCesit.CustomButton.Location = new System.Drawing.Point(46, 2);
            this.txtMaksimumCesit.CustomButton.Name = "";
            this.txtMaksimumCesit.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMaksimumCesit.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txtMaksimumCesit.CustomButton.TabIndex = 1;
            this.txtMaksimumCesit.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txtMaksimumCesit.CustomButton.UseSelectable = true;
            this.txtMaksimumCesit.CustomButton.Visible = false;
            this.txtMaksimumCesit.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMaksimumCesit.Lines = new string[0];
            this.txtMaksimumCesit.Location = new System.Drawing.Point(125, 345);
            this.txtMaksimumCesit.MaxLength = 32767;
            this.txtMaksimumCesit.Name = "txtMaksimumCesit";
            this.txtMaksimumCesit.PasswordChar = '\0';
            this.txtMaksimumCesit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaksimumCesit.SelectedText = "";
            this.txtMaksimumCesit.SelectionLength = 0;
            this.txtMaksimumCesit.SelectionStart = 0;
            this.txtMaksimumCesit.ShortcutsEnabled = true;
            this.txtMaksimumCesit.Size = new System.Drawing.Size(74, 30);
            this.txtMaksimumCesit.TabIndex = 14;
            this.txtMaksimumCesit.UseSelectable = true;
            this.txtMaksimumCesit.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaksimumCesit.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AccessibleDescription = "NULL";
            this.metroLabel13.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel13.FontSizeW = 12F;
            this.metroLabel13.Location = new System.Drawing.Point(11, 341);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(108, 34);
            this.metroLabel13.TabIndex = 44;
            this.metroLabel13.Text = "Maksimum Çeşit : ";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel15
            // 
            this.metroLabel15.AccessibleDescription = "NULL";
            this.metroLabel15.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel15.FontSizeW = 12F;
            this.metroLabel15.Location = new System.Drawing.Point(201, 341);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(119, 34);
            this.metroLabel15.TabIndex = 44;
            this.metroLabel15.Text = "Maksimum Miktar : ";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaksimumMiktar
            // 
            // 
            // txtMaksimumMiktar.CustomButton
            // 
            this.txtMaksimumMiktar.CustomButton.Image = null;
            this.txtMaksimumMiktar.CustomButton.Location = new System.Drawing.Point(53, 2);
            this.txtMaksimumMiktar.CustomButton.Name = "";
            this.txtMaksimumMiktar.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMaksimumMiktar.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txtMaksimumMiktar.CustomButton.TabIndex = 1;
            this.txtMaksimumMiktar.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txtMaksimumMiktar.CustomButton.UseSelectable = true;
            this.txtMaksimumMiktar.CustomButton.Visible = false;
            this.txtMaksimumMiktar.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMaksimumMiktar.Lines = new string[0];
            this.txtMaksimumMiktar.Location = new System.Drawing.Point(310, 345);
            this.txtMaksimumMiktar.MaxLength = 32767;
            this.txtMaksimumMiktar.Name = "txtMaksimumMiktar";
            this.txtMaksimumMiktar.PasswordChar = '\0';
            this.txtMaksimumMiktar.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMaksimumMiktar.SelectedText = "";
            this.txtMaksimumMiktar.SelectionLength = 0;
            this.txtMaksimumMiktar.SelectionStart = 0;
            this.txtMaksimumMiktar.ShortcutsEnabled = true;
            this.txtMaksimumMiktar.Size = new System.Drawing.Size(81, 30);
            this.txtMaksimumMiktar.TabIndex = 15;
            this.txtMaksimumMiktar.UseSelectable = true;
            this.txtMaksimumMiktar.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMaksimumMiktar.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AccessibleDescription = "NULL";
            this.metroLabel16.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabel16.FontSizeW = 12F;
            this.metroLabel16.Location = new System.Drawing.Point(11, 375);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(108, 36);
            this.metroLabel16.TabIndex = 44;
            this.metroLabel16.Text = "Müşteri Ekranı Dizayn Adı : ";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.metroLabel16.WrapToLine = true;
            // 
            // txtMusteriEkraniDizaynAdi
            // 
            // 
            // txtMusteriEkraniDizaynAdi.CustomButton
            // 
            this.txtMusteriEkraniDizaynAdi.CustomButton.Image = null;
            this.txtMusteriEkraniDizaynAdi.CustomButton.Location = new System.Drawing.Point(238, 2);
            this.txtMusteriEkraniDizaynAdi.CustomButton.Name = "";
            this.txtMusteriEkraniDizaynAdi.CustomButton.Size = new System.Drawing.Size(25, 25);
            this.txtMusteriEkraniDizaynAdi.CustomButton.Style = MetroFramework.MetroColorStyle.Silver;
            this.txtMusteriEkraniDizaynAdi.CustomButton.TabIndex = 1;
            this.txtMusteriEkraniDizaynAdi.CustomButton.Theme = MetroFramework.MetroThemeStyle.Default;
            this.txtMusteriEkraniDizaynAdi.CustomButton.UseSelectable = true;
            this.txtMusteriEkraniDizaynAdi.CustomButton.Visible = false;
            this.txtMusteriEkraniDizaynAdi.FontSize = MetroFramework.MetroTextBoxSize.Small;
            this.txtMusteriEkraniDizaynAdi.Lines = new string[0];
            this.txtMusteriEkraniDizaynAdi.Location = new System.Drawing.Point(125, 381);
            this.txtMusteriEkraniDizaynAdi.MaxLength = 32767;
            this.txtMusteriEkraniDizaynAdi.Name = "txtMusteriEkraniDizaynAdi";
            this.txtMusteriEkraniDizaynAdi.PasswordChar = '\0';
            this.txtMusteriEkraniDizaynAdi.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMusteriEkraniDizaynAdi.SelectedText = "";
            this.txtMusteriEkraniDizaynAdi.SelectionLength = 0;
            this.txtMusteriEkraniDizaynAdi.SelectionStart = 0;
            this.txtMusteriEkraniDizaynAdi.ShortcutsEnabled = true;
            this.txtMusteriEkraniDizaynAdi.Size = new System.Drawing.Size(266, 30);
            this.txtMusteriEkraniDizaynAdi.TabIndex = 16;
            this.txtMusteriEkraniDizaynAdi.UseSelectable = true;
            this.txtMusteriEkraniDizaynAdi.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtMusteriEkraniDizaynAdi.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // TerminalUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.metroProductList);
            this.Controls.Add(this.panel1);
            this.Name = "TerminalUC";
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.TerminalUC_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.metroProductList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Items are cash-box names. metroKasaKaydet_Click turns the ticked names back into Ids.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedKasaBox;
        private MetroFramework.Controls.MetroButton metroKasaKaydet;
        /// <summary>
        /// The grid is bound to Terminaller. Its current row is what SelectedTerminal returns, and
        /// every save works on that row.
        /// </summary>
        private MetroFramework.Controls.MetroGrid metroProductList;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroTextBox metroEvrakSeri;
        private MetroFramework.Controls.MetroLabel metroLabel38;
        private MetroFramework.Controls.MetroButton metroTerminalAyarKaydet;
        private MetroFramework.Controls.MetroButton metroDizaynKopyala;
        private MetroFramework.Controls.MetroTextBox metroEArsivSeri;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox metroEFaturaSeri;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        /// <summary>
        /// This toggle is saved only when at least one of the e-Archive or e-Invoice series boxes
        /// is not empty.
        /// </summary>
        private MetroFramework.Controls.MetroToggle metroEFaturaAktif;
        private MetroFramework.Controls.MetroToggle metroOtomatikYazdir;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Items are printer Aciklama texts. The ticked ones are joined with '|' into
        /// AktifYazicilar.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkYazicilar;
        private MetroFramework.Controls.MetroButton metroYazicilar;
        private MetroFramework.Controls.MetroTextBox metroemustahsil;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        /// <summary>
        /// The combo shows PriceName and gives Id as SelectedValue. Index 0 can be the blank entry
        /// with Id 0.
        /// </summary>
        private MetroFramework.Controls.MetroComboBox cmFiyatTipi;
        private MetroFramework.Controls.MetroButton btnZraporuEvrakOlustur;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Items are branch names that are matched back to Subeler by Sube_Adi when saving.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedSubeler;
        private MetroFramework.Controls.MetroButton btnSubeKaydet;
        private MetroFramework.Controls.MetroTextBox txtTerminalAdi;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox txtSatisYolu;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroButton btnTemizle;
        private MetroFramework.Controls.MetroToggle btnOnayli;
        private MetroFramework.Controls.MetroToggle metroYonetici;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox txAdisyonSeriSira;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox txYazarkasaBaglantiYolu;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroTextBox txYazarkasaSeri;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        /// <summary>
        /// Maximum basket quantity. Text that is not a number, zero or a negative value is saved as
        /// null.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox txtMaksimumMiktar;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroTextBox txtMusteriEkraniDizaynAdi;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        /// <summary>
        /// Maximum number of distinct items in the basket, converted the same way as the quantity
        /// limit.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox txtMaksimumCesit;
        private MetroFramework.Controls.MetroLabel metroLabel13;
    }
}
