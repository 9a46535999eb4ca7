/*
 * Shows a grid of stores for the user to pick from: either every store or, when ProductCode is
 * set, each store with its stock of that product plus a closing total row. Tile clicks, grid
 * double-clicks and key presses are all routed as KeyEventArgs through metroStoreList_KeyDown,
 * which holds every action: add, edit, delete, choose a source store, open movements and confirm.
 * Binding reads from DEPOLAR and drops the store whose Id equals SourceStoreId, so choosing a
 * source (F4) and refreshing removes that store from the choices. The caller reads DepoAd, DepoId,
 * SourceStore and SourceStoreId after the dialog closes with OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.ControlService;
using Welroria.Services.Message; 

namespace Welroria.Modules.StoreModule
{
    public partial class StoreForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// When null the grid lists all stores; when set it lists each store's stock of this
        /// product.
        /// </summary>
        public string ProductCode;

        /// <summary>
        /// Store chosen as the transfer source; while SourceStoreId is greater than zero, every
        /// Binding leaves that store out of the list.
        /// </summary>
        public string SourceStore { get; set; }
        public int SourceStoreId { get; set; }

        public StoreForm()
        {
            InitializeComponent();
            DisplayLanguageOptions.Try(this);
        }
        
        /// <summary>
        /// Return confirms and closes the form right here and reports the key as handled; any other
        /// key is passed to metroStoreList_KeyDown first and then still goes through the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return )
            {
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            else
            {
                metroStoreList_KeyDown(this, new KeyEventArgs(keyData));
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Name from the current grid row, whichever of the two row types is bound; an empty string
        /// when no row is current.
        /// </summary>
        public string DepoAd
        {
            get
            {
                if (SelectedStore != null)
                    return SelectedStore.DepoAdi;

                else if (SelectedProductStore != null)
                    return SelectedProductStore.DepoAdi;
                return "";
             }
         }
        
        /// <summary>
        /// Id from the current row, read the same way as DepoAd; 0 when nothing is selected.
        /// </summary>
        public int DepoId
        {
            get
            {
                if (SelectedStore != null)
                    return SelectedStore.Id;

                else if (SelectedProductStore != null)
                    return SelectedProductStore.Id;

                return 0;
            }
        }
        
        /// <summary>
        /// Each property casts the current row's bound item and is null when no row is current or
        /// the item is not of that type.
        /// </summary>
        public ViewDepo SelectedStore { get { return metroStoreList.CurrentRow?.DataBoundItem as ViewDepo; } }
        public ViewProductDepo SelectedProductStore { get { return metroStoreList.CurrentRow?.DataBoundItem as ViewProductDepo; } }
           
        /// <summary>
        /// Two paths keyed on ProductCode; on a failed read each shows the error message and leaves
        /// the grid unchanged, and on success each returns right after binding.
        /// </summary>
        private void Binding()
        {
            if (ProductCode == null)
            {
                var activeLicense = DEPOLAR.All();
                if (activeLicense.Successful)
                {
                    if (SourceStoreId > 0)
                    {
                        // Filtering happens before binding, so a chosen source store cannot also
                        // be picked as the target.
                        activeLicense.Source = activeLicense.Source.Where(r => r.Id != SourceStoreId).ToList();
                    }
                    GridViewTemplate.Binding(metroStoreList, activeLicense.Source, this);
                    return;
                }
                WelroriaMessage.Show(this, activeLicense.ErrorMessage);
            }
            else
            {
                // The Contains check keeps the suffix from being appended again on each refresh.
                if (!Name.Contains("UrunStokDetayli")) Name += "UrunStokDetayli";
                var activeLicense = DEPOLAR.AllProductStore(ProductCode);
                if (activeLicense.Successful)
                {
                    if (SourceStoreId > 0)
                    {
                        activeLicense.Source = activeLicense.Source.Where(r => r.Id != SourceStoreId).ToList();
                    }

                    // The total row is built from the already filtered list, so the source store's
                    // stock is not counted; for example, stocks of 5 and 7 give a TOPLAM row with
                    // Stok 12.
                    activeLicense.Source.Add(new ViewProductDepo() { DepoAdi = "TOPLAM", Stok = activeLicense.Source.Sum(x => x.Stok) });
                  
                    GridViewTemplate.Binding(metroStoreList, activeLicense.Source, this);
                    return;
                }
                WelroriaMessage.Show(this, activeLicense.ErrorMessage);
            }
        }
        
        /// <summary>
        /// Shows the wait indicator around a reload; each action that changes the store list calls
        /// this.
        /// </summary>
        private void Refresh()
        {
            Wait.Show();
            Binding();
            Wait.Close();
        }

        /// <summary>
        /// Closes at once when the module has no active license; otherwise it loads the list,
        /// adapts the tiles for smart devices and may set the source store to the user's own store.
        /// </summary>
        private void StoreForm_Load(object sender, EventArgs e)
        {
            var activeLicense = License.CheckLicense("DepoModule");
            if (!activeLicense.ActiveLicense)
            {
                WelroriaMessage.Show(this, Resources.ErrorMessage_LicenseError);
                Close();
            }
            else
            {
                Refresh();

                // On smart devices each tile in the bottom panel is narrowed to 80 pixels and the
                // add, edit and delete tiles are hidden, though F1 to F3 still reach the key
                // handler through ProcessCmdKey.
                if (AppServices.SmartDeviceEnabled)
                {
                    foreach (var control in flowLayoutPanel1.Controls)
                    {
                        ((Control) control).Width = 80;
                    }

                    metroEditButton.Visible = false;
                    metroDeleteButton.Visible = false;
                    metroNewButton.Visible = false;
                }

                // With this parameter on and without delete permission on return management, the
                // user's own store becomes the source. This runs after Refresh, so the list shown
                // is not yet filtered by it.
                if (AppServices.ParametreService.KaynakDepoKullaniciDeposuKullan)// Eğer parametre açık ise
                {
                    if (PermissionService.IadeYonetim.Value.Sil == false)
                    {

                        SourceStore = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                        SourceStoreId = AppServices.CurrentLoggedInUser.Depo_Id;
                    }
                }
                
            }

            // Focus is set even after a failed license check, when Close has already been called.
            ActiveControl = metroStoreList;
            metroStoreList.Focus();
        }

        /// <summary>
        /// Each block compares the whole KeyData, so a combination such as Shift+F1 matches none of
        /// them.
        /// </summary>
        private void metroStoreList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                var form = new StoreEdit();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Refresh();
                }
            }

            if (e.KeyData == Keys.F2)
            {
                // F2 edits only rows bound as ViewDepo; product stock rows are ignored.
                if (metroStoreList.CurrentRow?.DataBoundItem == null) return;
                var selectedStore = metroStoreList.CurrentRow.DataBoundItem as ViewDepo;
                if (selectedStore != null)
                {
                    var form = new StoreEdit(selectedStore.DepoAdi);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        Refresh();
                    }
                }
            }

            if (e.KeyData == Keys.F3)
            {
                if (SelectedStore == null) return;
                // A default response lets the finally block check Successful even if Delete
                // throws; the exception still propagates after the wait indicator closes.
                var deletedStore = new StoreAddResponse();
                Wait.Show();
                try
                {
                    deletedStore = DEPOLAR.Delete(SelectedStore.DepoAdi);
                }
                finally
                {
                    Wait.Close();
                    if (deletedStore.Successful)
                        Refresh();
                    else WelroriaMessage.Show(this, deletedStore.ErrorMessage);
                }
            }

            // F4 picks the source store: the user's own store when the parameter is on and delete
            // permission on return management is absent, otherwise the selected row. The transfer
            // tile is then disabled and the list reloads without that store.
            if (e.KeyData == Keys.F4)
            {
                if (AppServices.ParametreService.KaynakDepoKullaniciDeposuKullan)// Eğer parametre açık ise
                {
                    if (PermissionService.IadeYonetim.Value.Sil == false)
                    {
                        SourceStore = AppServices.CurrentLoggedInUser.Depo.DepoAd;
                        SourceStoreId = AppServices.CurrentLoggedInUser.Depo_Id;
                    }
                    else
                    {
                        SourceStore = DepoAd;
                        SourceStoreId = DepoId;
                    }
                }
                else
                {
                    SourceStore = DepoAd;
                    SourceStoreId = DepoId;
                }
                ControlChange.ChangeControlEnable(metroTileTransferBaslat, false);
                Refresh();
            }
            if (e.KeyData == Keys.F5)
            {
                if (AddonService.DocumentDetailModule != null)
                {
                    // The store Id is looked up by name through DEPOLAR.ReadId rather than taken
                    // from the row, and ProductCode is passed along unchanged.
                    var store = -1;
                    if (ProductCode == null)
                    {
                        if (SelectedStore == null) return;
                        store = DEPOLAR.ReadId(SelectedStore.DepoAdi);
                    }
                    else
                    {
                        store = DEPOLAR.ReadId(SelectedProductStore.DepoAdi);
                    }
                    
                    AddonService.DocumentDetailModule.OpenModule(new Domain.Model.QDocumentDetailProperty
                    {
                        StoreId = store,
                        ProductCode = ProductCode
                    });
                }
            }

            // F13 is the confirm action used by the Select tile, a double-click and Return.
            if (e.KeyData == Keys.F13)
            {
                DialogResult = DialogResult.OK;
                Close() ;
            }

            if (e.KeyData == Keys.Escape)
            {
                Close(); 
            }

            // Return arriving here is re-sent as F13 with the same sender.
            if (e.KeyData == Keys.Return)
            {
                metroStoreList_KeyDown(sender, new KeyEventArgs(Keys.F13));
            }
        }

        /// <summary>
        /// Shared by the add, edit, delete and movements tiles: each tile's Tag holds a key name
        /// such as "F3", which KeysConverter parses into Keys.F3 and passes on as a key press.
        /// </summary>
        private void metroNewButton_Click(object sender, EventArgs e)
        {
            var converter = new KeysConverter();
            var args = new KeyEventArgs((Keys)converter.ConvertFromString(((MetroFramework.Controls.MetroTile)sender).Tag.ToString()));
            metroStoreList_KeyDown(this, args);
        }

        /// <summary>
        /// Double-clicking a cell confirms the current row.
        /// </summary>
        private void metroStoreList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            metroStoreList_KeyDown(this, new KeyEventArgs(Keys.F13));
        }

        private void metroTileTransferBaslat_Click(object sender, EventArgs e)
        {
            metroStoreList_KeyDown(sender, new KeyEventArgs(Keys.F4));
        }

        private void metroSelect_Click(object sender, EventArgs e)
        {
            metroStoreList_KeyDown(sender, new KeyEventArgs(Keys.F13));
        }
    }
}
