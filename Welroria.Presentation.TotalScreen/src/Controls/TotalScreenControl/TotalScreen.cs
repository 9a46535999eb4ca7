/*
 * Shows a sale total, an item-count line and a discount line next to a finish button. Callers
 * write the total straight into the label returned by ToplamTutar, whose font is refitted after
 * each change. Count and discount arrive through separate hidden controls handed out by the Çeşit
 * and Discount getters, and their text changes are formatted with localized resource strings into
 * the visible labels.
 */
namespace Welroria.Controls.TotalScreenControl
{
    using System;
    using System.Windows.Forms;
    using Welroria.Business.Convert;
    using Welroria.Localization.Properties;
    using Welroria.Business.Workflows;

    public partial class TotalScreen : UserControl
    {
        public TotalScreen()
        {
            this.InitializeComponent();
        }

        private System.Windows.Forms.Control _çeşit = null;
        public System.Windows.Forms.Control Çeşit
        {
            get 
            {
                // Each read builds a new control and replaces the field, so the handler reads the
                // text of the control most recently handed out.
                _çeşit = new System.Windows.Forms.Control();
                _çeşit.TextChanged += new System.EventHandler(_çeşit_TextChanged);
                return _çeşit; 
            }
        }


        private Control _discount = null;
        public System.Windows.Forms.Control Discount
        {
            get 
            {
                _discount = new Control();
                _discount.TextChanged += new EventHandler(_discount_TextChanged);
                return _discount; 
            }
        }

        void _discount_TextChanged(object sender, EventArgs e)
        {
            // Translate.ToTotal converts the raw discount text before it is put into the localized
            // format string.
            lblIndirim.Text = string.Format(Resources.Ekran_ToplamEkran_IndirimTutari, Translate.ToTotal(_discount.Text).ToString());
        }

        public System.Windows.Forms.Control FinishButton { get { return this.F1; } }

        void _çeşit_TextChanged(object sender, EventArgs e)
        {
            this.lblCesitSayisi.Text = string.Format(Resources.CesitSayisi, _çeşit.Text);
        }

        public System.Windows.Forms.Control ToplamTutar { get { return this.lblToplamTutar; } }

        private void lblToplamTutar_TextChanged(object sender, EventArgs e)
        {
            // Refits the font after every total change so that longer amounts still fit inside the
            // label.
            LabelAutoFontCalculator.Run(this.lblToplamTutar);
        }
    }
}
