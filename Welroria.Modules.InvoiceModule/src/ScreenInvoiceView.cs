// Written for this build: IScreenInvoiceView opens this invoice-information dialog and the tree
// did not hold it. It shows the number (serial and sequence), invoice and shipping dates, the nine
// descriptions, carrier and tracking number, delivery customer and cost centre, and hands back
// what the user left in them; IScreenInvoiceView works out what changed.
using Welroria.Business.Workflows;
using Welroria.Domain.Model.Model.Kargo;
using Welroria.Services.AddonService;

using MetroFramework.Forms;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Modules.InvoiceModule
{
    public partial class ScreenInvoiceView : MetroForm
    {
        private List<QKargo> kargolar = new List<QKargo>();

        public ScreenInvoiceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// "serial-number", e.g. "A" and "123" give "A-123"; with one part empty, the other part
        /// alone. A number without '-' is shown in the number box.
        /// </summary>
        public string InvoiceNumber
        {
            get
            {
                if (documentInvoiceNumberSerial.Text.Length == 0)
                {
                    return documentInvoiceSerialNumber.Text;
                }
                if (documentInvoiceSerialNumber.Text.Length == 0)
                {
                    return documentInvoiceNumberSerial.Text;
                }
                return string.Format("{0}-{1}", documentInvoiceNumberSerial.Text, documentInvoiceSerialNumber.Text);
            }
            set
            {
                string number = value ?? "";
                int index = number.IndexOf('-');
                documentInvoiceNumberSerial.Text = index < 0 ? "" : number.Substring(0, index);
                documentInvoiceSerialNumber.Text = index < 0 ? number : number.Substring(index + 1);
            }
        }

        public DateTime InvoiceDate { get => documentDate.Value; set => documentDate.Value = value; }
        public DateTime ShippingDate { get => shippingDate.Value; set => shippingDate.Value = value; }
        public string InvoiceDesc { get => metroAciklama.Text; set => metroAciklama.Text = value; }
        public string Decs2 { get => metroAciklama2.Text; set => metroAciklama2.Text = value; }
        public string Decs3 { get => metroAciklama3.Text; set => metroAciklama3.Text = value; }
        public string Decs4 { get => metroAciklama4.Text; set => metroAciklama4.Text = value; }
        public string Decs5 { get => metroAciklama5.Text; set => metroAciklama5.Text = value; }
        public string Decs6 { get => metroAciklama6.Text; set => metroAciklama6.Text = value; }
        public string Decs7 { get => metroAciklama7.Text; set => metroAciklama7.Text = value; }
        public string Decs8 { get => metroAciklama8.Text; set => metroAciklama8.Text = value; }
        public string Decs9 { get => metroAciklama9.Text; set => metroAciklama9.Text = value; }

        /// <summary>
        /// The carrier's name; a listed carrier picked in the box also sets Kargo_Guid.
        /// </summary>
        public string Kargo { get => metroKargo.Text; set => metroKargo.Text = value; }
        public string KargoTakipNumarasi { get => metroKargoTakipNumarasi.Text; set => metroKargoTakipNumarasi.Text = value; }

        public List<QKargo> Kargolar
        {
            get => kargolar;
            set
            {
                string kargo = metroKargo.Text;
                kargolar = value ?? new List<QKargo>();
                metroKargo.Items.Clear();
                metroKargo.Items.AddRange(kargolar.Select(r => (object)r.Kargo).ToArray());
                metroKargo.Text = kargo;
            }
        }

        public Guid? Kargo_Guid { get; set; }
        public Guid? Kargo_Gonderim_Guid { get; set; }

        /// <summary>
        /// When set, the dialog opens with the focus on the serial box.
        /// </summary>
        public bool EvrakSeriFokus { get; set; }

        public int? Teslimat_Cari_Id { get; set; }
        public string Teslimat_Cari_Unvan { get => metroTeslimatCari.Text; set => metroTeslimatCari.Text = value; }

        /// <summary>
        /// The cost-centre names, the first one being the document's; the list handed back holds
        /// the picked one first.
        /// </summary>
        public List<string> SorumlulukMerkezleri
        {
            get
            {
                List<string> list = metroSorumlulukMerkezi.Items.Cast<object>().Select(r => r.ToString()).ToList();
                if (metroSorumlulukMerkezi.SelectedItem != null)
                {
                    string selected = metroSorumlulukMerkezi.SelectedItem.ToString();
                    list.Remove(selected);
                    list.Insert(0, selected);
                }
                return list;
            }
            set
            {
                metroSorumlulukMerkezi.Items.Clear();
                metroSorumlulukMerkezi.Items.AddRange(value.Select(r => (object)(r ?? "")).ToArray());
                if (metroSorumlulukMerkezi.Items.Count > 0)
                {
                    metroSorumlulukMerkezi.SelectedIndex = 0;
                }
            }
        }

        private void ScreenInvoiceView_Load(object sender, EventArgs e)
        {
            ActiveControl = EvrakSeriFokus ? (Control)documentInvoiceNumberSerial : documentDate;
        }

        private void metroKargo_SelectedIndexChanged(object sender, EventArgs e)
        {
            var kargo = kargolar.FirstOrDefault(r => r.Kargo == metroKargo.Text);
            if (kargo != null && kargo.Kargo_Guid != Kargo_Guid)
            {
                // Another carrier: the shipment state of the former one no longer applies.
                Kargo_Guid = kargo.Kargo_Guid;
                Kargo_Gonderim_Guid = null;
            }
        }

        /// <summary>
        /// Picks the delivery customer in the customer search.
        /// </summary>
        private void metroTeslimatCariSec_Click(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule == null) return;

            var cari = AddonService.CustomerModule.ShowSearch();
            if (cari != null)
            {
                Teslimat_Cari_Id = cari.Id;
                Teslimat_Cari_Unvan = cari.Unvan;
            }
        }

        private void metroTamam_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Return moves to the next field and confirms on the last one. In the delivery-customer
        /// box, F4 opens the customer search and Delete clears the customer.
        /// </summary>
        private void Field_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender == metroTeslimatCari)
            {
                if (e.KeyData == Keys.F4)
                {
                    metroTeslimatCariSec_Click(sender, e);
                }
                if (e.KeyData == Keys.Delete)
                {
                    Teslimat_Cari_Id = null;
                    Teslimat_Cari_Unvan = "";
                }
            }

            if (e.KeyData == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (FocusWorkflows.Next(panel1, (Control)sender))
                {
                    metroTamam_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// F2 confirms and Escape cancels from anywhere in the dialog.
        /// </summary>
        private void ScreenInvoiceView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2)
            {
                metroTamam_Click(sender, e);
            }
            if (e.KeyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }
    }
}
