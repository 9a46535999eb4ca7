/*
 * Adds or edits one e-invoice exemption code record. The constructor fills the fields from the
 * record whose code matches the key it was given. Key presses on the form, the fields and the
 * subtitle button all go through one handler: F1 saves by updating or inserting, Enter moves
 * focus, and Escape closes.
 */
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.Message;
using MetroFramework;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.EInvoiceModule
{
    public partial class IstisnaEkleDuzenle : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Lookup key for both loading and saving, so editing the code text box still updates the
        /// row found by this original key.
        /// </summary>
        private string istisnaKodu;

        public IstisnaEkleDuzenle(string istisnaKodu)
        {
            InitializeComponent();

            this.istisnaKodu = istisnaKodu;
            this.KeyDown += Form_KeyDown;
            subTitle1.ButtonClickEvent += Form_KeyDown;

            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            // If no record matches, the fields keep their designer defaults: empty text and the
            // toggle on.
            Load();
            this.Shown += IstisnaEkleDuzenle_Shown;
        }

        private void IstisnaEkleDuzenle_Shown(object sender, EventArgs e)
        {
            metroIstisnaKodu.Focus();
        }

        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                TBL_EFATURA_ISTISNA_KOD nesne = new TBL_EFATURA_ISTISNA_KOD()
                {
                    Aktif = this.metroIstisnaAktifPasif.CheckState == System.Windows.Forms.CheckState.Checked ? true : false,
                    Istisna_Adi = this.metroIstisnaAdi.Text,
                    Istisna_Kodu = this.metroIstisnaKodu.Text,
                };

                var workSpace = WorkspaceFactory.Create();
                // Only the Id is selected, and FirstOrDefault yields 0 when nothing matches, so 0
                // means insert. For example, a match with Id 7 makes the save an update of Id 7.
                var oldData = Dao.Select<TBL_EFATURA_ISTISNA_KOD, int>(a => a.Id, a => a.Istisna_Kodu == istisnaKodu).FirstOrDefault();
                if (oldData > 0)
                {
                    nesne.Id = oldData;
                    workSpace.Refresh<TBL_EFATURA_ISTISNA_KOD>(nesne);
                }
                else
                    workSpace.Add<TBL_EFATURA_ISTISNA_KOD>(nesne);

                // On failure the form stays open with the entered values, so the user can retry.
                if (!workSpace.CommitChanges())
                    WelroriaMessage.Show(this, Localization.Properties.Resources.Message_IslemBasarisiz);
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else if (e.KeyData == Keys.Enter)
            {
                // When Next returns true, Enter acts as F1 and saves.
                if (FocusWorkflows.Next(flowLayoutPanel1, (Control)sender))
                {
                    Form_KeyDown(this, new KeyEventArgs(Keys.F1));
                }
            }
            else if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Load()
        {
            var data = Dao.Query<TBL_EFATURA_ISTISNA_KOD>(a => a.Istisna_Kodu == istisnaKodu).FirstOrDefault();
            if (data != null)
            {
                // The key is shown rather than the stored code, which matches it.
                metroIstisnaKodu.Text = istisnaKodu;
                metroIstisnaAktifPasif.CheckState = data.Aktif == true ? CheckState.Checked : CheckState.Unchecked;
                metroIstisnaAdi.Text = data.Istisna_Adi;
            }
        }
    }
}
