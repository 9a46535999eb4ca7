/*
 * Shows one row of report totals: write-only properties format each number into its value label,
 * while the four collection labels are public fields whose text is set directly.
 */
using System.Windows.Forms;

namespace Welroria.Modules.CustomerZReportModule
{
    public partial class TotalCustomerZ : UserControl
    {
        /// <summary>
        /// "N0" and "N2" use the current culture's separators; for example, 1500000 becomes
        /// "1,500,000.00" under en-US and "1.500.000,00" under tr-TR.
        /// </summary>
        public int UrunSayisi { set => metroToplamSatirSayisi.Text = value.ToString("N0"); }	
        public double GiderDegeri { set => metroGiderDegeri.Text = value.ToString("N2"); }	
        public double BrutCiro { set => metroToplamCiro.Text = value.ToString("N2"); }
        public double BrutKar { set => metroToplamKar.Text = value.ToString("N2"); }
        public double NetKar { set => metroIadeDahilKar.Text = value.ToString("N2"); }
        /// <summary>
        /// Shown verbatim, so the caller supplies any percent sign and rounding.
        /// </summary>
        public string KarYuzde { set => metroToplamKarYuzdesi.Text = value; }
        public double SatisMaliyet { set => metroSatisMaliyet.Text = value.ToString("N2"); }
        public double NetCiro { set => metroNetCiro.Text = value.ToString("N2"); }
        public double Vergi { set => metroVergi.Text = value.ToString("N2"); }
        public TotalCustomerZ()
        {
            // Creates the labels, so the setters only work after construction.
            InitializeComponent();
        }        
    }
}
