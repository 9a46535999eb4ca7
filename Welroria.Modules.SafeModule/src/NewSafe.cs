/*
 * Edits an existing cash-box record, or creates a new one, in a form, and after a successful save
 * can post an opening-balance entry. The constructor fills the type and currency combos; when a
 * name is passed, it loads that record into the fields and keeps the name in SafeName, which
 * becomes the key for KASALAR.Refresh on save. Every input control and the subtitle button feed
 * one key handler. That handler saves on Enter, closes on Escape, and treats F1 as Enter pressed
 * on the module id box.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Controls.TitleControl;
using Welroria.Localization.Properties;
using Welroria.Localization;
using Welroria.Services.Message;
using Welroria.Persistance.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;

namespace Welroria.Modules.SafeModule
{
    public partial class NewSafe : MetroFramework.Forms.MetroForm
    {
        #region Variable
        /// <summary>
        /// Null when creating; otherwise the name used both to load the record and to identify it
        /// on save.
        /// </summary>
        string SafeName { get; set; }
        #endregion

        #region Constructor
        public NewSafe(string safeName = null)
        {
            this.InitializeComponent();
            subTitle1.ButtonNewIcon.Visible = false;
            // The subtitle button shares the key handler, so the key data in its event args
            // decides whether anything is saved.
            subTitle1.ButtonClickEvent += this.metroTextKasaAdi_KeyDown;
            subTitle1.ButtonDeleteIcon.Visible = false;
            this.SafeName = safeName;
            Welroria.Services.Message.Wait.Show();
            DisplayLanguageOptions.Try(this);
            metroComboKasaCinsi.Items.Add(Resources.Nakit);
            metroComboKasaCinsi.Items.Add(Resources.Kredi);
            metroComboKasaCinsi.Items.Add(Resources.Çek);
            metroComboKasaCinsi.Items.Add(Resources.Senet);
            metroComboKasaCinsi.Items.Add(Resources.Banka);
            metroComboParaBirimi.DataSource = PARA_BIRIMI.AllRead(null);
            metroComboParaBirimi.DisplayMember = "Para_Birimi_Ad";
            metroComboParaBirimi.ValueMember = "Id";
            // Defaults to the first type; replaced below when an existing record loads.
            metroComboKasaCinsi.SelectedIndex = 0;

            if (this.SafeName != null)
            {
                TBL_KASA kasa = KASALAR.Get(this.SafeName);
                if (kasa != null)
                {
                    metroTextKasaAdi.Text = kasa.KasaAdi;
                    metroToggleGiris.Checked = kasa.Giris;
                    metroToggleCikis.Checked = kasa.Cikis;
                    // Stored types 0 and 1 both show as combo index 0, and a stored n above 1
                    // shows as n-1. The save call reverses this: stored 3 shows as index 2 and
                    // saves back as 3, while index 0 always saves as 0.
                    if (kasa.Kasa_Cinsi != 0)
                        kasa.Kasa_Cinsi = kasa.Kasa_Cinsi - 1;
                    metroComboKasaCinsi.SelectedIndex = kasa.Kasa_Cinsi;
                    metroComboParaBirimi.SelectedValue = kasa.Para_Birimi_Id;
                    metroEntegrasyonKod.Text = kasa.EntegrasyonKasaKod;
                    // A null value shows as empty text, which the save step turns back into null.
                    metroOdemeModulId.Text = !kasa.OdemeModulId.HasValue ? "" : kasa.OdemeModulId.ToString();
                    metroYazarkasaKrediSira.Text = !kasa.YazarkasaKrediSira.HasValue ? "" : kasa.YazarkasaKrediSira.ToString();
                }
            }

            Welroria.Services.Message.Wait.Close();
        }
        #endregion

        #region Events
        private void metroTextKasaAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                // Replays Enter as if pressed on the module id box, so the save branch runs only
                // if FocusWorkflows.Next returns true for that control.
                metroTextKasaAdi_KeyDown(metroOdemeModulId, new KeyEventArgs(Keys.Return));
            }
            if (e.KeyData == Keys.Enter && FocusWorkflows.Next(metroPanel1, (Control)sender))
            {
                if (metroComboKasaCinsi.SelectedIndex == -1)
                    metroComboKasaCinsi.SelectedIndex = 0;

                // Without a currency the cast in the save call below would fail, so the form stays
                // open instead.
                if (metroComboParaBirimi.SelectedValue == null) { metroComboParaBirimi.Show(); return; }
                else
                {
                    // A parsed zero is saved as null.
                    int? odemeModules = Translate.ToInt(metroOdemeModulId.Text); if (odemeModules == 0) odemeModules = null;
                    // Empty or non-numeric text is saved as null rather than zero.
                    int temp = 0; int? yazarkasaKrediSira = (int.TryParse(metroYazarkasaKrediSira.Text.ToString(), out temp)) ? (int?)temp : null;

                    var result = KASALAR.Refresh(this.SafeName, metroTextKasaAdi.Text, metroComboKasaCinsi.SelectedIndex > 0 ? metroComboKasaCinsi.SelectedIndex + 1 : 0, (int)metroComboParaBirimi.SelectedValue, metroToggleGiris.Checked, metroToggleCikis.Checked, metroEntegrasyonKod.Text, odemeModules, yazarkasaKrediSira);
                    if (result.Successful)
                    {
                        // Set before the balance step, so the form still closes at the end even if
                        // that step shows an error.
                        DialogResult = DialogResult.OK;
                        Double Tutar = 0;
                        // An empty or non-numeric balance skips the balance entry entirely.
                        if (double.TryParse(metroBakiye.Text, out Tutar))
                        {
                            // Looked up by the typed name, because a rename has just been saved.
                            var Kasa = KASALAR.Get(metroTextKasaAdi.Text);
                            if (Kasa != null)
                            {
                                // Current movement total minus the entered balance. A total of 150
                                // with 100 entered gives 50 and Alacak false; a total of 100 with
                                // 150 entered gives -50 and Alacak true.
                                Tutar = Dao.Sum<TBL_CARI_HESAP_HAREKET>(x => x.Orj_Alacak - x.Orj_Borc, x => x.Kasa_Id == Kasa.Id) - Tutar;
                                var Alacak = Tutar < 0;
                                var Kasaq = KASALAR.KasaDevirBakiye(new QKasaDevirBilgi { Alacak = Alacak, Kasa_Id = Kasa.Id, Bakiye = Tutar });
                                if (!Kasaq.Successful)
                                {
                                    WelroriaMessage.Show(this, Kasaq.ErrorMessage);
                                }
                            }
                            else
                            {
                                WelroriaMessage.Show(this, "Kasa tespit edilemedi.");
                            }
                        }


                    }
                    else
                    {
                        WelroriaMessage.Show(this, result.ErrorMessage ?? Resources.Message_IslemBasarisiz);
                    }
                }
            }
            if (e.KeyData == Keys.Escape)
                this.Close();

            // Closes after a successful save, whichever key or button started it.
            if (this.DialogResult == DialogResult.OK)
                this.Close();
        }
        #endregion
    }
}
