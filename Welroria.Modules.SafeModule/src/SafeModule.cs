/*
 * Opens the safe list screen through an ISafeModule export, either for managing safes or, through
 * SelectSafe, as a picker that returns the highlighted row once F1 confirms it. The Safes form
 * loads safes from Dao when it is built and again after each successful add, edit, delete or
 * transfer. For each safe it computes a balance and a carried-over balance and binds the resulting
 * SafeView rows to the grid. Shortcut keys, tile clicks and context-menu clicks all end in
 * Safes_KeyDown: tiles and menu items carry their key name in Tag, and ProcessCmdKey forwards each
 * command key there. The grid's current row is the one selection source for edit, delete, the F4
 * and F13 actions and the returned pick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Business.Types;
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Business.Data;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Localization;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Business.Templates;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Services.Message;
using System.Drawing;
using Welroria.Business.Print;
using Welroria.Services.ControlService;
using Welroria.Services.AddonService;
using System.Data;
using System.Xml.Linq;


namespace Welroria.Modules.SafeModule
{
    [Export(typeof(ISafeModule))]
    public class SafeModule : ISafeModule
    {

        public void OpenModule()
        {
            Safes kasalar = new Safes(false);
            kasalar.ShowDialog();
        }

        public void OpenTransferModule(QTransferModule transferModule)
        {
            // The transfer form receives the caller's QTransferModule before it is shown. Its
            // dialog result is not examined here, unlike the F14 path in Safes, which reloads the
            // list on OK.
            var form = new SafeTransfer { TransferModule = transferModule };
            form.ShowDialog();
        }

        public SafeView SelectSafe()
        {
            // Passing true puts the list in selection mode, where F1 closes the dialog with OK
            // instead of opening the new-safe form.
            Safes kasalar = new Safes(true);
            if (kasalar.ShowDialog() != DialogResult.OK) { return null; }

            // Returns the grid's current row after the dialog is confirmed; null when it was
            // closed without confirming or the grid has no current row.
            return kasalar.SelectedSafe;
        }
    }

    public partial class Safes : MetroForm
    {
        /// <summary>
        /// Grid row to reselect after the next Refresh; only the F1 add path sets it, and Refresh
        /// clears it once used.
        /// </summary>
        int? CurrentRowIndex;
        List<SafeView> SafeList { get; set; }

        /// <summary>
        /// True when the form is opened as a picker; it changes only what F1 does.
        /// </summary>
        private bool safeSelected;

        /// <summary>
        /// Reads the bound SafeView of the grid's current row on every access, so it follows the
        /// cursor and is null when the grid has no current row.
        /// </summary>
        public SafeView SelectedSafe => (metroKasaListe.CurrentRow?.DataBoundItem as SafeView);


        public Safes(bool safeSelected)
        {
            InitializeComponent();
            // Calls the form's own parameterless Refresh declared below, which hides
            // Control.Refresh, so the grid is filled before the form is shown.
            this.Refresh();
            this.FormClosing += Safes_FormClosing;
            this.safeSelected = safeSelected;
            if (this.safeSelected)
            {
                metroButtonEkle.AccessibleName = "Ekran_Safes_Sec";
            }

            DisplayLanguageOptions.Try(this);
            // The context-menu item for F13 is visible only when the license check reports an
            // active license.
            var license = License.CheckLicense("TaksitModule");
            menuToolTaksitler.Visible = license.ActiveLicense;
        }
        /// <summary>
        /// Every command key is routed to the shortcut handler; function keys and Escape are reported
        /// as handled, while other keys keep their default handling in the grid and other controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            Safes_KeyDown(this, new KeyEventArgs(keyData));
            // Modifier flags sit in the high bits of Keys, so a combination such as Shift+F1 falls
            // outside the F1–F24 comparison and goes to the base handling.
            return keyData == Keys.Escape || (keyData >= Keys.F1 && keyData <= Keys.F24) || base.ProcessCmdKey(ref msg, keyData);
        }

        private void Safes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including Escape and the F1 confirmation in selection
            // mode.
            metroKasaListe.Save(this);
        }


        void Refresh()
        {
            SafeList = new List<SafeView>();
            Wait.Show();
            // The two dates bound today: its start and its end.
            var startDate = Translate.ToSQLDate(DateTime.Now, true);
            var endDate = Translate.ToSQLDate(DateTime.Now, false);
            var safes = Dao.Query<TBL_KASA>(Dao.AddToSube<TBL_KASA>(null), x => x.Sube, x => x.Para_Birimi).ToList();
            var terminalSafeIds = TERMINALLER.TerminalKasaId();
            // An empty terminal list means no restriction: every queried safe stays and the
            // warning label is hidden.
            if (terminalSafeIds.Count > 0)
            {
                safes = safes.Where(x => terminalSafeIds.Contains(x.Id)).ToList();
                lblTerminalKisitli.Visible = true;
            }
            else
            {
                lblTerminalKisitli.Visible = false;
            }

            foreach (var kasa in safes)
            {
                // With daily calculation on, only movements strictly between startDate and endDate
                // are loaded; otherwise every movement of the safe is loaded.
                var hareketLists = Dao.Query<TBL_CARI_HESAP_HAREKET>(x => Services.AppServices.ParametreService.CalculateCashBalanceDaily ? x.Kasa_Id == kasa.Id && x.Tarih > startDate && x.Tarih < endDate : x.Kasa_Id == kasa.Id);
                kasa.Kasa_Odemeler = hareketLists.ToList();


                string KasaCinsi = "";
                // A Kasa_Cinsi that matches none of the four payment types leaves the type text
                // empty.
                switch (kasa.Kasa_Cinsi)
                {
                    case (int)PaymentType.Nakit:
                        KasaCinsi = Resources.Nakit;
                        break;
                    case (int)PaymentType.Kredi:
                        KasaCinsi = Resources.Kredi;
                        break;
                    case (int)PaymentType.Cek:
                        KasaCinsi = Resources.Çek;
                        break;
                    case (int)PaymentType.Senet:
                        KasaCinsi = Resources.Senet;
                        break;
                }
                // Read while Kasa_Odemeler still holds every loaded movement; devredenBakiye is
                // read only after the narrowing below.
                var bakiye = kasa.Bakiye.ToTotal();


                // The bracketed test holds for any date not after endDate, which the first test
                // already ensures, so only movements before the start of endDate's calendar day
                // remain. With endDate late today, a movement at 10:00 today is dropped and one
                // from yesterday is kept.
                kasa.Kasa_Odemeler = kasa.Kasa_Odemeler.Where(x => x.Tarih < endDate.Date && ((x.Tarih > startDate) == false || (x.Tarih > endDate) == false)).ToList();
                var devredenBakiye = kasa.Bakiye.ToTotal();

                SafeList.Add(new SafeView()
                {
                    DevredenBakiye = devredenBakiye,
                    Id = kasa.Id,
                    KasaAdi = kasa.KasaAdi,
                    KasaCinsi = KasaCinsi,
                    Para_Birimi = kasa.Para_Birimi.ParaBirimAdi,
                    Sube = kasa.Sube.Sube_Adi,
                    Bakiye = bakiye,
                    Cikis = kasa.Cikis, 
                    Giris = kasa.Giris
                });
            }

            metroKasaListe.Binding(SafeList, this);
            // Restores the row captured by the F1 add path against the freshly bound rows.
            // CurrentRowIndex is cleared in finally, so each capture is restored once.
            if (CurrentRowIndex.HasValue)
            {
                metroKasaListe.Rows[CurrentRowIndex.Value].Selected = true;
                try
                {
                    // Making a cell current moves the grid's CurrentRow, which SelectedSafe reads;
                    // a failure here is ignored and the row stays only highlighted.
                    metroKasaListe.CurrentCell = metroKasaListe.Rows[CurrentRowIndex.Value].Cells[0];

                }
                catch (Exception exc)
                {
                }
                finally
                {
                    CurrentRowIndex = null;
                }

            }
            Wait.Close();

        }

        private void metroKasaListe_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Safes_KeyDown(object sender, KeyEventArgs e)
        {
            // In selection mode F1 confirms the current row, and SelectSafe then reads
            // SelectedSafe after the dialog returns OK.
            if (e.KeyData == Keys.F1)
            {
                if (safeSelected)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Captures the current position before the dialog so that Refresh can reselect
                    // it after the new safe is added.
                    CurrentRowIndex = metroKasaListe.CurrentRow?.Index;
                    var newSafe = new NewSafe();
                    if (newSafe.ShowDialog() == DialogResult.OK)
                    {
                        this.Refresh();
                    }
                }
            }

            if (e.KeyData == Keys.F2)
            {
                if (SelectedSafe == null) { return; }
                var newSafe = new NewSafe(SelectedSafe.KasaAdi);
                if (newSafe.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                }
            }

            if (e.KeyData == Keys.F3)
            {
                if (SelectedSafe == null) { return; }
                bool isSuccesfuly = false;
                Wait.Show();
                QResponse response = null;
                // If Delete throws, response stays null. The finally block still closes the wait
                // screen and shows the generic failure message before the exception propagates.
                try
                {
                    response = KASALAR.Delete(SelectedSafe.KasaAdi);
                    isSuccesfuly = response.Successful;
                }
                finally
                {
                    Wait.Close();

                    if (isSuccesfuly)
                    {
                        this.Refresh();

                    }
                    else
                    {
                        WelroriaMessage.Show(this, response?.ErrorMessage ?? Resources.Message_IslemBasarisiz);
                    }
                }
            }

            if (e.KeyData == Keys.F5)
            {
                if (AppServices.ExportModule == null) return;
                // Exports the rows as the grid currently holds them, under a name built from the
                // form name and the view type.
                var list = metroKasaListe.ToClass<SafeView>();
                AppServices.ExportModule.Export<SafeView>(list, $"{Name}-{nameof(SafeView)}", metroKasaListe.ViewColumnNames(), this.Text);
            }

            if (e.KeyData == Keys.F4)
            {
                if (AppServices.DocumentDetailModule == null) { return; }
                if (SelectedSafe == null) { return; }
                // Unlike F13, which takes SelectedSafe.Id directly, this looks the Id up by the
                // safe's name through KASALAR.
                int kasaId = KASALAR.GetId(SelectedSafe.KasaAdi);
                var properties = new QDocumentDetailProperty()
                {
                    SafeId = kasaId
                };
                AppServices.DocumentDetailModule.OpenModule(properties);

            }
            if (e.KeyData == Keys.F6)
            {
                // Opens the menu over the grid, at the F6 tile's x position and one tile height
                // above the grid's bottom edge.
                metroContextMenu.Show(metroKasaListe, new System.Drawing.Point(metroTile2.Location.X, metroKasaListe.Height - metroTile2.Height));
            }
            if (e.KeyData == Keys.F13)
            {
                if (AddonService.TaksitView == null) { return; }
                if (SelectedSafe == null) { return; }
                AddonService.TaksitView.OpenView(new QTaksitQuery() { SafeId = SelectedSafe.Id});
            }
            if (e.KeyData == Keys.F14)
            {
                var form = new SafeTransfer();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void metroButtonEkle_Click(object sender, EventArgs e)
        {
            KeyEventArgs keyEventArgs = null;
            if (sender is Button)
            {
                // Each tile and menu item stores its shortcut name in Tag, so a Tag of F3 becomes
                // Keys.F3 and runs the delete branch just as pressing F3 does.
                keyEventArgs = new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(((Button)sender).Tag.ToString()));
            }
            if (sender is ToolStripMenuItem)
            {
                keyEventArgs = new KeyEventArgs((Keys)new KeysConverter().ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));
            }
            Safes_KeyDown(this, keyEventArgs);
        }
    }
 }
