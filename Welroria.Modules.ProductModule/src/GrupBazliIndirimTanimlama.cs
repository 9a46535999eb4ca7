/*
 * Loads a grid of discount rates per group and price list through CARI_FIYAT_TIPLERI and binds it
 * with GridViewTemplate, then lets the user save, update everything, import or export the rows.
 * All five bottom tiles are wired to one click handler, which turns each tile's Tag into a Keys
 * value and passes it to the same KeyDown handler that the form and grid use. F1 reloads, F2
 * saves, F3 saves with TumunuGuncelle set, F4 opens the AL/VER import-export menu and Escape
 * closes. The query object given to the constructor is kept for the form's lifetime and read by
 * both the load and the save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Templates;
using Welroria.Domain.Model;
using Welroria.Localization;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Modules.ProductModule
{
    public partial class GrupBazliIndirimTanimlama : MetroFramework.Forms.MetroForm
    {
        #region Global Değişkenler


        /// <summary>
        /// Source for the most recent load, kept so that the next RefreshData can cancel it before
        /// starting another.
        /// </summary>
        CancellationTokenSource ts;
        /// <summary>
        /// Query shared by loading and saving; F3 switches its TumunuGuncelle flag on and off again
        /// around a save.
        /// </summary>
        private Welroria.Domain.Model.QGetirGrupveFiyatListesiBazliIskontoOran GetirGrupveFiyatListesiBazliIskontoOran;
        #endregion

        #region Properties
        Task task { get; set; }

        #endregion

        #region Constructor
        public GrupBazliIndirimTanimlama(Welroria.Domain.Model.QGetirGrupveFiyatListesiBazliIskontoOran getirGrupveFiyatListesiBazliIskontoOran)
        {
            InitializeComponent();
            // A null argument is replaced with a default query, so the field is never null after
            // construction.
            if (getirGrupveFiyatListesiBazliIskontoOran == null)
            {
                getirGrupveFiyatListesiBazliIskontoOran = new Domain.Model.QGetirGrupveFiyatListesiBazliIskontoOran();
            }
            GetirGrupveFiyatListesiBazliIskontoOran = getirGrupveFiyatListesiBazliIskontoOran;

            // A Fiyat_Turu of 1 only swaps the window title to a resource string; the load and
            // save still receive the same query.
            if (getirGrupveFiyatListesiBazliIskontoOran.Fiyat_Turu == 1)
            {
                Text = Welroria.Localization.Properties.Resources.Ekran_GrubaBazliKarOraniTanimlama_Baslik;
            }

            // Loading starts as soon as the controls exist, so the grid fills while the form
            // opens.
            RefreshData();
        }
        #endregion

        #region Methodlar
        private void RefreshData()
        {
            Welroria.Services.Message.Wait.Show();

            Domain.Model.RGrupFiyatListesiBazliIskonto returnValue = new RGrupFiyatListesiBazliIskonto();
            returnValue.Rapor = new DataTable();

            // An empty table is bound first so the grid shows no stale rows while the new data
            // loads.
            GridViewTemplate.Binding(metroReportsList, returnValue.Rapor, this);

            // Cancelling only stops a load that has not yet begun, because the token is passed to
            // StartNew and not checked inside the call.
            if (ts != null)
                ts.Cancel();

            ts = new CancellationTokenSource();

            CancellationToken ct = ts.Token;

            task = Task.Factory.StartNew(() =>
            {
                // Runs on a worker thread and replaces returnValue, which the continuation reads
                // after the task ends.
                returnValue = CARI_FIYAT_TIPLERI.GetirGrupveFiyatListesiBazliIskontoOran(GetirGrupveFiyatListesiBazliIskontoOran);
            }, ct).ContinueWith(a =>
            {
                // The continuation runs on the UI thread (FromCurrentSynchronizationContext), so
                // grid and message calls are allowed here. A fault shows the exception's base
                // message; a failed result shows its ErrorMessage.
                if (a.IsFaulted || !returnValue.Successful)
                {
                    Welroria.Services.Message.Wait.Close();
                    WelroriaMessage.Show(this, a.IsFaulted ? a.Exception.GetBaseException().Message : returnValue.ErrorMessage);
                    return;
                }

                GridViewTemplate.Binding(metroReportsList, returnValue.Rapor, this);

                // Starts at 1 so that column 0, the row key matched by SatirBul, keeps its default
                // format. Every other column shows whole numbers with group separators ("N0", so
                // 1234.6 appears as 1,235) and is right-aligned.
                for (int i = 1; i < metroReportsList.Columns.Count; i++)
                {
                    metroReportsList.Columns[i].DefaultCellStyle.Format = "N0";
                    metroReportsList.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                Welroria.Services.Message.Wait.Close();
            }, TaskScheduler.FromCurrentSynchronizationContext());

        }
        #endregion

        #region Eventlar

        private void metroTile2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void GrupBazliIndirimTanimlama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                RefreshData();
            }

            if (e.KeyData == Keys.F2)
            {
                Welroria.Services.Message.Wait.Show();
                // Saves the table behind the grid's BindingSource, so edits made in the cells or
                // by an import go into the request. This call is synchronous and blocks the UI
                // until it returns.
                DataTable Tablo = (DataTable)((BindingSource)metroReportsList.DataSource).DataSource;
                
                Domain.Model.RGrupFiyatListesiBazliIskontoKaydet result = CARI_FIYAT_TIPLERI.GrupFiyatListesiBazliIskontoKaydet(new Domain.Model.QGrupFiyatListesiBazliIskontoKaydet()
                {
                    TumunuGuncelle = GetirGrupveFiyatListesiBazliIskontoOran.TumunuGuncelle,
                    Fiyat_Turu = GetirGrupveFiyatListesiBazliIskontoOran.Fiyat_Turu,
                    Tablo = Tablo
                });

                if (!result.Successful)
                {
                    WelroriaMessage.Show(this, result.ErrorMessage);
                }
                else
                {
                    WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarili);
                }
                Welroria.Services.Message.Wait.Close();

            }


            // Reuses the F2 path with TumunuGuncelle true, then turns the flag off so that later
            // F2 saves stay normal.
            if (e.KeyData == Keys.F3)
            {
                GetirGrupveFiyatListesiBazliIskontoOran.TumunuGuncelle = true;
                this.GrupBazliIndirimTanimlama_KeyDown(this, new KeyEventArgs(Keys.F2));
                GetirGrupveFiyatListesiBazliIskontoOran.TumunuGuncelle = false;
            }

            if (e.KeyData == Keys.F4)
            {
                if (AddonService.ExportModule != null)
                {
                    MetroFramework.Controls.MetroTile _btn = metroExcel;
                    // The menu's x position matches the export tile's x. Its y is the menu height
                    // minus the tile height, both in flowLayoutPanel1 coordinates.
                    System.Drawing.Point p = new System.Drawing.Point(_btn.Location.X, contextAlVer.Height - _btn.Height);
                    contextAlVer.Show(flowLayoutPanel1, p);
                }
                else
                {
                    WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Forwards a click as a key press. A Tag of "F1" becomes Keys.F1 and "Escape" becomes
        /// Keys.Escape through KeysConverter, so each tile does exactly what its key does.
        /// </summary>
        private void btnListele_Click(object sender, EventArgs e)
        {
            string TagName;

            if (sender is Button)
                TagName = ((Button)sender).Tag.ToString();
            else
                TagName = ((ToolStripMenuItem)sender).Tag.ToString();



            KeysConverter converter = new KeysConverter();
            KeyEventArgs keyArgs = null;

            if (sender is Button)
                keyArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((Button)sender).Tag.ToString()));
            if (sender is ToolStripMenuItem)
                keyArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((ToolStripMenuItem)sender).Tag.ToString()));

            GrupBazliIndirimTanimlama_KeyDown(this, keyArgs);
        }


        /// <summary>
        /// Linear search of column 0 that returns the first row whose text equals the name after
        /// both sides go through Translate.ToEnglish. It returns -1 when no row matches.
        /// </summary>
        private int SatirBul(string ad)
        {
            for (int i = 0; i < metroReportsList.Rows.Count; i++)
            {
                if (Welroria.Business.Convert.Translate.ToEnglish(metroReportsList.Rows[i].Cells[0].Value.ToString()) == Welroria.Business.Convert.Translate.ToEnglish(ad))
                {
                   return i;
                }
            }
            return -1;
        }

        private void rEÇETELİÜRÜNLİSTESİToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ExportModule != null)
            {
                QImportResult result = AddonService.ExportModule.Import();
                if (result.Successful)
                {
                    DataTable dtToImport = result.Temp;
                    // Gets the grid's bound table only to learn its column names; the values
                    // themselves are written through the grid cells.
                    DataTable dtExisting = (DataTable)((BindingSource)metroReportsList.DataSource).DataSource;

                    System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                    for (int i = 0; i < dtExisting.Columns.Count; i++)
                    {
                        list.Add(dtExisting.Columns[i].ColumnName);
                    }
                    // Removes the first (key) column so that an import can never overwrite the row
                    // identifiers.
                    list.RemoveAt(0);

                    for (int i = 0; i < dtToImport.Columns.Count; i++)
                    {
                        {
                            string cName = dtToImport.Columns[i].ColumnName;
                            // Only imported columns whose names match a grid column are copied;
                            // all others are ignored.
                            if (list.Contains(cName))
                            {
                                {
                                    for (int j = 0; j < dtToImport.Rows.Count; j++)
                                    {
                                        int colInex = dtExisting.Columns.IndexOf(cName);
                                        // Each imported row is matched to a grid row by its first
                                        // value. For example, an imported row starting with the
                                        // group name is written into the grid row whose column 0
                                        // holds that name, and rows without a match are skipped.
                                        int rowIndex = SatirBul(dtToImport.Rows[j].ItemArray[0].ToString());
                                        if (rowIndex != -1)
                                            metroReportsList.Rows[rowIndex].Cells[colInex].Value = dtToImport.Rows[j].ItemArray[i];
                                    }
                                }
                            }
                        }
                    }


                }
                else
                {
                    WelroriaMessage.Show(this, result.ErrMessage);
                }
            }
            else
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.Message_ModuleWait);
            }
        }

        private void rEÇETEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AddonService.ExportModule != null)
            {
                DataTable dtResult = (DataTable)((BindingSource)metroReportsList.DataSource).DataSource;
                // Passes the currently bound table, including any unsaved edits, to the export
                // module.
                AddonService.ExportModule.Export(dtResult, "", new string[] { "" });
            }
            else
            {
                WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_ModuleNotInstalled);
            }
        }
        #endregion
    }
}
