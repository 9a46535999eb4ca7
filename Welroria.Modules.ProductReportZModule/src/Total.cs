/*
 * A user control that shows report totals as caption labels over value labels. Every property is
 * write-only: its setter formats the number, makes its caption and value labels visible, and
 * writes the text through the ControlChange helpers instead of touching the controls directly.
 * Nothing is stored, so the labels are the only copy of the values and there is nothing to read
 * back.
 */
using Welroria.Business.Workflows;
using System.Windows.Forms;

namespace Welroria.Modules.ProductReportZModule
{
    public partial class Total : UserControl
    {
        /// <summary>
        /// The N0 format rounds to a whole number with group separators, so 12345 shows as "12,345"
        /// under a culture that uses commas. This setter does not change any label's visibility.
        /// </summary>
        public int UrunSayisi
        {
            set { ControlChange.ChangeControlText(metroToplamSatirSayisi, value.ToString("N0")); }
        }

        /// <summary>
        /// This setter shows the lblGiderDeger caption and writes the value into metroGiderDegeri
        /// with two decimals.
        /// </summary>
        public double GiderDegeri
        {
            set
            {
                ControlChange.ChangeControlVisible(lblGiderDeger, true);
                ControlChange.ChangeControlText(metroGiderDegeri, value.ToString("N2"));
            }
        }
        /// <summary>
        /// The amount setters below follow one pattern. Both labels are made visible, then N2 text
        /// is written, so 1234.5 becomes "1,234.50" under a comma-grouping culture.
        /// </summary>
        public double BrutCiro
        {
            set
            {
                ControlChange.ChangeControlVisible(metroToplamCiro, true);
                ControlChange.ChangeControlVisible(metroLabel3, true);
                ControlChange.ChangeControlText(metroToplamCiro, value.ToString("N2"));
            }
        }


        public double BrutKar
        {
            set
            {
                ControlChange.ChangeControlVisible(metroToplamKar, true);
                ControlChange.ChangeControlVisible(metroLabel2, true);
                ControlChange.ChangeControlText(metroToplamKar, value.ToString("N2"));
            }
        }

        public double NetKar
        {
            set
            {
                ControlChange.ChangeControlVisible(metroIadeDahilKar, true);
                ControlChange.ChangeControlVisible(metroLabel6, true);

                ControlChange.ChangeControlText(metroIadeDahilKar, value.ToString("N2"));
            }
        }
        /// <summary>
        /// The percentage arrives as a finished string and is written unchanged, so the caller
        /// controls its format and any percent sign.
        /// </summary>
        public string KarYuzde
        {
            set
            {
                ControlChange.ChangeControlVisible(metroLabel4, true);
                ControlChange.ChangeControlVisible(metroToplamKarYuzdesi, true);
                ControlChange.ChangeControlText(metroToplamKarYuzdesi, value);
            }
        }
        public double SatisMaliyet
        {
            set
            {
                ControlChange.ChangeControlVisible(metroSatisMaliyet, true);
                ControlChange.ChangeControlVisible(metroLabel7, true);
                ControlChange.ChangeControlText(metroSatisMaliyet, value.ToString("N2"));
            }
        }
        public double NetCiro
        {
            set
            {
                ControlChange.ChangeControlVisible(metroNetCiro, true);
                ControlChange.ChangeControlVisible(metroLabel8, true);
                ControlChange.ChangeControlText(metroNetCiro, value.ToString("N2"));
            }
        }
        public double Vergi
        {
            set
            {
                ControlChange.ChangeControlVisible(metroVergi, true);
                ControlChange.ChangeControlVisible(metroLabel5, true);
                ControlChange.ChangeControlText(metroVergi, value.ToString("N2"));
            }
        }

        public double StokDeger
        {
            set
            {
                ControlChange.ChangeControlVisible(metroStokDegeri, true);
                ControlChange.ChangeControlVisible(metroLabel9, true);
                ControlChange.ChangeControlText(metroStokDegeri, value.ToString("N2"));
            }
        }

        /// <summary>
        /// lblAlimDeger is the caption for this value, shown together with metroAlimDeger.
        /// </summary>
        public double AlimDeger
        {
            set
            {
                ControlChange.ChangeControlVisible(metroAlimDeger, true);
                ControlChange.ChangeControlVisible(lblAlimDeger  , true);

                ControlChange.ChangeControlText(metroAlimDeger, value.ToString("N2"));
            }
        }


        /// <summary>
        /// The labels exist only after InitializeComponent runs, so no property may be set before
        /// construction finishes.
        /// </summary>
        public Total()
        {
            InitializeComponent();
        }
    }
}
