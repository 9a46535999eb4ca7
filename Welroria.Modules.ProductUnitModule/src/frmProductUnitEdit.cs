/*
 * Edits one product unit record. The constructor routes subtitle button events and form keys to a
 * single key handler, hides the subtitle's new and delete icons, then fills the fields from the
 * stored unit. Pressing Enter builds a unit from the fields and sends it to URUN_BIRIMLER.Edit,
 * closing with OK on success or showing the error message otherwise.
 */
using MetroFramework.Forms;
using System.Windows.Forms;
using Welroria.Controls.TitleControl;
using Welroria.Localization;
using Welroria.Business.Workflows;
using Welroria.Business.Data;
using Welroria.Services.Message;


namespace Welroria.Modules.ProductUnitModule
{
    public partial class frmProductUnitEdit : MetroForm
    {
        /// <summary>
        /// Load fetches data only when this is above zero, so zero or negative ids leave every
        /// field empty.
        /// </summary>
        private int Id = -1;

        public frmProductUnitEdit(int Id)
        {
            InitializeComponent();
            subTitle1.ButtonClickEvent += new KeyEventHandler(frmProductUnitEdit_KeyDown);
            KeyDown += new KeyEventHandler(frmProductUnitEdit_KeyDown);

            subTitle1.ButtonDeleteIcon.Visible = false;
            subTitle1.ButtonNewIcon.Visible = false;
            this.Id = Id;
            DisplayLanguageOptions.Try(this);
            Load();
        }

        private void Load()
        {
            if(Id>0)
            {
                var data = URUN_BIRIMLER.GetUnit(Id);
                if (data != null)
                {
                    metroBirimAdi.Text = data.BirimAdi;
                    metroMiktarSor.Checked = data.MiktarSor;
                    metroFiyatSor.Checked = data.FiyatSor;
                    eFaturaBirimAdi.Text = data.EFatura_BirimAdi;
                    // A null rounding value shows as empty text, which the save path turns back
                    // into null.
                    txtYuvarlamaDakika.Text = !data.Yuvarlama_Dakika.HasValue ? "" : data.Yuvarlama_Dakika.ToString();
                }
            }

            ActiveControl = metroBirimAdi;
        }

        private void frmProductUnitEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Saving runs only when FocusWorkflows.Next returns true for the control that received
            // Enter.
            if (e.KeyData == Keys.Enter && FocusWorkflows.Next(metroPanel1, sender as Control))
            {
                int? Yuvarlama_Dakika = null;
                int YD = 0;
                // Text "15" saves 15; empty or non-numeric text such as "abc" saves null.
                if (int.TryParse(txtYuvarlamaDakika.Text, out YD))
                {
                    Yuvarlama_Dakika = YD;
                }
                var Data = URUN_BIRIMLER.Edit(new QProductUnitEdit { Unit = new Welroria.Business.Data.ViewBirim { Yuvarlama_Dakika= Yuvarlama_Dakika, EFatura_BirimAdi= eFaturaBirimAdi.Text, FiyatSor = metroFiyatSor.Checked, BirimAdi = metroBirimAdi.Text, MiktarSor = metroMiktarSor.Checked, Id = Id } });
                if (Data.Successful)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    WelroriaMessage.Show(this, Data.ErrorMessage);
                }
            }
            
            if (e.KeyData == Keys.F1)
            {                
                // F1 re-enters this handler as an Enter on the rounding box, so it passes through
                // the same FocusWorkflows.Next check before saving.
                frmProductUnitEdit_KeyDown(txtYuvarlamaDakika,new KeyEventArgs(Keys.Enter));
            }
            if (e.KeyData == Keys.Escape)
            { Close(); }
        }
    }
}
