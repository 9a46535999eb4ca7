using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Reports.Dapper;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Modules.DocumentDetailModule;
using Welroria.Persistance.Data;
using Welroria.Business.Operation;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// The document browser of 046 (DocumentDetailView) as IDocumentDetailModule opens it: the
    /// list by dates, and the row commands with their effects on stock and cash.
    /// </summary>
    public class DocumentBrowserTests
    {
        [Fact]
        public void TheBrowserListsASaleAndDeletingItTakesBackItsStockAndCash()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("130").Evrak_Id;

            using (var view = Shown())
            {
                Select(view, id);
                var messages = Dialogs.Answer(() => CustomerTests.Call(view, "Screen_KeyDown", view, new KeyEventArgs(Keys.Delete)));
                Assert.Single(messages);
                Assert.DoesNotContain(id, Documents(view).Select(x => x.DocumentId));
            }
            Assert.Equal(0, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
            Assert.Equal(0, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id));
        }

        [Fact]
        public void LockingADocumentShowsItUnderTheLockedFilterAndTheCancelIsLeftToTheCloudService()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            int id = DocumentTests.SellForCash("140").Evrak_Id;
            int stock = Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id), cash = Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id);

            using (var view = Shown())
            {
                Select(view, id);
                Assert.Equal(new[] { "1 adet evrak kilitleme başarılı" }, Dialogs.Answer(() => CustomerTests.Call(view, "kİLİTLEToolStripMenuItem_Click", view, EventArgs.Empty)));
                // The locked-documents filter lists it; the unlocked one does not.
                CustomerTests.Call(view, "kİLİTLİEVRAKFİLTRELEToolStripMenuItem_Click", view, EventArgs.Empty);
                Assert.Contains(id, Documents(view).Select(x => x.DocumentId));
                CustomerTests.Call(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click", view, EventArgs.Empty);
                Assert.DoesNotContain(id, Documents(view).Select(x => x.DocumentId));
                CustomerTests.Call(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click", view, EventArgs.Empty);
                Select(view, id);

                Assert.Equal(new[] { Welroria.Localization.Properties.Resources.Message_IslemBasarili },
                    Dialogs.Answer(() => CustomerTests.Call(view, "kİLİTKALDIRToolStripMenuItem_Click", view, EventArgs.Empty)));
                Assert.False(Dao.Single<TBL_EVRAK>(x => x.Id == id).Kilitli);
                // Cancel goes through the cloud service; with no cloud key the document stays as it is.
                Dialogs.Answer(() => CustomerTests.Call(view, "toolIptal_Click", view, EventArgs.Empty));
            }
            Assert.Equal(stock, Dao.Count<TBL_URUN_HAREKET_OZET>(x => x.Evrak_Id == id));
            Assert.Equal(cash, Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.Evrak_Id == id));
            Assert.True(Dao.Single<TBL_EVRAK>(x => x.Id == id).Aktif);
        }

        /// <summary>The browser with no filter (today's documents), shown and listed.</summary>
        internal static DocumentDetailView Shown(QDocumentDetailProperty property = null)
        {
            var view = new DocumentDetailView(property);
            view.Show();
            Application.DoEvents();
            return view;
        }

        internal static List<DocumentDetail> Documents(DocumentDetailView view)
        {
            return ProductTests.Field<QDetailReport>(view, "Report").Documents;
        }

        internal static void Select(DocumentDetailView view, int id)
        {
            var grid = ProductTests.Field<DataGridView>(view, "metroDocumentDetail");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DocumentDetail)r.DataBoundItem).DocumentId == id);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.ClearSelection();
            row.Selected = true;
        }
    }
}
