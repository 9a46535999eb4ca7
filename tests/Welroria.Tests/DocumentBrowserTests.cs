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
                // The locked-documents filter lists it; the unlocked one does not. (The list is read
                // without painting: Mono's grid can resize its scroll bars in turn without end.)
                Filter(view, "kİLİTLİEVRAKFİLTRELEToolStripMenuItem_Click");
                Assert.Contains(id, Documents(view).Select(x => x.DocumentId));
                Filter(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click");
                Assert.DoesNotContain(id, Documents(view).Select(x => x.DocumentId));
                Filter(view, "kİLİTSİZEVRAKFİLTRELEToolStripMenuItem_Click");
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

        [Fact]
        public void ASafesStatementListsItsTransferAndACustomerIsChangedWithItsBalance()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            foreach (var name in new[] { "Kasa S1", "Kasa S2" })
                Assert.True(Welroria.Business.Data.KASALAR.Refresh(null, name, 0, 1, true, true, null, null, null).Successful);
            var transfer = Welroria.Business.Data.KASALAR.CreatePay(new Welroria.Business.Data.QPay { SourceSafe = "Kasa S1", TargetSafe = "Kasa S2", Total = 40, Rate = 1, Invoice = new Welroria.Domain.Model.Model.Invoice.QInvoice { InvoiceDate = DateTime.Now } });
            Assert.True(transfer.Successful, transfer.ErrorMessage);
            // The statement (F4 on the safes list) is the browser for the safe.
            using (var view = Shown(new QDocumentDetailProperty { SafeId = Welroria.Business.Data.KASALAR.GetId("Kasa S2") }))
                Assert.Equal(new[] { transfer.DocumentId }, Documents(view).Select(x => x.DocumentId));

            foreach (var c in new[] { "DEG1", "DEG2", "DEG3" })
                Assert.True(Welroria.Business.Data.CARILER.AddOrUpdate(new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { CariKod = c, Unvan = "Değişecek " + c, Barkod = c }, null).Successful);
            int id = Welroria.Business.Data.CARILER.VirmanKaydiOlustur(new Welroria.Business.Data.QVirmanBilgi { KCariKod = "DEG1", HCariKod = "DEG2", Tutar = 70 }).Evrak_Id;
            using (var view = Shown(new QDocumentDetailProperty { CustomerCode = "DEG1" }))
            {
                Select(view, id);
                // The customer list picks DEG3; the question that names both customers is confirmed.
                var picked = Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(x => x.CariKod == "DEG3");
                var messages = Pick(() => CustomerTests.Call(view, "cARİDEĞİŞTİRToolStripMenuItem_Click", view, EventArgs.Empty), f =>
                {
                    if (f is Welroria.Modules.CustomerModule.CustomerSearch1 list)
                        list._selectedCustomer = new Welroria.Infrastructure.Data.Model.Cari.VIEW_CARI { Id = picked.Id, CariKod = picked.CariKod, Unvan = picked.Unvan };
                });
                Assert.Equal(Welroria.Localization.Properties.Resources.Message_IslemBasarili, messages.Last());
            }
            Assert.Equal(0, Welroria.Business.Data.CARILER.CustomerBalance("DEG1"), 2);
            Assert.Equal(-70, Welroria.Business.Data.CARILER.CustomerBalance("DEG3"), 2);
        }

        /// <summary>The browser with no filter (today's documents), shown and listed.</summary>
        internal static DocumentDetailView Shown(QDocumentDetailProperty property = null)
        {
            var view = new DocumentDetailView(property);
            // Mono's grid can show and hide its scroll bars in turn without end when painted at
            // some sizes (under Xvfb's small screen): the list is read here, not scrolled.
            ProductTests.Field<DataGridView>(view, "metroDocumentDetail").ScrollBars = ScrollBars.None;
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

        /// <summary>
        /// As Dialogs.Answer, with a chance to fill each modal form (a pick list's choice) before
        /// it is confirmed.
        /// </summary>
        internal static List<string> Pick(Action action, Action<Form> fill)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var texts = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !seen.Contains(f) && f.Modal).ToList())
                    {
                        seen.Add(f);
                        var text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        fill(f);
                        f.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static void Filter(DocumentDetailView view, string handler)
        {
            typeof(DocumentDetailView).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { view, EventArgs.Empty });
        }
    }
}
