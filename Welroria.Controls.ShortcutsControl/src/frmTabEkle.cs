/*
 * Borderless dialog that collects one text value: the text box takes focus on load, and the save
 * button closes the dialog with OK so the caller can then read SekmeAdi.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace Welroria.Controls.ShortcutsControl
{
    public partial class frmTabEkle : Form
    {
        public frmTabEkle()
        {
            InitializeComponent();
        }
        public string SekmeAdi
        {
            get
            {
                return metroSekmeAdi.Text;
            }
        }
        private void frmTabEkle_Load(object sender, EventArgs e)
        {
            metroSekmeAdi.Focus();
        }

        private void sekmeKaydet_Click(object sender, EventArgs e)
        {
            // ShowDialog returns this value to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
