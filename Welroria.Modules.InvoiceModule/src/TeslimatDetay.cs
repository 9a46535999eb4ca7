/*
 * Collects delivery details for the caller in a MetroForm dialog. Each field is a text box or
 * combo box on panel1, exposed as a string property. The form closes with DialogResult.OK from the
 * button, from F1, or when keyboard navigation through the panel signals an end.
 */
using Welroria.Business.Workflows;
using Welroria.Infrastructure.Data.Model;
using System;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using Welroria.Services;


namespace Welroria.Modules.InvoiceModule
{
    public partial class TeslimatDetay : MetroFramework.Forms.MetroForm
    {

        public TeslimatDetay()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Each property reads or writes its control's Text directly, with nothing stored
        /// separately. Callers can set values before ShowDialog and read them back after it closes.
        /// </summary>
        public string Kargo { get => metroKargo.Text; set => metroKargo.Text = value; }
        public string Adi { get => metroAdi.Text; set => metroAdi.Text = value; }
        public string Soyadi { get => metroSoyadi.Text; set => metroSoyadi.Text = value; }
        public string Unvan { get => metroUnvan.Text; set => metroUnvan.Text = value; }
        public string TCVKN { get => metroTCKN.Text; set => metroTCKN.Text = value; }
        public string Plaka { get => metroPlaka.Text; set => metroPlaka.Text = value; }
        #endregion


        /// <summary>
        /// Shared KeyDown handler for every input control. The sender is cast to Control, so this
        /// handler must only be attached to controls.
        /// </summary>
        private void documentInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // The dialog closes only when FocusWorkflows.Next returns true.
                if (FocusWorkflows.Next(panel1, (Control)sender))
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }

            if (e.KeyData == Keys.F1)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            if (e.KeyData == Keys.Escape)
            {
                // Escape also ends with OK rather than Cancel whenever FocusWorkflows.Previous
                // returns true.
                if (FocusWorkflows.Previous(panel1, (Control)sender))
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void metroTemizle_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }


        private void kaydetToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void metroLabel10_Click(object sender, EventArgs e)
        {

        }

        private void IrsaliyeDetay_Load(object sender, EventArgs e)
        {

        }

        private void IrsaliyeDetay_Activated(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
