/*
 * Edits the rounding ranges in a grid bound to a copy of ParametreService.YuvarlamaListe. EKLE and
 * SİL change only that copy. KAYDET serializes the whole list to JSON and assigns it to
 * YuvarlamaDegerleri.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Welroria.Services;
using Welroria.Services.Message;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    /// <summary>
    /// The rounding ranges of the document total (ParametreService.YuvarlamaListe), edited as rows
    /// and saved as the JSON text of the YuvarlamaDegerleri parameter.
    /// </summary>
    public partial class YuvarlamaParametresi : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private DataGridView gridYuvarlama;
        private MetroFramework.Controls.MetroButton btnKaydet;
        private BindingList<QYuvarlamaParametre> yuvarlamaListe;

        public YuvarlamaParametresi()
        {
            InitializeComponent();
            // ToList makes a new list, so adding or removing rows here leaves the service's list
            // as it is; the row objects themselves are still shared.
            yuvarlamaListe = new BindingList<QYuvarlamaParametre>(AppServices.ParametreService.YuvarlamaListe.ToList());
            gridYuvarlama.DataSource = yuvarlamaListe;
        }

        /// <summary>
        /// SİL removes by grid row index. That index equals the list index because the grid is
        /// bound straight to the list and cannot add rows itself.
        /// </summary>
        private void InitializeComponent()
        {
            gridYuvarlama = new DataGridView() { Size = new System.Drawing.Size(543, 300), AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            btnKaydet = new MetroFramework.Controls.MetroButton() { Text = "KAYDET", Size = new System.Drawing.Size(543, 36) };
            btnKaydet.Click += btnKaydet_Click;
            var btnEkle = new MetroFramework.Controls.MetroButton() { Text = "EKLE", Size = new System.Drawing.Size(543, 36) };
            btnEkle.Click += (s, e) => yuvarlamaListe.Add(new QYuvarlamaParametre());
            var btnSil = new MetroFramework.Controls.MetroButton() { Text = "SİL", Size = new System.Drawing.Size(543, 36) };
            btnSil.Click += (s, e) => { if (gridYuvarlama.CurrentRow != null) yuvarlamaListe.RemoveAt(gridYuvarlama.CurrentRow.Index); };
            flowLayoutPanel1 = ParameterPage.Build(this, "YUVARLAMA PARAMETRELERİ", gridYuvarlama, btnEkle, btnSil, btnKaydet);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited before the list is serialized.
            gridYuvarlama.EndEdit();
            var json = JsonConvert.SerializeObject(yuvarlamaListe.ToList());
            AppServices.ParametreService.YuvarlamaDegerleri = json;
            // YuvarlamaListe is built once; the saved ranges apply from the next service instance.
            WelroriaMessage.PopUpMessage(Localization.Properties.Resources.Message_IslemBasarili);
        }
    }
}
