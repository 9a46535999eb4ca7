/*
 * Event handlers for the product edit form. They store and preview product pictures, and fill
 * tax-code boxes from the e-invoice addon. They post stock corrections, upsert quantity-based
 * promotions and keep paired VAT-exclusive and VAT-inclusive price boxes in sync. The price
 * handlers share the TextChangesClosed flag, so writing into one box does not bounce back through
 * the partner box's TextChanged handler. Supplier product codes are collected into
 * TedarikciUrunListesi and rebound to a grid after each change.
 */
using Welroria.Business.Convert;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Business.Workflows.Model;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.EInvoice;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.AddonService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using MetroFramework.Controls;



namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroForm
    {

        private void metroFotografSec_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.DefaultExt = "*.jpg";
            d.Filter = "Resim dosyası uzantıları|*.jpg;*.jpeg;*.png|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|" + "PNG (*.png)|*.png";
            // A nullable bool is only true when the user confirms a file; a cancelled dialog
            // leaves the picture and record unchanged.
            bool? eventSucces = d.ShowDialog() == DialogResult.OK;


            if (eventSucces == true)
            {
                // The picture path is registered against StokKod first; the preview is only loaded
                // when that call reports success, so a failed save shows no new image.
                if(URUNLER.AddProductPicture(new QAddProductPicture() {  ProductCode = StokKod, ProductPictureURL = d.FileName }).Successful)
                {
                    // LoadImageSafe hands back bytes plus a success flag; the PictureBox is only
                    // replaced when reading the file succeeded.
                    var RLoadImage = Picture.LoadImageSafe(d.FileName);
                    if (RLoadImage.Basarili)
                    {
                        productPicture.Image = Picture.GetImage(RLoadImage.byteArray);
                    }
                }

            }

        }
        private void metroResimKaldir_Click(object sender, EventArgs e)
        {

            // Clears the preview and the path box together so both show the same empty state.
            productPicture.Image = null;
            productPicture.AccessibleDescription = "OK";
            metroResimYolu.Text = "";
        }

        private void btnKDVMuafiyetListesi_Click(object sender, EventArgs e)
        {
            // Without the e-invoice addon, a message is shown instead of the exemption list.
            if (AddonService.EInvoiceOperationModule != null)
            {
                var rIstisnaListesi = AddonService.EInvoiceOperationModule.IstisnaListesi();
                if (rIstisnaListesi.Successful)
                {
                    // Only a successful selection overwrites the exemption code box; a cancelled
                    // list leaves the typed code as it was.
                    metroKDVMuafiyetKodu.Text = rIstisnaListesi.SeciliIstisnaKodu;
                }
            }
            else
            {
                WelroriaMessage.Show(this, Properties.Resources.Message_ModuleWait);
            }
        }

        private void metroStok_Leave(object sender, EventArgs e)
        {
            
            // Stock correction runs only when the parameter allows it and metroLabel25 is
            // disabled; otherwise leaving the box does nothing.
            if (AppServices.ParametreService.EvraksizStokMiktariDuzeltilebilsin &&
                metroLabel25.Enabled == false)
            {
                // The chooser returns the picked index; only 0 and 1 are handled, so any other
                // return value posts nothing.
                int second = AddonService.OptionsView.OpenTwoOption("Ekle", "Eşitle");
                double stokMiktari = Translate.ToDouble(metroStok.Text);
                switch (second)
                {
                    case 0: //EVRAKSIZ EKLE
                        RIrsaliyeOlustur rIrsaliyeOlustur = URUNLER.IrsaliyeOlustur(new QIrsaliyeOlustur()
                        {
                            Miktar = stokMiktari,
                            StokKodu = StokKod
                        });
                        // On failure, the error text is shown and the box keeps what the user
                        // typed.
                        if (rIrsaliyeOlustur.Basarili == false)
                        {
                            WelroriaMessage.Show(this, rIrsaliyeOlustur.HataMesaj);
                            return;
                        }
                        // After posting, the box shows the stock recomputed for the logged-in
                        // user's depot rather than the typed value.
                        metroStok.Text = URUNLER.GetStockAccountV2(StokKod, AppServices.CurrentLoggedInUser.Depo_Id).ToString();
                        break;
                    case 1: //EVRAKSIZ EŞİTLE

                        // Posts only the difference from the loaded StokMiktari. With 30 typed and
                        // 42 loaded, miktar is -12, so Iade becomes true and 12 is posted.
                        double miktar = (stokMiktari - this.StokMiktari);
                        bool iade = false;
                        if (miktar < 0)
                        {
                            iade = true;
                            miktar *= -1;
                        }
                        RIrsaliyeOlustur rIrsaliyeOlustur2 = URUNLER.IrsaliyeOlustur(new QIrsaliyeOlustur()
                        {
                            Miktar = miktar,
                            StokKodu = StokKod,
                            Iade = iade
                        });
                        if (rIrsaliyeOlustur2.Basarili == false)
                        {
                            WelroriaMessage.Show(this, rIrsaliyeOlustur2.HataMesaj);
                            return;
                        }
                        metroStok.Text = URUNLER.GetStockAccountV2(StokKod, AppServices.CurrentLoggedInUser.Depo_Id).ToString();
                        break;
                }

            }
        }

        private void metroLabel59_Click(object sender, EventArgs e)
        {

        }

        private void metroPromosyonBirimFiyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(panel6, (Control)sender)) {

                    var Miktar =  Translate.ToDouble(metroPromosyonMiktar.Text);
                    var Indirim = Translate.ToDouble(metroPromosyonIskontoOran.Text);
                    var BirimFiyat = Translate.ToDouble(metroPromosyonBirimFiyat.Text);

                    // Quantity is the matching key: an existing promotion with exactly the same
                    // Miktar is updated in place rather than added twice.
                    var promosyon = UrunPromosyonlar.Where(a => a.Miktar == Miktar).FirstOrDefault();
                    if (promosyon != null)
                    {
                        promosyon.IndirimOran = Indirim;
                        promosyon.BirimFiyat = BirimFiyat;
                        promosyon.UrunKodu = StokKod;
                        // With a discount, the amount starts from the sales price; otherwise it
                        // starts from the promotion's own unit price. Price 50, quantity 10,
                        // discount 20 gives 50*10*0.8 = 400. No discount, unit price 45 and
                        // quantity 10 give 450.
                        promosyon.Tutar = (promosyon.IndirimOran > 0 ? Translate.ToDouble(metroSatisFiyat.Text) : promosyon.BirimFiyat) * promosyon.Miktar * (promosyon.IndirimOran > 0 ? (1 - (promosyon.IndirimOran / 100)) : 1);
                    }
                    else
                    {
                        
                        promosyon = new QUrunPromosyon();
                        promosyon.UrunKodu = StokKod;
                        promosyon.Miktar = Miktar;
                        promosyon.IndirimOran = Indirim;
                        promosyon.BirimFiyat = BirimFiyat;
                        promosyon.Tutar = (promosyon.IndirimOran > 0 ? Translate.ToDouble(metroSatisFiyat.Text) : promosyon.BirimFiyat) * promosyon.Miktar * (promosyon.IndirimOran > 0 ? (1 - (promosyon.IndirimOran / 100)) : 1);
                        UrunPromosyonlar.Add(promosyon);
                    }
                        
                    // Redisplays the promotion list so the added or updated row appears.
                    RefreshProductPromosyonlar();


                }
            }
        }
        private void metroAlisFiyat_TextChanged(object sender, EventArgs e)
        {
            // Skips recalculation while a partner handler is writing, or when either the price or
            // the VAT rate is empty.
            if (TextChangesClosed == true || metroAlisFiyat.Text.Length == 0 || metroAlisKDV.Text == "")
            {
                return;
            }

            double alisFiyati = Translate.ToDouble(metroAlisFiyat.Text); 
            // Turns a percentage into a multiplier: 18 becomes 1.18, so 100 becomes 118.
            double alisKDV = 1 + (Translate.ToDouble(metroAlisKDV.Text) / 100);

            // Raising the flag makes metroAlisFiyatiDahil_TextChanged return early when the
            // assignment below fires it, so the two boxes don't recompute each other endlessly.
            TextChangesClosed = true;

            //                                     (FİYAT * (1,18))
            metroAlisFiyatiDahil.Text = (alisFiyati * alisKDV).ToString();

            TextChangesClosed = false;
            // Marks the price as changed only when Id is positive.
            if(Id > 0)FiyatDegisti = true;

           
        }
        private void metroAlisFiyatiDahil_TextChanged(object sender, EventArgs e)
        {
            if (TextChangesClosed == true || metroAlisFiyatiDahil.Text.Length == 0)
            {
                return;
            }

            // Reverse direction: 118 with an 18 rate gives 118 / 1.18 = 100 in the VAT-exclusive
            // box.
            double alisFiyati = Translate.ToDouble(metroAlisFiyatiDahil.Text);
            double alisKDV = 1 + (Translate.ToDouble(metroAlisKDV.Text) / 100);

            TextChangesClosed = true;

            //                                     (FİYAT / (1,18))
            metroAlisFiyat.Text = (alisFiyati / alisKDV).ToString();

            TextChangesClosed = false;
        }

        private void metroAlisKDV_TextChanged(object sender, EventArgs e)
        {

            // When the sales VAT box raised the event, its rate is copied into the purchase VAT
            // box first, so both recalculations below use the same rate.
            if (metroSatisKDV == sender) { metroAlisKDV.Text = metroSatisKDV.Text; }

            // Neither argument is read by the purchase handler, so passing null is enough to rerun
            // it.
            metroAlisFiyat_TextChanged(this, null);
            // Passing metroSatisFiyat as sender makes the sales handler derive the VAT-exclusive
            // price from the VAT-inclusive one.
            txtSatisFiyatKDVHaric_TextChanged(metroSatisFiyat, e);
        }

        private void metroBarcodeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no selected barcode does nothing.
            if (SeciliBarkod == null)
            {
                return;
            }
            metroBarcodeBox.Text = SeciliBarkod.Barkod;
            metroBarcodeBox.Focus();
        }

        private void metroGrup_Click(object sender, EventArgs e)
        {
            if(AddonService.OptionsView != null)
            {
                // The combo box's DataSource must be a List<string> for this cast; the list is
                // offered in the addon's chooser.
                var list = (List<string>)((ComboBox)sender).DataSource;

                string result = AddonService.OptionsView.OpenDynamicOptions(list);

                // A null or empty choice leaves the group text unchanged.
                if (Translate.NullToString(result).Length > 0)
                {
                    metroGrup.Text = result;
                }
            }
        }

        private void metroTedarikciUrunEslestirmeUrunKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                // Enter moves focus through FocusWorkflows first; the entry steps below run only
                // when that call returns true.
                if (FocusWorkflows.Next(metroTedarikciUrunListesi,(Control)sender))
                {
                    
                    // Everything below runs only when the customer code box is empty at Enter
                    // time; with a code already typed, this handler does nothing further.
                    if(metroTedarikciUrunEslestirmeCariKodu.Text == "")
                    {
                        
                        if (AddonService.CustomerModule != null)
                        {
                            
                            // The customer search fills the code when the module exists and
                            // returns a result; otherwise the box stays empty and the check below
                            // stops.
                            var rHkMetroUI = AddonService.CustomerModule.ShowSearch();
                            if (rHkMetroUI != null)
                            {
                                metroTedarikciUrunEslestirmeCariKodu.Text = rHkMetroUI.CariKod;
                            }
                        }


                        // Both codes are required; a missing one ends the handler silently without
                        // adding a row.
                        if (metroTedarikciUrunEslestirmeUrunKodu.Text == "")
                        {
                            
                            return;
                        }
                        if (metroTedarikciUrunEslestirmeCariKodu.Text == "")
                        {
                            
                            return;
                        }


                        
                        // The supplier name is left empty; only the two codes are stored.
                        TedarikciUrunListesi.Add(new QTedarikciUrunKod()
                        {
                            TedarikciKodu = metroTedarikciUrunEslestirmeCariKodu.Text,
                            TedarikciAdi = "",
                            TedarikciUrunKodu = metroTedarikciUrunEslestirmeUrunKodu.Text
                        });
                        
                        // The inputs are cleared and the grid rebound, ready for the next pair.
                        metroTedarikciUrunEslestirmeCariKodu.Text = "";
                        metroTedarikciUrunEslestirmeUrunKodu.Text = "";


                        TedarikciUrunListesiGuncelle();
                        metroTedarikciUrunEslestirmeUrunKodu.Focus();
                        return;
                    }


                    
                }
            }
            else
            {
                // Keys other than Enter go to the form-wide key handler.
                FormKeyDown(this, e);
            }
        }
        void TedarikciUrunListesiGuncelle()
        {
            // Rebinds the supplier product grid to the current TedarikciUrunListesi, so new rows
            // become visible.
            GridViewTemplate.Binding(metroTedarikciUrunListesi, TedarikciUrunListesi,this);
        }
        private void metroButton4_Click(object sender, EventArgs e)
        {
            // Focuses the customer code box, then replays the Enter path with the form as sender,
            // so the button follows the same steps as pressing Enter.
            metroTedarikciUrunEslestirmeCariKodu.Focus();
            metroTedarikciUrunEslestirmeUrunKodu_KeyDown(this, new KeyEventArgs(Keys.Enter));
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnTumunuEkle_Click(object sender, EventArgs e)
        {
            // Checks every branch entry in chkSubeler.
            for (int i = 0; i < chkSubeler.Items.Count; i++)
            {
                chkSubeler.SetItemChecked(i, true);
            }
                
        }

        private void btnTumunuKaldir_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkSubeler.Items.Count; i++)
            {
                // Unchecks every branch entry in chkSubeler.
                chkSubeler.SetItemChecked(i, false);
            }
        }

        private void metroSatisFiyat_KeyUp(object sender, KeyEventArgs e)
        {
            // Alt+R converts the sales price with the rate of the currency named in
            // metroParaBirimi: 350 with a rate of 35 gives 10.
            if(e.Alt == true && e.KeyCode == Keys.R)
            {
                var paraBirimi = PARA_BIRIMI.Read(metroParaBirimi.Text);
                // A zero or negative rate skips the conversion, so no division by zero happens and
                // no message is shown.
                if(paraBirimi.Kur > 0)
                {
                    metroSatisFiyat.Text = (Translate.ToDouble(metroSatisFiyat.Text) / paraBirimi.Kur).ToString();
                    WelroriaMessage.Show(this, Properties.Resources.Message_IslemBasarili);
                }
             

            }
        }

        private void metroSatisFiyat_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the sales price marks the price as changed, whatever the value of Id.
            FiyatDegisti = true;
        }

        private void metroSatisFiyat_TextChanged_1(object sender, EventArgs e)
        {
            FiyatDegisti = true;
        }

        private void metroTevkifat_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void btnTevkifat_Click(object sender, EventArgs e)
        {
            if (AddonService.EInvoiceOperationModule != null)
            {

                var rSelectedIstisna = AddonService.EInvoiceOperationModule.TevkifatListesi();
                // The code is only taken when the result exists, succeeded and carries a non-empty
                // code; unlike the exemption button, a missing addon shows no message.
                if (rSelectedIstisna != null && rSelectedIstisna.Successful && rSelectedIstisna.SeciliIstisnaKodu != null && rSelectedIstisna.SeciliIstisnaKodu.Length > 0)
                {
                    metroTevkifat.Text = rSelectedIstisna.SeciliIstisnaKodu;
                }
            }
        }

        private void txtSatisFiyatKDVHaric_TextChanged(object sender, EventArgs e)
        {
            var textBox = ((MetroTextBox)sender);
            // The same handler serves both sales price boxes; sender decides which one is the
            // source.
            if (TextChangesClosed == true || textBox.Text.Length == 0 || metroSatisKDV.Text == "")
            {
                return;
            }
            //KDV HARİÇ SATIŞ FİYATI
            double SatisFiyatKDVHaric = Translate.ToDouble(txtSatisFiyatKDVHaric.Text);
            double SatisFiyatKDVDahil = Translate.ToDouble(metroSatisFiyat.Text);
            // A 20 rate becomes 1.2: an exclusive price of 100 gives 120, and an inclusive price
            // of 120 gives 100.
            double satisKDV = 1 + (Translate.ToDouble(metroSatisKDV.Text) / 100);

            // Keeps the partner box's TextChanged from recalculating while it is written below.
            TextChangesClosed = true;


            if (textBox == metroSatisFiyat)
            {
                txtSatisFiyatKDVHaric.Text = (SatisFiyatKDVDahil / satisKDV).ToString();
            }
            else
            {
                metroSatisFiyat.Text = (SatisFiyatKDVHaric * satisKDV).ToString();
            }

            TextChangesClosed = false;
            if (Id > 0) FiyatDegisti = true;
        }

        private void metroOzelFiyat_Click(object sender, EventArgs e)
        {

        }

        private void metroOzelFiyatKdvSiz_TextChanged(object sender, EventArgs e)
        {
            var textBox = ((MetroTextBox)sender);
            // Special prices use the sales VAT rate; an empty rate or an empty source box skips
            // the update.
            if (TextChangesClosed == true || textBox.Text.Length == 0 || metroSatisKDV.Text == "")
            {
                return;
            }
            double OzelFiyatKDVHaric = Translate.ToDouble(metroOzelFiyatKdvSiz.Text);
            double OzelFiyatKDVDahil = Translate.ToDouble(metroOzelFiyat.Text);
            double satisKDV = 1 + (Translate.ToDouble(metroSatisKDV.Text) / 100);

            TextChangesClosed = true;


            // Direction follows the sender: an edit to the inclusive special price fills the
            // exclusive one, and the other way round.
            if (textBox == metroOzelFiyat)
            {
                metroOzelFiyatKdvSiz.Text = (OzelFiyatKDVDahil / satisKDV).ToString();
            }
            else
            {
                metroOzelFiyat.Text = (OzelFiyatKDVHaric * satisKDV).ToString();
            }

            TextChangesClosed = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
