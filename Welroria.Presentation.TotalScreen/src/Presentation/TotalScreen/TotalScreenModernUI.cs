/*
 * Shows the sale total in a large Metro label and offers the same public members as TotalScreen.
 * Its font size is picked from the length of the total text. The finish button is hidden, count
 * text changes reach an empty handler, and the discount control has no handler at all.
 */
namespace Welroria.Presentation.TotalScreen
{
    using System;
    using System.Windows.Forms;
    using Welroria.Business.Workflows;
    using Welroria.Services;

    public partial class TotalScreenModernUI : UserControl
    {
        public TotalScreenModernUI()
        {
            this.InitializeComponent();
            this.metroTotal.TextChanged += new EventHandler(this.metroTotal_TextChanged);
        }

        private void metroTotal_TextChanged(object sender, EventArgs e)
        {
            if (AppServices.SmartDeviceEnabled)
            {
                LabelAutoFontCalculator.Run(this.metroTotal);
            }
            else
            {
                // Outside smart-device mode, a few exact text lengths get fixed sizes: 6
                // characters give 70, 9 give 65, 10 give 60 and 12 give 55. Any other length, for
                // example "1.234,56" with 8 characters, keeps 80 and falls back to the calculator.
                int FontSizeDefault = 80;

                if (this.metroTotal.Text.Length == 6)
                {
                    FontSizeDefault = 70;
                }

                if (this.metroTotal.Text.Length == 9)
                {
                    FontSizeDefault = 65;
                }

                if (this.metroTotal.Text.Length == 10)
                {
                    FontSizeDefault = 60;
                }

                if (this.metroTotal.Text.Length == 12)
                {
                    FontSizeDefault = 55;
                }

                if (FontSizeDefault == 80)
                {
                    LabelAutoFontCalculator.Run(this.metroTotal);
                }
                else
                {
                    // Assigns and repaints only when the size actually differs, so unchanged sizes
                    // cause no Refresh.
                    if (this.metroTotal.FontSizeW != FontSizeDefault)
                    {
                        this.metroTotal.FontSizeW = FontSizeDefault;
                        this.metroTotal.Refresh();
                    }
                }
            }
        }

        private Control _çeşit = null;
        public System.Windows.Forms.Control Çeşit
        {
            get
            {
                // Each read replaces the field with a new control, and its text changes reach an
                // empty handler, so the count is never shown here.
                _çeşit = new System.Windows.Forms.Control();
                _çeşit.TextChanged += new System.EventHandler(this.CesitTextChanged);
                return _çeşit;
            }
        }

        private void metroTotal_DoubleClick(object sender, EventArgs e)
        {
            this.F1.PerformClick();
        }

        private void CesitTextChanged(object sender, EventArgs e)
        {
        }

        private Control _discount = null;
        public System.Windows.Forms.Control Discount
        {
            get
            {
                // No TextChanged handler is attached, so discount text set on this control has no
                // visible effect.
                _discount = new Control();
                return _discount;
            }
        }

        /// <summary>
        /// F1 is created invisible and 10x10 in the designer, so this returns a button the user
        /// cannot see.
        /// </summary>
        public System.Windows.Forms.Control FinishButton { get { return this.F1; } }

        public System.Windows.Forms.Control ToplamTutar { get { return this.metroTotal; } }
    }
}
