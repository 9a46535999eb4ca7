/*
 * Creates or edits a product group through a form that fills its fields when first shown and saves
 * on F1 or Return. The constructor stores the group id. When the form is shown, the handler loads
 * the parent-group and printer lists, each with a blank entry at index 0, and, if the id is
 * positive, copies the stored group's values into the fields. Each field's KeyDown and the title
 * bar's button event go to one handler, which runs Add through a task on the UI context and then
 * closes the wait indicator. Add inserts a new group when the id is zero or less and otherwise
 * updates that group, closing the form on success.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.Message;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using DisplayLanguageOptions = Welroria.Localization.DisplayLanguageOptions;

namespace Welroria.Modules.ProductModule
{
    public partial class ProductGroupNew : MetroForm
    {
        /// <summary>
        /// A GroupId above zero opens the form to edit that group; zero or less opens it to create
        /// a new one.
        /// </summary>
        public ProductGroupNew(int GroupId)
        {
            InitializeComponent();
            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            // The title bar's button event is routed to the same handler as the fields' KeyDown,
            // so it gets the same F1, Return and Escape handling.
            subTitle1.ButtonClickEvent += Text_KeyDown;
            DisplayLanguageOptions.Try(this);
          
            // Loading runs on Shown rather than here; GroupId is assigned below, but still before
            // Shown can fire, so the handler sees it.
            this.Shown += ProductGroupNew_Load;
            this.GroupId = GroupId;
        }

        private int GroupId;

        /// <summary>
        /// Replaces Box's suggestion list with the given strings and makes it suggest and append
        /// matches drawn only from that list.
        /// </summary>
        private void AutoCompletedAddBox(MetroFramework.Controls.MetroTextBox Box, List<string> Array)
        {
            AutoCompleteStringCollection AutoCompletedArray = new AutoCompleteStringCollection();
            AutoCompletedArray.AddRange(Array.ToArray());
            Box.AutoCompleteCustomSource = AutoCompletedArray;
            Box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            Box.AutoCompleteSource = AutoCompleteSource.CustomSource;
        }

        private void ProductGroupNew_Load(object sender, EventArgs e)
        {
            metroGrupKodu.Focus();

            List<ViewGroup> gruplar = GRUPLAR.GetGroups("", true);
            // The blank entry with Id 0 lets "no parent" be selected; Add treats a selected value
            // of 0 as no parent.
            gruplar.Insert(0, new ViewGroup { Id = 0, Grup_Isim = "", UstGrupId = null });
            metroAltGrup.DataSource = gruplar;
            metroAltGrup.DisplayMember = "Grup_Isim";
            metroAltGrup.ValueMember = "Id";

            List<TBL_YAZICI> yList = Dao.Query<TBL_YAZICI>(r => r.Id > 0)
                .ToList();

            // The placeholder printer has Id 0. When a group with a null printer is edited, this
            // placeholder stays selected and the update path saves Yazici_Id as 0 rather than
            // null.
            yList.Insert(0, new TBL_YAZICI { Id = 0, Aciklama = "SEÇİNİZ." });

            metroYaziciAdi.DataSource = yList;
            metroYaziciAdi.DisplayMember = "Aciklama";
            metroYaziciAdi.ValueMember = "Id";

            // Suggestions for the responsible-person box are the distinct non-null values already
            // stored on groups.
            AutoCompletedAddBox(metroGrupSorumlusu, Dao.Distinct<TBL_URUN_GRUP>(r => r.Grup_Sorumlusu != null, r => r.Grup_Sorumlusu).ToList());

            if (GroupId > 0)
            {
                ViewGroup m = Welroria.Business.Data.GRUPLAR.GetGroupId(GroupId);
                if (m != null)
                {
                    metroGrupKodu.Text = m.Grup_Isim;
                    metroYazarkasaKodu.Text = m.YazarkasaDepartmanKodu.ToString();
                    metroHizliTusSira.Text = m.HizliTuslarSira.ToString();
                    // A null parent maps to 0, which selects the blank entry at index 0.
                    metroAltGrup.SelectedValue = m.UstGrupId ?? 0;
                    metroPuanOran.Text = m.Puan_Oran.ToString();

                    if (m.Hizli_Tus_Sabit)
                        metroToggleHizliTuslar.Checked = true;
                    else
                        metroToggleHizliTuslar.Checked = false;

                    if (m.Yazici_Id != null)
                    {
                        metroYaziciAdi.SelectedValue = m.Yazici_Id;
                    }

                    metroButtonGenislik.Text = m.ButtonGenislik != null ? m.ButtonGenislik.ToString() : "";
                    metroButtonUzunluk.Text = m.ButtonYukseklik != null ? m.ButtonYukseklik.ToString() : "";
                    metroERPEntegrasyonKodu.Text = m.ERP_Entegrasyon_Kodu ?? "";
                    metroGrupSorumlusu.Text = m.Sorumlu ?? "";
                }
            }
        }

        private void Add()
        {
            int m, a;
            m = a = 0; 
            // TryParse writes 0 when parsing fails, so empty or non-numeric text such as "12a"
            // gives 0.
            int.TryParse(metroYazarkasaKodu.Text, out m);
            int.TryParse(metroHizliTusSira.Text, out a);
            if (GroupId <= 0)
            {
                int _UstGroupid;
                // If the parent is null, non-numeric or 0, the group is added with a null parent
                // and the typed hot-key order. If a parent is chosen, the order passed is always
                // 0, whatever the box holds.
                if (metroAltGrup.SelectedValue == null || !int.TryParse(metroAltGrup.SelectedValue.ToString(), out _UstGroupid) || _UstGroupid <= 0)
                {
                    GRUPLAR.AddGroupResponse r = GRUPLAR.AddGroup(metroGrupKodu.Text, m, null, a);
                    if (r.Successful) this.Close();
                    else WelroriaMessage.PopUpMessage((Translate.NullToString(r.ErrorMessage)).Length > 0 ? r.ErrorMessage : Resources.Message_IslemBasarisiz);
                }
                else
                {
                    GRUPLAR.AddGroupResponse r = GRUPLAR.AddGroup(metroGrupKodu.Text, m, _UstGroupid, 0);
                    if (r.Successful) this.Close();
                    else WelroriaMessage.PopUpMessage((Translate.NullToString(r.ErrorMessage)).Length > 0 ? r.ErrorMessage : Resources.Message_IslemBasarisiz);
                    
                }
            }
            else
            {
                ViewGroup m1;
                // The update builds the whole record from the fields. Empty size boxes become
                // null, while empty responsible-person and ERP boxes are saved as empty strings.
                // UstGrupId casts SelectedValue directly, relying on ValueMember being Id.
                m1 = new ViewGroup { 
                    Id = GroupId,
                    Grup_Isim = metroGrupKodu.Text,
                    Hizli_Tus_Sabit = metroToggleHizliTuslar.Checked,
                    UstGrupId = metroAltGrup.SelectedValue == null ? 0 : (int)metroAltGrup.SelectedValue,
                    YazarkasaDepartmanKodu = m,
                    Yazici_Id = metroYaziciAdi.SelectedValue != null ? (int?)((int)metroYaziciAdi.SelectedValue) : null,
                    ButtonGenislik = metroButtonGenislik.Text.Length > 0 ? (int?)(Translate.ToInt(metroButtonGenislik.Text)) : null,
                    ButtonYukseklik = metroButtonUzunluk.Text.Length > 0 ? (int?)(Translate.ToInt(metroButtonUzunluk.Text)) : null,
                    HizliTuslarSira = a,
                    Puan_Oran = Translate.ToDouble(metroPuanOran.Text),

                    Sorumlu = metroGrupSorumlusu.Text,
                    ERP_Entegrasyon_Kodu = metroERPEntegrasyonKodu.Text
                };

                GRUPLAR.AddGroupResponse r = GRUPLAR.UpdateGroup(m1);
                if (r.Successful) this.Close();
                else WelroriaMessage.PopUpMessage((Translate.NullToString(r.ErrorMessage)).Length > 0 ? r.ErrorMessage : Resources.Message_IslemBasarisiz);
            }
        }

        private void Text_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 saves at once. Unlike Return, it does not show the wait indicator, though the
            // continuation still calls Wait.Close.
            if (e.KeyData == Keys.F1)
            {
                // The task is scheduled on the UI synchronization context, so Add runs on the UI
                // thread and can touch controls. The continuation also runs there to close the
                // wait indicator and report a faulted task.
                Task.Factory.StartNew(() => { Add(); }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext())
                       .ContinueWith(antecedent => { Wait.Close(); if (antecedent.IsFaulted) WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz); }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            if (e.KeyData == Keys.Return)
            {
                // Return moves focus on within the panel; a save happens only when
                // FocusWorkflows.Next returns true.
                if (FocusWorkflows.Next(this.metroPanel1, (Control)sender))
                {
                    Wait.Show();
                    Task.Factory.StartNew(() => { Add(); }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext())
                        .ContinueWith(antecedent => { Wait.Close(); if (antecedent.IsFaulted) WelroriaMessage.PopUpMessage(Resources.Message_IslemBasarisiz); }, TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                // Escape closes the form without saving.
                this.Close();
            }
        }
    }
}
