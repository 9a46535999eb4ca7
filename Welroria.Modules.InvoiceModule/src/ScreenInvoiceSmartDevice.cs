/*
 * Provides a compact modal form for entering an invoice date, a two-part invoice number and a
 * description, which the caller reads through get-only properties after the form closes with OK.
 * The Enter and Escape keys in the inputs move focus through FocusWorkflows and close the form
 * with OK when it returns true. The button closes the form with OK.
 */
using Welroria.Business.Workflows;

using MetroFramework.Forms;

using System;
using System.Windows.Forms;

namespace Welroria.Modules.InvoiceModule
{
    public partial class ScreenInvoiceSmartDevice : MetroForm
    {
        public ScreenInvoiceSmartDevice()
        {
            InitializeComponent();
        }
        public string InvoiceNumber
        {
            get
            {
                // If either part is empty the result is ""; for example "A" and "123" give
                // "A-123", while "A" and "" give "".
                if (documentInvoiceNumberSerial.Text.Length==0 || documentInvoiceSerialNumber.Text.Length == 0)
                {
                    return "";
                }
                return string.Format("{0}-{1}", documentInvoiceNumberSerial.Text, documentInvoiceSerialNumber.Text);
            }
            
        }
        public DateTime InvoiceDate
        {
            get { return documentDate.Value; }
        }
        public string InvoiceDescription
        {
            get { return metroAciklama.Text; }
        }
        private void metroTemizle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// This handler is shared by the date field, both number fields and the description field.
        /// Both keys close the form with OK, not Cancel, whenever the FocusWorkflows call returns
        /// true.
        /// </summary>
        private void documentInvoiceNumberSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (FocusWorkflows.Next(panel1, (Control)sender))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                if (FocusWorkflows.Previous(panel1, (Control)sender))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
    }
}
