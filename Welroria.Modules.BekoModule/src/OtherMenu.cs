using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Welroria.Domain.Model;

namespace Welroria.Modules.BekoModule
{
    /// <summary>
    /// The register's other menu (written for this build: the first commit names the class but holds
    /// it only for the Hugin module). It offers what the GMP3 register of this module can do beside
    /// a sale: pair again, X report and Z report, through the module's own members.
    /// </summary>
    public class OtherMenu : MetroForm
    {
        private readonly TaxModule module;

        public OtherMenu(TaxModule module)
        {
            this.module = module;
            Text = "YAZARKASA";
            Width = 300;
            Height = 220;
            AddButton("EŞLEŞTİR", 70, () => module.OpenConnection());
            AddButton("X RAPORU", 110, () => module.ReportX());
            AddButton("Z RAPORU", 150, () => module.ReportZ());
        }

        private void AddButton(string text, int top, System.Func<ProcessResponse> action)
        {
            var button = new MetroButton { Text = text, Left = 20, Top = top, Width = 250, Height = 32 };
            button.Click += (s, e) =>
            {
                button.Enabled = false;
                ProcessResponse response = action();
                button.Enabled = true;
                if (!response.Successful)
                    MessageBox.Show(response.ErrorMesssage);
            };
            Controls.Add(button);
        }
    }
}
