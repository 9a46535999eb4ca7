/*
 * Shows one payment's register name, amount and date in three labels and toggles a highlighted
 * look when clicked. Assigning OdemeBilgiSinif fills the labels; a click on any child label flips
 * IsSelected, which restyles the border and background.
 */
using Welroria.Controls.MultiplePaymentControl.Model;
using Welroria.Business.Convert;
using System.Windows.Forms;
using System.Drawing;

namespace Welroria.Controls.MultiplePaymentControl
{
    public partial class OdemeBilgi : UserControl
    {
        QOdemeBilgi _odemeBilgi;
        public QOdemeBilgi OdemeBilgiSinif
        {
            set
            {
                // The value must not be null, since its members are read straight away.
                _odemeBilgi = value;
                metroKasaAdi.Text = _odemeBilgi.KasaAdi;
                metroTutar.Text = Translate.ToTotalToString(_odemeBilgi.Tutar);
                metroTarih.Text = _odemeBilgi.Tarih;
            }
        }

        bool _isSelected;
        public bool IsSelected {
            get {
                return _isSelected;
            }
            set {
                _isSelected = value;
                // Selection is shown only through the border and the light blue background.
                this.BorderStyle = this.IsSelected ? BorderStyle.Fixed3D : BorderStyle.None;
                this.BackColor = this.IsSelected ? Color.LightBlue : Color.White;
            }
        }
        public OdemeBilgi()
        {
            InitializeComponent();
            // Only the labels created by InitializeComponent get the click handler, so clicks on
            // the bare background do not toggle selection.
            foreach (Control ctl in this.Controls)
            {
                ctl.MouseClick += Control_MouseClick;
                if (ctl is MetroFramework.Controls.MetroLabel)
                {
                    (ctl as MetroFramework.Controls.MetroLabel).UseCustomBackColor = true;
                }
            }
        }

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            this.IsSelected = !this.IsSelected;
        }
    }
}
