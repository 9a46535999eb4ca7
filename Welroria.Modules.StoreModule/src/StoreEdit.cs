/*
 * Shows a dialog for creating or editing a store record. The constructor binds the branch combo at
 * once, then queues Load on the UI thread behind a wait indicator; Load fills the fields only when
 * a store name was passed. Pressing Enter in a field, or using the subtitle button, calls
 * FocusWorkflows.Next, and when that returns true, Add sends the form values to DEPOLAR.Add
 * together with the Id that Load stored. Escape closes the form when FocusWorkflows.Previous
 * returns true. The customer text box carries a display name in Text and a customer code in Tag,
 * and Add sends the code.
 */
using MetroFramework.Forms;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Welroria.Localization;
using Welroria.Business.Data;
using Welroria.Services.Message;
using Welroria.Business.Workflows;
using System.Collections.Generic;
using Welroria.Domain.Model;

namespace Welroria.Modules.StoreModule
{
    public partial class StoreEdit : MetroForm
    {
        private string storeName;
        /// <summary>
        /// Stays 0 for a new store; only Load changes it, through DEPOLAR.ReadId.
        /// </summary>
        private int Id;
        public StoreEdit(string storeName = null)
        {
            InitializeComponent();
            this.storeName = storeName;
            DisplayLanguageOptions.Try(this);


            Wait.Show();
            // Load is posted to the UI synchronization context, so it may set control text
            // directly. The continuation closes the wait indicator and focuses the first field.
            Task.Factory.StartNew(Load, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext()).ContinueWith(
                    (Task antecedent) => 
                    {
                        Wait.Close();
                        this.metroDepoAd.Focus();
                    }, 
                    TaskScheduler.FromCurrentSynchronizationContext()
                );

            
            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            // The subtitle button runs the same key handler as the fields, so its key is handled
            // like one pressed in a field.
            subTitle1.ButtonClickEvent += new KeyEventHandler(metroTextKasaAdi_KeyDown);

            List<QStore> comboData = SUBELER.GetAll();
            if (comboData != null)
            {
                // SelectedValue then yields CompanyId, which Add parses as the branch number.
                this.metroSube.DataSource = comboData;
                this.metroSube.DisplayMember = "CompanyName";
                this.metroSube.ValueMember = "CompanyId";
            }
            else
            {
                this.metroSube.Enabled = false;
            }
        }

        private void Load()
        {
            // A null name means a new record: the fields stay empty and Id stays 0.
            if (storeName == null)
            {
                return;
            }
            ViewDepo depo = DEPOLAR.Read(storeName);
            if (depo != null)
            {
                this.Id = DEPOLAR.ReadId(storeName, null);
                this.metroDepoAd.Text = depo.DepoAdi;
                this.metroEntegrasyonKod.Text = Convert.ToString(depo.EntegrasyonKodu);
                this.metroUnvan.Text = depo.DepoUnvan;
                this.metroVergiDairesi.Text = depo.DepoVergiDairesi;
                this.metroVergiNumarasi.Text = depo.DepoVergiNumarasi;
                this.metroAdres.Text = depo.DepoAdres;
                this.metroCariKodu.Text = depo.Depo_CariId.HasValue ? CARILER.GetirUnvan(depo.Depo_CariId.Value) : "";
                // Tag holds the customer code for Depo_CariId, because Add reads Tag, not Text,
                // whenever the text box is non-empty.
                this.metroCariKodu.Tag = depo.Depo_CariId.HasValue ? Persistance.Data.Dao.Scalar<Infrastructure.Data.Model.Cari.TBL_CARI, string>(a => a.CariKod, a => a.Id == depo.Depo_CariId) : null;
            }
        }

        private void Add()
        {
            // int.TryParse writes 0 on failure, so "" or "abc" gives 0 and "12" gives 12. A
            // non-numeric SelectedValue also turns sube from -1 into 0; sube stays -1 only when
            // nothing is selected.
            int entegrasyonKodu = 0;
            int sube = -1;
            int.TryParse(this.metroEntegrasyonKod.Text, out entegrasyonKodu);
            if(this.metroSube.SelectedValue != null)
            {
                int.TryParse(this.metroSube.SelectedValue.ToString(), out sube);
            }

            if (DEPOLAR.Add(this.Id,
                       this.metroDepoAd.Text, 
                       entegrasyonKodu,
                       sube,
                       this.metroUnvan.Text,
                       this.metroAdres.Text,
                       this.metroVergiNumarasi.Text,
                       this.metroVergiDairesi.Text,
                       this.metroCariKodu.Text.Length > 0 ? this.metroCariKodu.Tag.ToString() : "")
                .Successful)
            {
                // Only a successful result closes the dialog with OK; otherwise the form stays
                // open with a message.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                WelroriaMessage.PopUpMessage(Localization.Properties.Resources.Message_IslemBasarisiz);
            }
        }

        private void metroTextKasaAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.F1)
            {
                // F1 is treated as Enter pressed in the tax number field. The checks below don't
                // match F1, so it is handled only once.
                metroTextKasaAdi_KeyDown(metroVergiNumarasi, new KeyEventArgs(Keys.Enter));
            }

            if (e.KeyData == Keys.Enter)
            {
                if (FocusWorkflows.Next(metroPanel1, (Control)sender))
                {
                    Wait.Show();
                    // Add runs on the UI thread after the wait indicator appears; if Add throws,
                    // the continuation shows the failure message.
                    Task.Factory.StartNew(Add, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext()).ContinueWith(
                            (Task antecedent) => { Wait.Close(); if (antecedent.IsFaulted) WelroriaMessage.PopUpMessage(Localization.Properties.Resources.Message_IslemBasarisiz); },
                            TaskScheduler.FromCurrentSynchronizationContext()
                        );
                }
            }

            if (e.KeyData == Keys.Escape)
            {
                if (FocusWorkflows.Previous(metroPanel1, (Control)sender))
                {
                    this.Close();
                }
            }
        }

        private void btnCariSec_Click(object sender, EventArgs e)
        {
            if (Services.AddonService.AddonService.CustomerModule != null)
            {
                // The chosen customer's name goes into Text and its code into Tag, matching what
                // Load writes.
                Infrastructure.Data.Model.Cari.VIEW_CARI selected = Services.AddonService.AddonService.CustomerModule.ShowSearch();
                this.metroCariKodu.Text = selected.Unvan;
                this.metroCariKodu.Tag = selected.CariKod;
            }
        }

        private void metroCariKodu_TextChanged(object sender, EventArgs e)
        {
            // While a customer is shown, the two tax labels switch to the Ekran_Musteri_Il and
            // Ekran_Musteri_Ilce resource texts. Clearing the box restores them.
            if (this.metroCariKodu.Text.Length > 0)
            {
                this.metroLabel4.Text = Localization.Properties.Resources.Ekran_Musteri_Il;
                this.metroLabel5.Text = Localization.Properties.Resources.Ekran_Musteri_Ilce;
            }
            else
            {
                this.metroLabel4.Text = Localization.Properties.Resources.Ekran_StoreEdit_VergiDairesi;
                this.metroLabel5.Text = Localization.Properties.Resources.Ekran_StoreEdit_VergiNumarasi;
            }
        }
    }
}
