using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using Welroria.Business.Table;
using Welroria.Business.Workflows;
using Welroria.Services;

namespace Welroria.Modules.TableModule
{
    /// <summary>
    /// The table map: one tab per seating area with a button per table, built and recoloured by
    /// TableController. In picker mode a click closes the map with DialogResult.OK and the table
    /// in SelectedTableId; otherwise a click opens the table's ticket. The add-table screen opens
    /// from here as the MasaYonetim permission allows.
    /// </summary>
    public class frmTableView : MetroForm
    {
        private TabControl tabControl1;
        private FlowLayoutPanel flowButtons;
        private MetroButton metroGiris;
        private MetroButton metroMasaEkle;
        private MetroButton metroKapat;
        private TableController tableController;

        public int SelectedTableId => tableController.SelectedTableId;

        public frmTableView(bool selectTable)
        {
            InitializeComponent();
            Text = selectTable ? "Masa Seç" : "Masalar";
            metroMasaEkle.Visible = !selectTable;
            metroMasaEkle.Enabled = PermissionService.MasaYonetim.Value.Incele;
            tableController = new TableController(tabControl1, metroGiris, this, selectTable);
            Shown += frmTableView_Shown;
            FormClosing += frmTableView_FormClosing;
        }

        private void frmTableView_Shown(object sender, EventArgs e)
        {
            // The controller's timer would build the map on its first tick; building it here shows
            // the tables at once.
            tableController.CreateTableButton();
        }

        private void frmTableView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the refresh timer, which would otherwise keep working on the closed map.
            tableController.SetControlActiveStatus(false);
        }

        private void metroMasaEkle_Click(object sender, EventArgs e)
        {
            tableController.SetControlActiveStatus(false);
            using (var frm = new TableAdd())
            {
                frm.ShowDialog(this);
            }
            tableController.SetControlActiveStatus(true);
            // Areas and tables may have changed: the map is built again.
            ControlChange.ClearTabPages(tabControl1);
            tableController.CreateTableButton();
        }

        private void metroKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.flowButtons = new FlowLayoutPanel();
            this.metroGiris = new MetroButton();
            this.metroMasaEkle = new MetroButton();
            this.metroKapat = new MetroButton();
            this.flowButtons.SuspendLayout();
            this.SuspendLayout();

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font(FontFamily.GenericSansSerif, 12F);
            this.tabControl1.Name = "tabControl1";

            this.flowButtons.Dock = DockStyle.Bottom;
            this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowButtons.Height = 50;
            this.flowButtons.Name = "flowButtons";
            this.flowButtons.Controls.Add(this.metroKapat);
            this.flowButtons.Controls.Add(this.metroMasaEkle);
            this.flowButtons.Controls.Add(this.metroGiris);

            this.metroKapat.Name = "metroKapat";
            this.metroKapat.Size = new Size(140, 40);
            this.metroKapat.Text = "Kapat";
            this.metroKapat.Click += new EventHandler(this.metroKapat_Click);

            this.metroMasaEkle.Name = "metroMasaEkle";
            this.metroMasaEkle.Size = new Size(140, 40);
            this.metroMasaEkle.Text = "Masa Ekle";
            this.metroMasaEkle.Click += new EventHandler(this.metroMasaEkle_Click);

            this.metroGiris.Name = "metroGiris";
            this.metroGiris.Size = new Size(140, 40);
            this.metroGiris.Text = "Kullanıcı Değiştir";

            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.flowButtons);
            this.Name = "frmTableView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.flowButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
