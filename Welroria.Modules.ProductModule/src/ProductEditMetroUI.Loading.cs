/*
 * Fills the product edit form when it loads. LoadScreen shows a wait dialog and runs LoadedScreen
 * on the UI thread, then a continuation sets focus and selection and may generate a barcode.
 * LoadedScreen binds the lookup combo boxes unless StokKoduDegistirme is set. When a stock code or
 * barcode was given, it fetches that product and copies its fields into the controls, or treats
 * the card as a new product when none is found. StokKod, Barkod and SatisFiyatFocus are shared by
 * both methods, and TextChangesClosed is cleared only after the continuation has filled the card.
 */
#pragma warning disable
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Business.Workflows.Model;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Services;
using Welroria.Services.Message;
using MetroFramework.Forms;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welroria.Modules.ProductModule
{
    public partial class ProductEditMetroUI : MetroForm
    {
        /// <summary>
        /// Runs on the UI thread through LoadScreen, so it touches controls directly; a return
        /// after Close() skips every later step, including attaching the sales price handler.
        /// </summary>
        private void LoadedScreen()
        {
            
            // A leading "?" on either code asks for the cursor to start in the sales price box;
            // Replace then removes every "?" from both codes, so StokKod "?A1" gives
            // SatisFiyatFocus true and StokKod "A1".
            SatisFiyatFocus = StokKod.StartsWith("?") || Barkod.StartsWith("?");

            if (SatisFiyatFocus)
            {
                StokKod = StokKod.Replace("?", string.Empty);
                Barkod = Barkod.Replace("?", string.Empty);
            }            
            
            // The lookup lists are bound only when StokKoduDegistirme is false; otherwise
            // metroKartTipi stays unbound and the continuation in LoadScreen fills it instead.
            if (StokKoduDegistirme == false)
            {
                var priceTypes = CARI_FIYAT_TIPLERI.Read().Select(x => x.PriceName).ToList();

                // Only top-level groups, those whose UstGrupId is null, are offered.
                metroGrup.DataSource = GRUPLAR.GetGroups().Where(x => x.UstGrupId == null).Select(x => x.Grup_Isim).ToList();

                metroBirim.DataSource = URUN_BIRIMLER.Get().Select(x => x.BirimAdi).ToList();

                metroParaBirimi.DataSource = PARA_BIRIMI.GetNames();

                metroFiyatTipleri.DataSource = priceTypes.ToList();

                // The blank entry is added after metroFiyatTipleri was bound to its own copy of
                // the list.
                priceTypes.Insert(0, "");
                // metroFiyatTipi therefore starts with an empty item ahead of the price type
                // names, while metroFiyatTipleri has the names only.
                metroFiyatTipi.DataSource = priceTypes;
                if (priceTypes.Count == 0)
                {
                    metroFiyatTipi.Enabled = false;
                }

                var cardTypeLists = URUNLER.ProductCardType;
                // Bound with Id as the value, so setting SelectedValue here and again for a loaded
                // product picks the card type by id while the combo shows TurAdi.
                metroKartTipi.DataSource = cardTypeLists;
                metroKartTipi.DisplayMember = "TurAdi";
                metroKartTipi.ValueMember = "Id";
                // When urunKarttipiId is -1 the combo keeps its default selection and the title is
                // left unchanged; otherwise the title becomes the selected card type name followed
                // by " ekle/güncelle".
                if (urunKarttipiId != -1)
                {
                    metroKartTipi.SelectedValue = urunKarttipiId;

                    this.Text = metroKartTipi.Text + " ekle/güncelle";
                }

            }

            // The sales price boxes are editable only when the active branch has no price type
            // assigned (Fiyat_Tipi_Id is null).
            metroSatisFiyat.Enabled = AppServices.AktifSube.Fiyat_Tipi_Id == null;
            txtSatisFiyatKDVHaric.Enabled = AppServices.AktifSube.Fiyat_Tipi_Id == null;
            if (StokKod.NullToString() != "" || Barkod.NullToString() != "")
            {
                // Collects the non-empty localized display names of the QProductView properties
                // that carry LocalizedDisplayNameAttribute; after the removals below, this list is
                // passed to Getir with the code.
                var propNameSource = typeof(QProductView).GetProperties().Select(t => t.GetCustomAttributes(typeof(Localization.LocalizedDisplayNameAttribute), true).Length > 0 ? ((Localization.LocalizedDisplayNameAttribute)t.GetCustomAttributes(typeof(Localization.LocalizedDisplayNameAttribute), true).FirstOrDefault()).DisplayName : "").Where(a => a != null && a.Length > 0).ToList();

                // can't edit
                propNameSource.Remove(Localization.Properties.Resources.Sepet_Urun_Stok);
                propNameSource.Remove(Localization.Properties.Resources.Sepet_Urun_StokDegeri);
                propNameSource.Remove(Localization.Properties.Resources.Sepet_Urun_ToplamStokDegeri);
                propNameSource.Remove(Localization.Properties.Resources.Sepet_Urun_ToplamStok);
                propNameSource.Remove(Localization.Properties.Resources.Sepet_Urun_FaturalastirilmisBakiye);

                // The stock code is the lookup key when it is non-empty, otherwise the barcode;
                // StokKod "" with Barkod "X1" searches by "X1".
                var prd = Business.Data.Dapper.URUNLER.Getir(StokKod.Length == 0 ? Barkod : StokKod, "", propNameSource);
                pd = prd.Products.FirstOrDefault();

                // A successful call that returns at least one product means an existing card is
                // edited; anything else is handled as a new product in the else branch.
                if (prd.Successful && pd != null)
                {

                    // Editing an existing product needs the Guncelle permission; without it a
                    // message is shown and the form closes.
                    if (PermissionService.UrunYonetim.Value.Guncelle)
                    {
                        subTitle1.ButtonAnalyticsIcon.Visible = true;
                        subTitle1.ButtonMovementIcon.Visible = true;
                        metroPromosyonGrup.Text = pd.PromosyonGrubu;
                        metroRedeteKatSayi.Text = pd.ReceteKatsayi == null ? "" : pd.ReceteKatsayi.ToString();
                        metroMensei.Text = pd.Mensei;
                        metroResimYolu.Text = pd.ResimYolu;
                        metroOtomatikIndirim.Checked = pd.OtomatikIndirimAktif;
                        metroAciklama.Text = pd.UrunAdi;
                        metroAlan1.Text = pd.Alan1;
                        metroAlan2.Text = pd.Alan2;
                        metroAlisFiyat.Text = (pd.Alis_Fiyat).ToPriceBuying().ToString();
                        metroGrup.SelectedItem = pd.Grup;
                        metroAltGrup.SelectedItem = pd.AltGrup;
                        metroSatisKDV.Text = pd.Satis_KDV.ToString();
                        metroAlisKDV.Text = pd.Alis_KDV.ToString();
                        metroSatisFiyat.Text = (pd.Satis_Fiyat).ToPrice().ToString();
                        metroBirim.SelectedItem = pd.BirimAdi;
                        // The secondary unit list leaves out the product's own main unit.
                        metroBirimK.DataSource = URUN_BIRIMLER.Get().Where(x => x.BirimAdi != pd.BirimAdi).Select(x => x.BirimAdi).ToList();
                        metroBarkod.Text = pd.Barkod;
                        metroAciklama2.Text = pd.AlternatifUrunAdi;
                        metroSeriNo.Checked = pd.SeriNoTakip;
                        metroUretici.Text = pd.Uretici;
                        metroMarka.Text = pd.Marka;
                        metroModel.Text = pd.Model;
                        metroRenk.Text = pd.Renk;
                        metroBeden.Text = pd.Beden;
                        metroRafNo.Text = pd.RafNo;
                        metroRafOmru.Text = pd.Raf_Omru;
                        metroKDVMuafiyetKodu.Text = pd.KDVMuafiyetKodu;
                        metroAlan3.Text = pd.Alan3;
                        metroAlan4.Text = pd.Alan4;
                        metroSatirMiktar.Text = pd.Maksimum_Satir_Miktar == null ? "" : pd.Maksimum_Satir_Miktar.ToString();
                        // The first dash-separated part of the shelf number picks the internet
                        // status: "0" gives index 0, "2" index 1, "5" index 2, "6" index 3, and
                        // empty index 4. Any other value leaves the selection as it was, so "5-12"
                        // selects index 2 and "7-1" changes nothing.
                        string[] txt = metroRafNo.Text.Split(new char[] { '-' });
                        if (txt[0] == "0")
                            metroInternetDurumu.SelectedIndex = 0;
                        if (txt[0] == "2")
                            metroInternetDurumu.SelectedIndex = 1;
                        if (txt[0] == "5")
                            metroInternetDurumu.SelectedIndex = 2;
                        if (txt[0] == "6")
                            metroInternetDurumu.SelectedIndex = 3;
                        if (txt[0] == "")
                            metroInternetDurumu.SelectedIndex = 4;

                        metroPLUNo.Text = pd.PLU_No;
                        metroMinimumStok.Text = (pd.MinimumStok).ToString();
                        metroMaximumStok.Text = pd.Maximum_Stok.ToString();
                        metroPuanOrani.Text = pd.Puan_Oran.ToString();
                        metroIndirimOrani.Text = pd.Indirim_Oran.ToString();
                        metroParaBirimi.SelectedItem = pd.Para_Birimi_Adi;
                        metroStokKodu.Text = pd.StokKod;
                        metroBarkod.Text = pd.Barkod;
                        metroLotTakib.Checked = pd.LotTakip;
                        metroMuhasebeKodu.Text = pd.MuhasebeKodu;
                        metroBoy.Text = pd.Boy;
                        metroYukseklik.Text = pd.Yukseklik;
                        metroHacim.Text = pd.Hacim;
                        metroAgirlik.Text = pd.Agirlik;
                        metroEn.Text = pd.En;
                        metroNetAlisFiyat.Text = pd.NetAlisFiyat.ToString();
                        // Called only after both the sales price and the net buying price boxes
                        // have been filled.
                        NetAlisKarHesapla();
                        //Kart tipi
                        metroKartTipi.SelectedValue = URUNLER.GetProductCardId(pd.KartTipi) + 1;
                        metroKontrolAktif.Checked = pd.EvrakKontrolAktif;
                        Id = pd.Id;
                        // StokKodTemp keeps the first stock code this form loaded; later loads do
                        // not overwrite it once it is non-empty.
                        if (StokKodTemp.NullToString().Length == 0)
                        {
                            StokKodTemp = StokKod;
                        }
                        /* Resim yükle */
                        if (pd.ResimYolu != null && pd.ResimYolu.Length > 0 && !pd.ResimYolu.StartsWith("http"))
                        {
                            // Only local image names are loaded, relative to the product picture
                            // folder; names starting with "http" are skipped, and a failed load
                            // leaves the picture box unchanged.
                            QLoadImageResult qLoadImageResult = Picture.LoadImageSafe(LocalSettings.ProductPicturePath + pd.ResimYolu);
                            if (qLoadImageResult.Basarili)
                            {
                                productPicture.Image = Picture.GetImage(qLoadImageResult.byteArray);
                            }
                        }

                        // The current stock is shown only when stock may be corrected without a
                        // document, and it is read for the logged-in user's warehouse.
                        if (AppServices.ParametreService.EvraksizStokMiktariDuzeltilebilsin)
                        {
                            StokMiktari = URUNLER.GetStockAccountV2(StokKod, AppServices.CurrentLoggedInUser.Depo_Id);
                            metroStok.Text = StokMiktari.ToString();
                        }
                    }
                    else
                    {
                        WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                        Close();
                        return;
                    }
                }
                else
                {
                    // With no matching product a new one will be created, which needs the Ekle
                    // permission; without it the form closes.
                    if (!PermissionService.UrunYonetim.Value.Ekle)
                    {
                        WelroriaMessage.Show(this, Localization.Properties.Resources.ErrorMessage_PermissionNotFound);
                        Close();
                        return;
                    }
                }

                // Stock quantity is editable for a new product, or for an existing one when
                // correction without a document is allowed; the stock code can be typed only for a
                // new product.
                metroStok.Enabled = (pd == null || AppServices.ParametreService.EvraksizStokMiktariDuzeltilebilsin);
                metroLabel25.Enabled = pd == null;

                subTitle1.ButtonDeleteIcon.Visible = false;
                metroStokKodu.Enabled = pd == null;
            }
            subTitle1.ButtonNewIcon.Visible = false;
            // Attached after the fields are filled, so setting metroSatisFiyat.Text above does not
            // raise this handler.
            metroSatisFiyat.TextChanged += MetroSatisFiyat_TextChanged;
        }
        /// <summary>
        /// Handles the form's load event; the wait dialog stays open until the continuation below
        /// closes it.
        /// </summary>
        private void LoadScreen(object sender, EventArgs e)
        {
            Wait.Show();

            // LoadedScreen runs on the UI context captured here. The continuation runs on the
            // same context, even if LoadedScreen threw or closed the form, so the wait dialog
            // always closes.
            Task.Factory.StartNew(LoadedScreen, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext())
            .ContinueWith((x) =>
            {
                // A stock code box holding text is locked, even on a new card, and select-all then
                // goes to the barcode box instead.
                if (metroStokKodu.Text.Length > 0) metroStokKodu.Enabled = false;
                ControlChange.ChangeAllSelectState(metroStokKodu.Enabled ? metroStokKodu : (Control)metroBarkod);
                // DataSource is still null when LoadedScreen skipped the bindings because
                // StokKoduDegistirme was set; the combo then receives the card type names only.
                if (metroKartTipi.DataSource == null)
                {
                    ControlChange.ChangeComboBoxItem(metroKartTipi, URUNLER.ProductCardType.Select(r => r.TurAdi).ToList());
                }
                Wait.Close();
                // The price boxes convert into each other from here on, once the card is filled.
                TextChangesClosed = false;

                /* Muhtelif stok kodu ve barkod ise alış oranı olarak çevir */
                if (AppServices.ParametreService.MuhtelifStokKodu == StokKod || AppServices.ParametreService.MuhtelifStokKodu == Barkod)
                {
                    ControlChange.ChangeControlText(metroLabel16, "Alış oran : ");
                }

                // SatisFiyatFocus comes from a "?" prefix handled in LoadedScreen; otherwise the
                // description box gets focus.
                if (SatisFiyatFocus)
                {
                    ControlChange.ChangeFocusState(metroSatisFiyat);
                }
                else
                {
                    ControlChange.ChangeFocusState(metroAciklama);
                }

                // StokKod and Barkod were already stripped of "?", so a code of just "?" also
                // counts as empty here and gets a generated unique barcode.
                if (Barkod.NullToString().Length == 0 && StokKod.NullToString().Length == 0)
                {
                    string barcode = URUNLER.GetUniqueBarcodeGenerate();
                    ControlChange.ChangeControlText(metroBarkod, barcode);
                }

            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
#pragma warning restore
