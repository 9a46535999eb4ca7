/*
 * Runs an application update after relaunching itself elevated. On a plain start the form copies
 * its own executable to a Temp copy and starts that copy with the runas verb, tagging the
 * arguments with "|" so the copy skips this step; this process then exits. The elevated copy waits
 * for a click, or starts at once when an argument contains "auto". The update runs on a worker
 * thread, and a UI-thread continuation re-enables and closes the form.
 */
using Welroria.Domain.Update;
using Welroria.Domain.UpdateModel;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace ZalnoVio.Presentation
{
    public partial class UpdateForm : MetroForm
    {
        public UpdateForm()
        {
            InitializeComponent();
            // For a current directory of C:\App this gives C:\App\ZalnoVio.PresentationTemp.exe,
            // the copy that is relaunched elevated.
            tempFile = Environment.CurrentDirectory + exeName + "Temp.exe";
            Load += new EventHandler(UpdateForm_Load);
        }

        string exeName = "\\ZalnoVio.Presentation";
        string tempFile = "";
        private void YoneticiCalistir(string arguments)
        {
            var pi = new ProcessStartInfo();
            pi.UseShellExecute = true;
            pi.WorkingDirectory = Environment.CurrentDirectory;
            pi.FileName = tempFile;
            pi.Verb = "runas";
            // The trailing "|" marks the relaunched instance: an argument auto becomes auto|, and
            // a null argument becomes just |.
            pi.Arguments = arguments + "|";
            try
            {
                Process.Start(pi);
                // Exit is reached only after the elevated copy has started, so if elevation is
                // refused this instance keeps running.
                Environment.Exit(0);
            }
            catch (Exception ex)
            { }
        }
        bool Yoneticiznikontrol()
        {

            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
        void UpdateForm_Load(object sender, EventArgs e)
        {
            var args = Environment.GetCommandLineArgs();
            // No argument containing "|" means this is not the relaunched copy, so the
            // copy-and-elevate path runs.
            if (args.Length == 0 || args.Where(r => r.Contains("|")).Count() == 0)
            {
                try
                {
                    if (File.Exists(tempFile)) File.Delete(tempFile);
                    var lstProc = Process.GetProcessesByName("ZalnoVio.PresentationTemp").ToList();
                    foreach (var item in lstProc)
                    {
                        item.Kill();
                    }


                    byte[] datas = File.ReadAllBytes(Environment.CurrentDirectory + exeName + ".exe");
                    File.WriteAllBytes(tempFile, datas);
                    // The first non-empty argument without a dot is forwarded, which skips the
                    // executable path; when auto is given, the copy later updates without a click.
                    YoneticiCalistir(args.Where(r => r != null && r.Length > 0 && !r.Contains(".")).FirstOrDefault());

                }
                catch (Exception ex)
                {
                    MessageBox.Show(@"Güncelleme dosyası yazılırken hata oluştu. " + ex.Message);
                }

            }
            else if (args.Where(r => r != null && r.Contains("auto")).Count() > 0)
            {
                metroUpdateButton_Click(this, null);
            }


        }



        void metroUpdateButton_Click(object sender, EventArgs e)
        {
            // The update module is loaded only on first use; if it is still missing afterwards,
            // the update is abandoned with a message.
            if (ExtensionService.UpdateBusiness == null)
                ExtensionService.Start("Welroria.Business.Update.dll");
            if (ExtensionService.UpdateBusiness == null)
            {
                MessageBox.Show(this, "Güncelleme modülü yüklü değil");
                return;
            }
            this.Text = "Güncelleme yapılıyor. Lütfen bekleyiniz."; this.Refresh();
            // The continuation runs on the UI synchronization context, so the form closes on the
            // UI thread once Update finishes, whether or not it succeeded.
            Task.Factory.StartNew(Update).ContinueWith((per) => { ControlChange.ChangeControlEnable(this, true); this.Close(); }, TaskScheduler.FromCurrentSynchronizationContext());

        }
        void Update()
        {
            // Update runs on a worker thread, so the form is disabled through ControlChange, which
            // marshals to the UI thread.
            ControlChange.ChangeControlEnable(this, false);
            var result = Welroria.Domain.Update.ExtensionService.UpdateBusiness.UpdateApplication();
            if (result.Successful)
            {
                MessageBox.Show("Güncelleme başarıyla yapıldı");
                return;
            }
            MessageBox.Show(result.ErrorMessage);
        }

    }
}
