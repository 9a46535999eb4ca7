/*
 * Tests that drive the database tools page and a parameter page the way a user would, then check
 * the database through Dao and AppServices. The page's private button fields and click handlers
 * are reached by reflection. ClickWithFolder runs a handler while a timer answers each modal form
 * the handler opens. The restore test takes a backup, deletes and renames rows, restores, and
 * checks that every change is undone with ids kept. A second test blocks one table's file so the
 * backup cannot write it. A third types a parameter and reads it back three ways.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welroria.Business.Operation;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Modules.SettingsModule.UC.Parameters;
using Welroria.Persistance.Data;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Jobs of the program settings (085): a parameter page saving each value at once through
    /// ParametreService, and the database tools' backup and restore through 034 (text files).
    /// </summary>
    public class BackupTests
    {
        /// <summary>
        /// Runs the click handler of a button of the database tools page: its folder dialog is
        /// answered with folder and its message box with OK. Returns the message shown.
        /// </summary>
        static string ClickWithFolder(DatabaseTool page, string handler, string button, string folder)
        {
            // Stays null when no message box is seen; when several boxes appear, the text of the
            // last one read is returned.
            string message = null;
            // A Windows Forms timer ticks from the message loop, and a modal dialog runs its own
            // loop, so the ticks reach the dialogs while Invoke below is blocked in the handler's
            // ShowDialog calls.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The visible modal forms are copied to a list before any of them is answered,
                    // so the collection is not read while forms close.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // A form is recognised by its private fields: "owner" holding a
                        // FolderBrowserDialog marks the folder dialog, and "msgbox_text" marks a
                        // message box. Any other modal form is skipped by the continue below and
                        // left open.
                        var owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (owner != null && owner.GetValue(f) is FolderBrowserDialog)
                            ((FolderBrowserDialog)owner.GetValue(f)).SelectedPath = folder;
                        else if (text != null)
                            message = (string)text.GetValue(f);
                        else
                            continue;
                        // Setting OK ends the form's modal loop, so the handler's dialog call
                        // returns OK.
                        f.DialogResult = DialogResult.OK;
                    }
                };
                // Started before the handler runs, so that dialogs the handler opens are answered
                // while it waits on them.
                timer.Start();
                // The two theory cases pass different button fields to the same handler, and the
                // button control is passed as the sender. A name that is not a private instance
                // field makes GetValue fail on null.
                var sender = page.GetType().GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new[] { sender, EventArgs.Empty });
            }
            // The timer is disposed when the using block ends, so no tick can touch a form after
            // this returns.
            return message;
        }

        /// <summary>
        /// Runs once for each pair of backup and restore buttons the page carries.
        /// </summary>
        [Theory]
        [InlineData("metroYedekAl", "metroRestore")]
        [InlineData("metroButtınYedekAl", "metroButtonYedekGeriYukle")]
        public void BackupFromTheDatabaseToolsPageIsRestoredWithTheRowsAsTheyWereWhenItWasTaken(string backupButton, string restoreButton)
        {
            // Relative paths then resolve against the test output folder instead of the runner's
            // working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // Hosting the page in a shown form gives its controls handles, so its dialogs can
            // open.
            var form = new Form();
            var page = new DatabaseTool();
            form.Controls.Add(page);
            form.Show();
            // Any folder left by an earlier run is deleted, so files in it cannot satisfy the file
            // check after the backup.
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_yedek");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            // The value holds a dotless ı, a decimal comma, an apostrophe and a backslash, and it
            // must come back unchanged through the backup's text files.
            AppServices.ParametreService.ParametreKaydet("YedekTesti", @"alındı 12,5 Ali'nin C:\Yedek");
            var product = Dao.Single<TBL_URUN>(x => x.StokKod == "100");
            string name = product.UrunAdi;
            // Non-default values are committed before the backup, so the restore must carry them
            // back and not defaults.
            product.Recete_Katsayi = 0.5;
            product.Promosyon_Aktif = true;
            AppServices.Workspace.Refresh(product);
            Assert.True(AppServices.Workspace.CommitChanges());
            // The product count before the backup, compared after the restore to catch lost or
            // duplicated rows.
            int products = Dao.Count<TBL_URUN>(x => x.Id > 0);

            Assert.Equal(Resources.Message_IslemBasarili, ClickWithFolder(page, "metroYedekAl_Click", backupButton, folder));
            // The backup writes a separate file for the products table, whose name ends in
            // "-TBL_URUN.dordarendb".
            Assert.Contains(Directory.GetFiles(folder), x => x.EndsWith("-TBL_URUN.dordarendb"));

            // After the backup a parameter row is deleted and a product renamed.
            var parameter = Dao.Single<TBL_PARAMETRE>(x => x.Name == "YedekTesti");
            // The id of this deleted row is checked after the restore: the row must return with
            // the same id.
            AppServices.Workspace.Delete(parameter);
            var renamed = Dao.Single<TBL_URUN>(x => x.Id == product.Id);
            renamed.UrunAdi = "Yedekten sonra";
            AppServices.Workspace.Refresh(renamed);
            Assert.True(AppServices.Workspace.CommitChanges());

            // The restore reads from the folder the dialog is answered with, which is the backup
            // folder.
            Assert.Equal(Resources.Message_IslemBasarili, ClickWithFolder(page, "metroRestore_Click", restoreButton, folder));
            form.Dispose();

            // Single fails if the restore left the row missing or doubled.
            var back = Dao.Query<TBL_PARAMETRE>(x => x.Name == "YedekTesti").Single();
            Assert.Equal(parameter.Id, back.Id);
            Assert.Equal(@"alındı 12,5 Ali'nin C:\Yedek", back.Value);
            var restored = Dao.Query<TBL_URUN>(x => x.Id == product.Id).Single();
            // The three values are compared as one array, so a failure shows all of them together.
            Assert.Equal(new object[] { name, 0.5, true }, new object[] { restored.UrunAdi, restored.Recete_Katsayi, restored.Promosyon_Aktif });
            Assert.Equal(products, Dao.Count<TBL_URUN>(x => x.Id > 0));
            // Reached only when every assertion above passed.
            Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("metroYedekAl")]
        [InlineData("metroButtınYedekAl")]
        public void BackupThatCannotWriteATablesFileIsNotReportedAsDone(string backupButton)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // A folder separate from the restore test's folder, so the two tests do not share
            // files.
            string folder = Path.Combine(Path.GetTempPath(), TestDatabase.Name + "_yedek_dolu");
            // A folder stands where the products' file is to be written.
            Directory.CreateDirectory(Path.Combine(folder, "15-TBL_URUN.dordarendb"));
            // The using block disposes the form even when the assertion fails.
            using (var form = new Form())
            {
                var page = new DatabaseTool();
                form.Controls.Add(page);
                form.Show();
                // Passes on an error message or on no message at all (null). Only the success
                // message fails it.
                Assert.NotEqual(Resources.Message_IslemBasarili, ClickWithFolder(page, "metroYedekAl_Click", backupButton, folder));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ValueTypedOnTheDiscountParameterPageIsSavedAndReadBackByANewParameterService()
        {
            TestDatabase.Enable();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            // Restored in finally, so the shared service keeps its value for other tests.
            double before = AppServices.ParametreService.MaksimumIskontoOran;
            try
            {
                // The page is disposed before the checks, so the checks show the value was stored
                // as it was set and not when the page closed.
                using (var page = new IskontoParametre())
                {
                    // The box is looked up by its parameter name among the controls of the page's
                    // first child. Single fails if there are none or several.
                    var box = page.Controls[0].Controls.OfType<TextParameters>().Single(x => x.APropertyParameterName == "MaksimumIskontoOran");
                    box.Value = "12";
                }

                // The row is stored against the first office's id.
                Assert.Equal("12", Dao.Query<TBL_PARAMETRE>(x => x.Name == "MaksimumIskontoOran" && x.Sube_Id == LocalSettings.FirstOfficeId).Single().Value);
                // A new ParametreService reads the value from storage, not from the shared
                // instance's state.
                Assert.Equal(12, new ParametreService().MaksimumIskontoOran);
                // A fresh page fills its box from the stored value.
                using (var page = new IskontoParametre())
                    Assert.Equal("12", page.Controls[0].Controls.OfType<TextParameters>().Single(x => x.APropertyParameterName == "MaksimumIskontoOran").Value);
            }
            finally
            {
                AppServices.ParametreService.MaksimumIskontoOran = before;
            }
        }
    }
}
