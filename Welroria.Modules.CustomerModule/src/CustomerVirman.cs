/*
 * Records a transfer between two customer accounts. The user fills a source code, a target code
 * and an amount, and pressing Enter or the TAMAM button runs the transfer. The transfer first goes
 * through the invoice module to get document details, asks for an exchange rate when a non-system
 * currency is involved, and then calls CARILER.VirmanKaydiOlustur. A successful transfer clears
 * the fields and sets a flag, so closing the form reports OK to the caller. Double-click, the
 * "...." buttons and "*" plus Enter all route to one search handler, which writes the chosen code
 * into the box that sent the event.
 */
using System;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Localization.Properties;
using Welroria.Modules.ExchangeModule;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.Linq;
using MetroFramework.Forms;

namespace Welroria.Modules.CustomerModule
{
    public partial class CustomerVirman : MetroForm
    {
        /// <summary>
        /// Set after a successful transfer and read on closing. Because the form is shut with
        /// Close, this is what makes the caller see DialogResult.OK.
        /// </summary>
        private bool VirmanYapildi = false;
        public CustomerVirman()
        {
            InitializeComponent();
            Load += Screen_Load;
            FormClosing += CustomerVirman_FormClosing;
        }

        void CustomerVirman_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (VirmanYapildi)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        void Screen_Load(object sender, EventArgs e)
        {
            this.ActiveControl = metroKaynakCariKod;
        }

        /// <summary>
        /// KeyDown handler shared by all three text boxes, so the sender decides where focus moves
        /// and which box receives a search result.
        /// </summary>
        private void metroTutar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                double tutar;
                // FocusWorkflows.Next is evaluated first on every Enter. The transfer goes ahead
                // only if it returns true, an invoice view exists and the amount parses as a
                // double.
                if (FocusWorkflows.Next(this, (System.Windows.Forms.Control)sender) && AddonService.InvoiceView != null && double.TryParse(metroTutar.Text, out tutar))
                {
                    var mrkz = SORUMLULUK_MERKEZI.Getir(null);

                    Welroria.Domain.Model.Model.Invoice.QInvoice findedInvoice = AddonService.InvoiceView.OpenInvoiceModule(
                        new QInvoice()  {Aciklama5 ="",Aciklama6 ="",Aciklama7 ="",Aciklama8 = "",
                            Aciklama1 = "", Aciklama2 = "",Aciklama3 = "",Aciklama4 = "", InvoiceDate = DateTime.Now, InvoiceDesc = "", InvoiceNumber = "", 
                            ShippingDate = DateTime.Now, SorumlulukMerkezleri = mrkz.Select(x=>x.SorumlulukMerkeziAdi).ToList()});
                    // A null result from the invoice module drops the transfer with no message.
                    if (findedInvoice != null)
                    {

                        int KaynakCariPBId = CARILER.GetirCariParaBirimi(metroKaynakCariKod.Text, "");
                        int HedefCariPBId = CARILER.GetirCariParaBirimi(metroHedefCariKod.Text, "");

                        var PBSistemDoviz = PARA_BIRIMI.GetMainCurrency;
                        int varsayilanPara = 0; // Kur bilgisi virmanlarýn bulunduðu PB ye göre girilecek
                        double Kur = 0;

                        // Kur stays 0 when both accounts use the system currency. Otherwise the
                        // source's currency is used when it is not the system one, and the
                        // target's currency is used when it is. For example, a source in the
                        // system currency with a foreign target prompts for the target's rate, and
                        // two foreign accounts prompt for the source's rate.
                        if (!(KaynakCariPBId == HedefCariPBId && KaynakCariPBId == PBSistemDoviz.Id))
                        {
                            if (KaynakCariPBId != PBSistemDoviz.Id)
	                        {
                                varsayilanPara = KaynakCariPBId;
                            }
                            else
                            {
                                varsayilanPara = HedefCariPBId;

                            }
                     
                            {
                                TBL_PARA_BIRIMI pbox = PARA_BIRIMI.Read(varsayilanPara);
                                if (pbox != null)
                                {
                                    ExchangeRateScreen frm = new ExchangeRateScreen();
                                    frm.Kur = pbox.Kur;
                                    frm.CurrencyName = pbox.ParaBirimAdi;
                                    // The dialog starts from the stored rate. If the dialog is
                                    // cancelled or no currency record is found, Kur stays 0 and
                                    // the transfer is still created.
                                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        Kur = frm.Kur;
                                    }
                                }
                            }
                        }

                        QCustomerResponse response = CARILER.VirmanKaydiOlustur(new QVirmanBilgi()
                        {
                            Kur = Kur,
                            KCariKod = metroKaynakCariKod.Text,
                            HCariKod = metroHedefCariKod.Text,
                            Tutar = tutar,
                            FaturaBilgi = findedInvoice
                        });
                        // Clearing the fields and refocusing the source box readies the form for
                        // the next transfer without closing it.
                        if (response.Successful)
                        {
                            metroKaynakCariKod.Text = "";
                            metroHedefCariKod.Text = "";
                            metroTutar.Text = "";
                            metroKaynakCariKod.Focus();
                            VirmanYapildi = true;
                        }
                        else
                        {
                            WelroriaMessage.Show(this, response.ErrorMessage);
                        }
                    }
                }

                // A box containing "*" opens the customer search on Enter. This check runs after
                // the transfer attempt above.
                if (((System.Windows.Forms.Control)sender).Text=="*")
                {
                    metroKaynakCariKod_DoubleClick(sender,e);
                }
            }
            if (e.KeyData == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// With an amount entered, the button acts as Enter on the amount box. With no amount, it
        /// acts as Escape and closes the form.
        /// </summary>
        private void metroButton10_Click(object sender, EventArgs e)
        {
            if (metroTutar.Text.Length>0)
            {
                metroTutar_KeyDown(metroTutar,new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                }
            else
            {
                metroTutar_KeyDown(this, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Escape));
                }
            
        }

        private void metroKaynakCariKod_DoubleClick(object sender, EventArgs e)
        {
            if (AddonService.CustomerModule != null)
            {
                VIEW_CARI cariKart = AddonService.CustomerModule.ShowSearch();
                if (cariKart!=null)
                {
                    System.Windows.Forms.Control senderControl = (System.Windows.Forms.Control)sender;
                    senderControl.Text = cariKart.CariKod;
                    // TabIndex picks the label that shows the customer's title: 0 is the source
                    // box and 1 is the target box. The amount box (TabIndex 2) gets the code but
                    // no title.
                    switch (senderControl.TabIndex)
                    {
                        case 0:
                            metroCari1.Text = cariKart.Unvan;
                            break;
                        case 1:
                            metroCari2.Text = cariKart.Unvan;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void metroKaynakCariKod_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            metroKaynakCariKod_DoubleClick(sender,e);
        }

        private void CustomerVirman_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The text box is passed as sender, not the button, so the code and the title label go to
        /// the source field.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            metroKaynakCariKod_DoubleClick(metroKaynakCariKod,null);
        }

        private void metroButton2_Click(object sender, EventArgs e)
        {
            metroKaynakCariKod_DoubleClick(metroHedefCariKod, null);

        }
    }
}
