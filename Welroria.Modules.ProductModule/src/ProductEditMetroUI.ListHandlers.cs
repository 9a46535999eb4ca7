/*
 * Runs the product edit form's price inputs and its tabbed sub-lists. Price controls feed
 * ValueTEST, which can turn a "+N" entry into a markup on the purchase cost and checks the typed
 * value against the control's Tag. It then calls NetAlisKarHesapla, which rebuilds the profit
 * label and, when ParametreService forbids it, clears a sale price below cost. Each sub-list
 * (barcodes, prices, variations, units, sizes, stock details) is held in memory. An Enter-key
 * handler edits it, and a Refresh method rebinds its grid. The lists are loaded from the data
 * services once, the first time a tab past index 2 is opened for a saved product.
 */
using MetroFramework.Forms;
using System;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Product;
using Welroria.Localization.Properties;
using Welroria.Services;
using Welroria.Services.Message;
using GridViewTemplate = Welroria.Business.Templates.GridViewTemplate;

namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroForm
    {
        /// <summary>
        /// Removes the metroSatisKDV percentage from the sale price and compares the result with
        /// metroNetAlisFiyat when that is positive, otherwise with metroAlisFiyat. Example: sale
        /// 118 at 18 gives 100. With net purchase 80, the profit is 20. The ratio is 25% when
        /// KarHesaplamaTuru is AlisUzerindenKarHesapla (20/80), otherwise 20% (20/100). A parse
        /// failure, such as an empty sale or purchase box, is swallowed by the empty catch and
        /// leaves the label as it was.
        /// </summary>
        private void NetAlisKarHesapla()
        {
            try
            {
                // An empty net purchase box counts as 0, which switches every comparison below to
                // metroAlisFiyat.
                var netAlis = (metroNetAlisFiyat.Text.Length > 0) ? Convert.ToDouble(metroNetAlisFiyat.Text) : 0;
                var satisFiyat = Convert.ToDouble(metroSatisFiyat.Text) / (1 + Convert.ToDouble(metroSatisKDV.Text) / 100);
                var alisFiyat = Convert.ToDouble(metroAlisFiyat.Text);

                // The full profit text is written only when the sale price exceeds the chosen
                // cost. When there is no net purchase and alisFiyat is 0, the ratio shows 100
                // instead of dividing by zero.
                if (netAlis > 0 ? satisFiyat > netAlis : satisFiyat > alisFiyat)
                    metroLabelNetFiyat.Text = (netAlis > 0 ? string.Format("Net Alış Fiyat : {0} | Kar oranı : %{1} | Kar : {2} {3}", Translate.ToPrice(netAlis.ToString()), Translate.ToTotalToString((satisFiyat - netAlis) / (KarHesaplamaTuru == EKarHesaplamaTuru.AlisUzerindenKarHesapla ? netAlis : satisFiyat) * 100), Translate.ToTotalToString(satisFiyat - netAlis), metroParaBirimi.Text) : (string.Format("Net Kar Oran : %{0} | Kar : {1} {2}", Translate.ToTotalToString((alisFiyat == 0 ? 100 : (satisFiyat - alisFiyat) / (KarHesaplamaTuru == EKarHesaplamaTuru.AlisUzerindenKarHesapla ? alisFiyat : satisFiyat) * 100)), Translate.ToTotalToString(satisFiyat - alisFiyat), metroParaBirimi.Text)));
                else
                {
                    // When the sale does not exceed cost, the label changes only if a net purchase
                    // price exists; otherwise it keeps its previous text.
                    if (netAlis > 0)
                        metroLabelNetFiyat.Text = (netAlis > 0 ? string.Format("{0} : {1}", "Net Alış Fiyat", Translate.ToPrice(netAlis.ToString()), Translate.ToTotalToString((satisFiyat - netAlis) / (KarHesaplamaTuru == EKarHesaplamaTuru.AlisUzerindenKarHesapla ? netAlis : satisFiyat) * 100)) : (string.Format("Net Kar Oran : %{0}", Translate.ToTotalToString((alisFiyat == 0 ? 100 : (satisFiyat - alisFiyat) / (KarHesaplamaTuru == EKarHesaplamaTuru.AlisUzerindenKarHesapla ? alisFiyat : satisFiyat) * 100)))));
                }

                // The below-cost check uses the sale price with the percentage removed. Clearing
                // the box and focusing it makes the user enter the price again.
                if (!Welroria.Services.AppServices.ParametreService.MaliyetAltinaIzinVer)
                {
                    if (satisFiyat < (netAlis > 0 ? netAlis : alisFiyat))
                    {
                        metroSatisFiyat.Text = "";
                        metroSatisFiyat.Focus();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shared handler for the price-related controls. FiyatTest is the reference cost: the net
        /// purchase with the metroAlisKDV percentage added, or BuyingPriceDB() when that comes to
        /// zero or less. Example: net 50 at 20 gives 60.
        /// </summary>
        private void ValueTEST(object sender, EventArgs e)
        {
            var BirimFiyat = Translate.ToDouble(metroNetAlisFiyat.Text) * (1 + (Translate.ToDouble(metroAlisKDV.Text) / 100));
            var FiyatTest = BirimFiyat > 0 ? BirimFiyat : BuyingPriceDB();
            var satirFiyati = sender as Control;


            if ((satirFiyati == metroSatisFiyat || satirFiyati == txtSatisFiyatKDVHaric))
            {
                // For the price box that excludes the percentage, the reference cost is divided
                // back, so both boxes compare like with like.
                if (satirFiyati == txtSatisFiyatKDVHaric)
                FiyatTest /= (1 + Translate.ToDouble(metroAlisKDV.Text) / 100);
                // A leading "+" means a markup on the reference cost. Example: FiyatTest 50 and
                // "+20" give 50 × 1.2 = 60, which is written back into the same box.
                if (satirFiyati.Text.StartsWith("+"))
                {
                    if (FiyatTest >0)
                    {
                        var test = Translate.ToDouble(satirFiyati.Text);
                        test = FiyatTest  * (1 + (Translate.ToDouble(satirFiyati.Text.Replace("+", "")) / 100));
                        satirFiyati.Text = test.ToString();
                    }
                    else
                    {
                        // No cost is known, so focus moves to the purchase price box and the "+N"
                        // text stays for a later pass.
                        metroAlisFiyat.Focus();
                    }
                }
                NetAlisKarHesapla();
            }
            else if (sender == metroAlisFiyat)
            {
                // A new purchase price is copied into the net purchase box. A sale price still
                // holding "+N" is then resolved by calling this handler again with metroSatisFiyat
                // as sender.
                metroNetAlisFiyat.Text = metroAlisFiyat.Text;
                if (metroSatisFiyat.Text.StartsWith("+"))
                {
                    ValueTEST(metroSatisFiyat, null);
                }
                NetAlisKarHesapla();
            }
            else if (sender == metroAlisKDV || sender == metroParaBirimi)
            {
                NetAlisKarHesapla();
            }
            double result = 0;
            int resultInt = 0;
            // The sender's Tag picks the check: "int" or "double" must parse, and on failure focus
            // returns and the below-cost check is skipped. Any other Tag skips validation.
            switch ((string) satirFiyati.Tag)
            {
                case "int":
                    if (!int.TryParse(satirFiyati.Text, out resultInt))
                    {
                        satirFiyati.Focus();
                        return;
                    }
                    break;
                case "double":
                    if (!double.TryParse(satirFiyati.Text, out result))
                    {
                        satirFiyati.Focus();
                        return;
                    }
                    break;
            }
            // With UrunleriKDVSizGetir set, the sale price is compared with the cost without the
            // percentage.
            if (Welroria.Services.AppServices.ParametreService.UrunleriKDVSizGetir)
                FiyatTest /= 1 + (Translate.ToDouble(metroAlisKDV.Text) / 100);
            // The product whose stock code equals MuhtelifStokKodu is exempt from the below-cost
            // clearing.
            if (Welroria.Services.AppServices.ParametreService.MuhtelifStokKodu != metroStokKodu.Text &&
                    (!Welroria.Services.AppServices.ParametreService.MaliyetAltinaIzinVer && Translate.ToDouble(metroSatisFiyat.Text) < FiyatTest))
            {
                metroSatisFiyat.Text = "";
                metroSatisFiyat.Focus();
            }
        }

        /// <summary>
        /// An emptied stock code is restored from Barkod without reloading. Any other value calls
        /// LoadScreen.
        /// </summary>
        private void metroStokKodu_Leave(object sender, EventArgs e)
        {
            if (metroStokKodu.Text.Length == 0)
            {
                metroStokKodu.Text = Barkod;
                return;
            }
            LoadScreen(this, null);
        }

        private void ProductEditMetroUI_Shown(object sender, EventArgs e)
        {
            // The first tab is selected every time the form is shown.
            metroTabControl2.SelectedIndex = 0;
        }

        /// <summary>
        /// Each Refresh method rebinds one grid to its in-memory list through
        /// GridViewTemplate.Binding. Handlers call it after every Add or field change so the grid
        /// shows the edit.
        /// </summary>
        private void RefreshProductStockInfoList()
        {
            GridViewTemplate.Binding(metroStokDetaylari, StokDetaylar, this);
        }

        private void RefreshProductPromosyonlar()
        {
            GridViewTemplate.Binding(metroUrunPromosyon, UrunPromosyonlar, this);
        }

        private void RefreshUnitList()
        {
            GridViewTemplate.Binding(metroBirimKayitlari, Birimler, this);
        }

        private void RefreshVaryasyonList()
        {
            GridViewTemplate.Binding(metroVaryasyonGrid, Varyasyonlar, this);
        }

        private void RefreshPriceList()
        {
            GridViewTemplate.Binding(metroProductPriceList, Fiyatlar, this);
        }

        private void RefreshBarcodeList()
        {
            GridViewTemplate.Binding(metroBarcodeList, Barkodlar, this);
        }

        private void RefreshBedenList()
        {
            GridViewTemplate.Binding(metroBedenList, Bedenler, this);
        }

        /// <summary>
        /// Enter adds a barcode when metroBarkodBirim holds only one unit and there are fewer than
        /// two sizes. Otherwise it adds one when FocusWorkflows.Next returns true for
        /// pnlEditBarcode. Empty text and barcodes already in Barkodlar are not added, but the box
        /// is still cleared and refocused.
        /// </summary>
        private void metroBarcodeBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if ((metroBarkodBirim.Items.Count == 1 &&  metroBarkodBeden.Items.Count < 2)|| FocusWorkflows.Next(pnlEditBarcode, sender as Control))
                {
                    if (metroBarcodeBox.Text.Length > 0 && Barkodlar.Where(x => x.Barkod == metroBarcodeBox.Text).FirstOrDefault() == null)
                    {
                        var birim = "";
                        var beden = "";
                        // A single item in metroBarkodBirim is the main unit inserted at index 0
                        // when the tabs load, so the unit is taken from metroBirim. The size stays
                        // empty when no sizes exist.
                        if (metroBarkodBirim.Items.Count == 1)
                        {
                            birim = metroBirim.Text;
                        }
                        else
                        {
                            birim = metroBarkodBirim.Text;
                        }

                        if (metroBarkodBeden.Items.Count > 0)
                        {
                            beden = metroBarkodBeden.Text;
                        }
                        Barkodlar.Add(new QProductBarcodeUnit()
                        {
                            Barkod = metroBarcodeBox.Text,
                            Birim = birim,
                            Beden = beden
                        });
                        RefreshBarcodeList();
                    }
                    metroBarcodeBox.Text = "";
                    metroBarcodeBox.Focus();
                }
            }
            // Escape closes the whole form from this box, as it does in the unit, size and stock
            // boxes below.
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void metroTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delete icon is enabled and shown only on the list tabs. The barcode icon shows
            // on the size, stock card and barcode tabs.
            subTitle1.ButtonDeleteIcon.Enabled = (metroTabControl2.SelectedTab == metroTedarikciUrunEslestirmeTab || metroTabControl2.SelectedTab == metroPromosyonTabPage || metroTabControl2.SelectedTab == metroBedenler || metroTabControl2.SelectedTab == metroBirimler || metroTabControl2.SelectedTab == metroBarcodeTab || metroTabControl2.SelectedTab == metroFiyatlarSekme || metroTabControl2.SelectedTab == metroVaryasyonPage);
            subTitle1.ButtonDeleteIcon.Visible = subTitle1.ButtonDeleteIcon.Enabled;
            subTitle1.BarcodeIcon.Visible = (metroTabControl2.SelectedTab == metroBedenler || metroTabControl2.SelectedTab == metroTabStokTanitimKarti || metroTabControl2.SelectedTab == metroBarcodeTab);

            if (metroTabControl2.SelectedTab == metroBarcodeTab)
            {
                ActiveControl = metroBarcodeBox;
            }

            if (metroTabControl2.SelectedTab == metroTabDetay)
            {
                ActiveControl = metroAciklama2;
            }

            if (metroTabControl2.SelectedTab == metroTabDetay2)
            {
                ActiveControl = metroMuhasebeKodu;
            }

            if (metroTabControl2.SelectedTab == metroFiyatlarSekme)
            {
                ActiveControl = metroOzelFiyat;
                // Opening the price tab sets FiyatDegisti to true even if no price is edited.
                FiyatDegisti = true;
            }

            if (metroTabControl2.SelectedTab == metroBedenler)
            {
                ActiveControl = metroBeden1;
            }

            // Supplier-matched products are fetched again each time this tab is opened for a saved
            // product (Id > 0). A failed result shows its HataMesaj.
            if (metroTabControl2.SelectedTab == metroTedarikciUrunEslestirmeTab && Id > 0)
            {
                var result = CARILER.TedarikciEslestirilenUrunler(new QTedarikciEslestirilenUrunler() { Urun_Id = Id });
                if (result.Basarili)
                {
                    TedarikciUrunListesi = result.Liste;
                    TedarikciUrunListesiGuncelle();
                }
                else
                    WelroriaMessage.Show(this, result.HataMesaj);
            }

            // The branch list is rebound on every visit. Items whose CompanyId appears in
            // SUBELER.GetAll(Id) are then checked by index.
            if (metroTabControl2.SelectedTab == metroSubeTanimlari && Id > 0)
            {
                Subeler = SUBELER.GetAll();
                chkSubeler.DataSource = Subeler;
                chkSubeler.DisplayMember = "CompanyName";
                chkSubeler.ValueMember = "CompanyId";

                var subeItem = SUBELER.GetAll(Id);
                for (int i = 0; i < chkSubeler.Items.Count; i++)
                {
                    var item = (QStore)chkSubeler.Items[i];
                    if (subeItem.Where(a => a.CompanyId == item.CompanyId).Count() > 0)
                    {
                        chkSubeler.SetItemChecked(i, true);
                    }
                }
            }
            // One-time load for a saved product on any tab after index 2. The lists are appended
            // with AddRange, so setting DigerTabloVerilerGeldi first prevents duplicate rows when
            // tabs are revisited.
            if (metroTabControl2.SelectedIndex > 2 && pd != null && pd.Id > 0 && !DigerTabloVerilerGeldi)
            {
                DigerTabloVerilerGeldi = true;
                Barkodlar.AddRange(URUNLER.GetBarcode(pd.Id));
                Fiyatlar.AddRange(URUNLER.GetPriceType(pd.Id, null, false));
                FiyatlarDB.AddRange(Fiyatlar);
                Varyasyonlar.AddRange(URUN_VARYASYON.GetProductVaryasyon(pd.Id).Reports);
                Birimler.AddRange(URUN_BIRIMLER.GetProductUnit(Id));
                Bedenler.AddRange(URUN_BEDENLER.Get(new GetBedenQuery() {Urun_Id = Id}).Bedenler);
                StokDetaylar.AddRange(URUN_STOK_DETAYLAR.Getir(Id));
                UrunPromosyonlar.AddRange(URUN_PROMOSYON.PromosyonGetir(new QPromosyonGetirQuery() { UrunKodu = StokKod}).UrunPromosyonlar);

                txDepo.DataSource =
                    DEPOLAR.All().Source.Select(r => r.DepoAdi).ToList();

                // The main unit is placed at index 0, so an item count of 1 means there are no
                // extra units.
                var barkodBirim = Birimler.Select(x => x.BirimAdi).ToList();
                var barkodBedeni = Bedenler.Select(x => x.Beden).ToList();
                barkodBirim.Insert(0, metroBirim.Text);
                metroBarkodBirim.DataSource = barkodBirim;
                metroBarkodBeden.DataSource = barkodBedeni;

                RefreshVaryasyonList();
                RefreshProductStockInfoList();
                RefreshProductPromosyonlar();
                RefreshPriceList();
                RefreshBarcodeList();
                RefreshUnitList();
                RefreshBedenList();
            }
        }

        /// <summary>
        /// Lists the subgroups of the selected group. The blank choice is added only when subgroups
        /// exist, so an empty list stays empty.
        /// </summary>
        private void metroGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            var altgruplar = GRUPLAR.GetSubGroups(GRUPLAR.GetGroupId(metroGrup.Text)).Select(x => x.Grup_Isim).ToList();
            if (altgruplar.Count > 0)
                altgruplar.Insert(0, "");
            metroAltGrup.DataSource = altgruplar;
        }

        /// <summary>
        /// Forwards F4 to FormKeyDown, so the button and the key share one path.
        /// </summary>
        private void metroButtonBarkodUret_Click(object sender, EventArgs e)
        {
            FormKeyDown(this, new KeyEventArgs(Keys.F4));
        }

        private void metroBarkod_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the current metroBarkod text, puts the selected barcode in its place and sends F3
        /// to FormKeyDown. It then feeds the kept text through the barcode Enter path, which
        /// ignores it when empty or already listed.
        /// </summary>
        private void listBarcodeBox_DoubleClick(object sender, EventArgs e)
        {
            if (SeciliBarkod == null)
            {
                return;
            }

            var barcode = "";
            if (metroBarkod.Text.Length > 0)
            {
                barcode = metroBarkod.Text;
            }
            metroBarkod.Text = SeciliBarkod.Barkod.ToString();
            FormKeyDown(this, new KeyEventArgs(Keys.F3));

            metroBarcodeBox.Text = barcode;
            metroBarcodeBox_KeyDown(this, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Needs a numeric metroOzelFiyat and a selected price type. There is one entry per
        /// PriceName, and an existing entry is overwritten. VergisizFiyat removes the metroSatisKDV
        /// percentage: 120 at 20 gives 100. A non-numeric discount is stored as null.
        /// FiyatUygulamaSekli is always set to Resources.Fiyatlar_Manuel.
        /// </summary>
        private void FiyatListeKeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(panel1, sender as Control))
                {
                    double result = 0;
                    if (double.TryParse(metroOzelFiyat.Text, out result) && metroFiyatTipleri.SelectedIndex != -1)
                    {
                        double? iskontolu = null;
                        double _iskontoyd;
                        if (double.TryParse(metroIskontoOran.Text, out _iskontoyd))
                            iskontolu = _iskontoyd;
                        var fiyatli = Fiyatlar.Where(x => x.PriceName == this.metroFiyatTipleri.Text).FirstOrDefault();
                        if (fiyatli == null)
                        {
                            Fiyatlar.Add(new QProductPrice()
                            {
                                Iskonto_Oran = iskontolu,
                                VergisizFiyat = result / (1 + Translate.ToDouble(metroSatisKDV.Text) / 100),
                                Price = result,
                                PriceName = this.metroFiyatTipleri.Text,
                                FiyatUygulamaSekli = Resources.Fiyatlar_Manuel
                            });
                        }
                        else
                        {
                            fiyatli.Price = result;
                            fiyatli.Iskonto_Oran = iskontolu;
                            fiyatli.FiyatUygulamaSekli = Resources.Fiyatlar_Manuel;
                            fiyatli.VergisizFiyat = result / (1 + Translate.ToDouble(metroSatisKDV.Text) / 100);
                        }
                        RefreshPriceList();
                    }
                    metroOzelFiyat.Text = "";
                    metroOzelFiyat.Focus();
                }
            }
        }

        /// <summary>
        /// Needs a numeric price and a variation name. When a stock code is given, its product name
        /// is looked up. A name shorter than 3 characters clears the code box, so the entry is
        /// stored with an empty code.
        /// </summary>
        private void VaryasyonListeKeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(panel2, sender as Control))
                {
                    double result = 0;
                    if (double.TryParse(metroVaryasyonFiyati.Text, out result) && metroVaryasyonAdi.Text.Length > 0)
                    {
                        var pr_Name = "";
                        if (metroVaryasyonStokKodu.Text.Length > 0)
                        {
                            pr_Name = URUNLER.UrunAdiGetir(metroVaryasyonStokKodu.Text);
                            if (pr_Name.Length < 3)
                            {
                                metroVaryasyonStokKodu.Text = "";
                                metroVaryasyonStokKodu.Focus();
                            }
                        }
                        // Variations are keyed by Name. An existing one gets only its price and
                        // product name updated, not its code.
                        var varyasyon = Varyasyonlar.Where(x => x.Name == this.metroVaryasyonAdi.Text).FirstOrDefault();
                        if (varyasyon == null)
                        {
                            Varyasyonlar.Add(new QVaryasyon()
                            {
                                ProductName = pr_Name,
                                Price = result,
                                Name = this.metroVaryasyonAdi.Text,
                                ProductCode = metroVaryasyonStokKodu.Text
                            });
                        }
                        else
                        {
                            varyasyon.Price = result;
                            varyasyon.ProductName = pr_Name;
                        }
                        RefreshVaryasyonList();
                    }
                    metroVaryasyonFiyati.Text = "";
                    metroVaryasyonStokKodu.Text = "";
                    metroVaryasyonAdi.Text = "";
                    metroVaryasyonAdi.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the selected variation back into the inputs. Pressing Enter then updates it by
        /// name.
        /// </summary>
        private void metroVaryasyonGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (SeciliVaryasyon == null)
            {
                return;
            }
            metroVaryasyonAdi.Text = SeciliVaryasyon.Name;
            metroVaryasyonFiyati.Text = SeciliVaryasyon.Price.ToString();
            metroVaryasyonStokKodu.Text = SeciliVaryasyon.ProductCode ?? "";
        }

        /// <summary>
        /// The button's Tag text, for example "F4", is converted to a Keys value and sent to
        /// FormKeyDown with a null sender.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            KeysConverter converter = new KeysConverter();
            KeyEventArgs key = new KeyEventArgs((Keys)(converter.ConvertFromString(((Button)sender).Tag.ToString())));
            FormKeyDown(null, key);
        }

        /// <summary>
        /// Needs a numeric quantity and at least one unit in metroBirimK. Units are keyed by
        /// BirimAdi. New ones start with Pay 1 and the main unit's name, and existing ones change
        /// only Miktar.
        /// </summary>
        private void Birimler_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(panel3, sender as Control))
                {
                    double miktar = 0;
                    if (double.TryParse(metroBirimMiktar.Text, out miktar))
                    {
                        if (metroBirimK.Items.Count > 0)
                        {
                            var birim = Birimler.Where(x => x.BirimAdi == this.metroBirimK.Text).FirstOrDefault();
                            if (birim == null)
                            {
                                Birimler.Add(new QProductUnit()
                                {
                                    FiyatTipi = metroFiyatTipi.Text,
                                    Pay = 1,
                                    AnaBirimAdi = this.metroBirim.Text,
                                    BirimAdi = this.metroBirimK.Text,
                                    Miktar = miktar
                                });
                            }
                            else
                            {
                                birim.Miktar = miktar;
                            }
                            RefreshUnitList();
                        }
                    }
                    metroBirimMiktar.Text = "";
                    metroBirimMiktar.Focus();
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Each Enter appends the box text as a new size, rebinds the grid and clears the box.
        /// </summary>
        private void metroBeden1_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                Bedenler.Add(new QBeden() { Beden = metroBeden1.Text });
                RefreshBedenList();
                metroBeden1.Text = "";
            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void txMinimumStok_KeyDown(object sender, KeyEventArgs e)
        {
            if (FocusWorkflows.KeyEnter(e.KeyData))
            {
                if (FocusWorkflows.Next(panel5, sender as Control))
                {
                    double minstok = 0;
                    double maxStok = 0;
                    // && binds tighter than ||, so the entry is accepted when both limits parse or
                    // when a shelf number is given. In the second case, a limit that did not parse
                    // stays 0. Entries are keyed by depot name.
                    if (double.TryParse(txMinimumStok.Text, out minstok) && double.TryParse(txMaximumStok.Text, out maxStok) || metroDepoRafNo.Text.Length > 0)
                    {
                        var stok = StokDetaylar.Where(x => x.Depo == this.txDepo.Text).FirstOrDefault();
                        if (stok == null)
                        {
                            StokDetaylar.Add(new QProductStockInfo()
                            {
                                MaximumStok = maxStok,
                                RafNo = metroDepoRafNo.Text,
                                Depo = txDepo.Text,
                                MinimumStok = minstok
                            });
                        }
                        else
                        {
                            stok.MaximumStok = maxStok;
                            stok.MinimumStok = minstok;
                            stok.RafNo = metroDepoRafNo.Text;
                        }
                        RefreshProductStockInfoList();
                    }
                    txMinimumStok.Text = "";
                    txMinimumStok.Focus();
                }
            }
            if (e.KeyData == Keys.Escape)
            {
                Close();
            }
        }

        private void metroInternetDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the part after the first '-' in metroRafNo and replaces the prefix with a code
            // chosen by metroInternetDurumu's index 0 to 3. Any other index gives an empty prefix.
            // Example: "2-A5" at index 3 becomes "6-A5". Anything after a second '-' is dropped.
            var kod = metroRafNo.Text.Split('-');
            var defaults = (metroInternetDurumu.SelectedIndex == 0 ? "0" : (metroInternetDurumu.SelectedIndex == 1 ? "2" : (metroInternetDurumu.SelectedIndex == 2 ? "5" : (metroInternetDurumu.SelectedIndex == 3 ? "6" : ""))));
            metroRafNo.Text = defaults + (kod.Length > 1 ? '-' + kod[1] : "");
        }
    }
}
