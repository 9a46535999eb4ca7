/*
 * Records single price changes and applies bulk edits to selected products.
 * UrunFiyatGuncellemeKayit builds one price-change row and either commits it in its own workspace
 * or only adds it to a workspace the caller passes in. TopluIslemGuncelleme loads the selected
 * products and builds a view for each that carries Id, StokKod and the one field named by AlanAdi.
 * It sends all of them in a single AddOrUpdateAll call, together with a list of the fields to
 * update. TopluKDVGuncelleme follows the same path for the sales tax rate and can rescale the
 * sales price with it. Both bulk methods turn the ImportIslemlerdeOncekiVeriyiAl parameter on for
 * the run and turn it back off in finally if it was off before.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model.Urunler;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using Welroria.Services;
using System.Windows.Forms;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using Welroria.Localization.Properties;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        /// <summary>
        /// Failures never throw to the caller; they come back in HataMesaj, which stays null on
        /// success. With a caller-supplied workspace the row is only added, so a null HataMesaj
        /// then means nothing more than "queued", and saving it is up to the caller.
        /// </summary>
        static public RUrunFiyatGuncellemeKayit UrunFiyatGuncellemeKayit(QUrunFiyatGuncellemeKayit urunFiyatGuncellemeKayit, QUser User = null, IWorkspace workspace = null)
        {
            RUrunFiyatGuncellemeKayit response = new RUrunFiyatGuncellemeKayit();
            response.HataMesaj = null;
            try
            {
                // With no user given, one is built from the logged-in user. Only Id is read below,
                // for Kullanici_Id.
                if (User == null)
                {
                    User = new QUser() { Id = AppServices.CurrentLoggedInUser.Id, Depo_Id = AppServices.CurrentLoggedInUser.Depo_Id, Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id, Sifre = AppServices.CurrentLoggedInUser.Sifre };
                }
                // The row takes the old and new price, the price list, the sales price and the
                // product from the request, and the user and terminal from context.
                var urunDegisim = new TBL_URUN_FIYAT_DEGISIM();
                urunDegisim.Eski_Fiyat = urunFiyatGuncellemeKayit.EskiFiyat;
                urunDegisim.Fiyat_Liste_Id = urunFiyatGuncellemeKayit.Fiyat_Liste_Id;
                urunDegisim.Guncel_Fiyat = urunFiyatGuncellemeKayit.Guncel_Fiyat;
                urunDegisim.Kullanici_Id = User.Id;
                urunDegisim.Terminal_Id = LocalSettings.Terminal.TerminalId;
                urunDegisim.Urun_Id = urunFiyatGuncellemeKayit.Urun_Id;
                // The change time comes from Dao.GetDate, not from DateTime.Now.
                urunDegisim.Tarih = Dao.GetDate();
                urunDegisim.Satis_Fiyat = urunFiyatGuncellemeKayit.Satis_Fiyat;

                // With no workspace, the method opens one, adds the row and commits at once, and a
                // false commit is turned into the generic database save error. A passed-in
                // workspace gets the row added only, so it can be saved with the caller's other
                // changes.
                if (workspace == null)
                {
                    workspace = WorkspaceFactory.Create();
                    workspace.Add(urunDegisim);
                    if (!workspace.CommitChanges())
                    {
                        response.HataMesaj = Resources.ErrorMessage_DBSaveError;
                    }
                }
                else
                {
                    workspace.Add(urunDegisim);
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "UrunFiyatGuncellemeKayit");
                response.HataMesaj = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Wraps the code in pipe characters, so "A12" becomes "|A12|".
        /// </summary>
        static private string CreateOldProductCode(string Code)
        {
            return "|" + Code + "|";
        }

        /// <summary>
        /// ErrorMessage reports a failure of the whole run, such as an empty id list or a failed
        /// query. ProductsError starts as an empty list and is replaced by the per-product error
        /// list from AddOrUpdateAll when that list is not null.
        /// </summary>
        static public RTopluIslemResponse TopluIslemGuncelleme(QTopluIslem topluIslem)
        {
            RTopluIslemResponse response = new RTopluIslemResponse();

            response.ErrorMessage = null;
            response.ProductsError = new System.Collections.Generic.List<string>();

            // The current value is saved first. The parameter is set to true only when it was
            // false, so finally restores it only in that case and leaves an already-true setting
            // alone.
            bool ImportIslemlerdeOncekiVeriyiAl = AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl;
            if (!ImportIslemlerdeOncekiVeriyiAl)
            {
                AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = true;
            }
            try
            {
                // A null or empty id list throws, and the catch below turns it into ErrorMessage.
                // The parameter is still restored in finally.
                if (topluIslem.Urun_Id == null || topluIslem.Urun_Id.Count == 0)
                {
                    throw new Exception("Urun tespit edilemedi. Listede ürün olduğundan emin olun.");
                }

                System.Collections.Generic.List<QProductView> SendProducts = new System.Collections.Generic.List<QProductView>();


                topluIslem.SetMessage("Ürünler bekleniyor...");
                // All selected products come from one query. Ids with no matching row are skipped
                // without notice, so Urunler.Count can be smaller than Urun_Id.Count, and the
                // progress counter counts what was found.
                var Urunler = Dao.Query<TBL_URUN>(a => topluIslem.Urun_Id.Contains(a.Id)).ToList();
                int int_UrunSayi = 0;
                // Every group with a positive Id is loaded once, so the AltGrup case below can
                // find the parent group in memory for every product.
                var UrunGruplar = Dao.Query<TBL_URUN_GRUP>(a => a.Id > 0).ToList();

                System.Collections.Generic.List<QProductSYNC> SYNCData = new System.Collections.Generic.List<QProductSYNC>();
                foreach (TBL_URUN temp_urun in Urunler)
                {
                    int_UrunSayi++;
                    // Progress is shown as processed/found, for example "3/10".
                    topluIslem.SetMessage(int_UrunSayi.ToString() + "/" + Urunler.Count.ToString());


                    // Each view starts fresh with only Id and StokKod from the stored row. Its
                    // other properties stay at their defaults unless the branch for AlanAdi sets
                    // them.
                    QProductView urun = new QProductView();

                    urun.Id = temp_urun.Id;
                    urun.StokKod = temp_urun.StokKod;

                    // AlanAdi is compared with localized resource strings, so the field name must
                    // be the caption text in the current language. The ifs are independent, and
                    // normally only the one matching branch assigns.
                    var Deger = topluIslem.Deger;
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_StokKod)
                    {
                        urun.StokKod = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AlisFiyat)
                    {
                        // The stored Alis_Fiyat passed here is divided by (1 + Alis_KDV/100) to
                        // get its pre-tax amount. For example, 118 with a rate of 18 becomes 100.
                        urun.Alis_Fiyat = Translate.ToDoubleMath(Deger, temp_urun.Alis_Fiyat / (1 + temp_urun.Alis_KDV / (double)100));
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AlisFiyatKdvli)
                    {
                        // The tax-inclusive field is given the stored Alis_Fiyat unchanged as its
                        // second argument.
                        urun.Alis_Fiyat_Kdvli = Translate.ToDoubleMath(Deger, (temp_urun.Alis_Fiyat));
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_BirimAdi)
                    {
                        urun.BirimAdi = Deger;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Grup)
                    {
                        urun.Grup = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AltGrup)
                    {
                        // The view is new, so Grup is always empty here and this lookup runs on
                        // every AltGrup edit. If the product's current group has an Ust_Grup_Id,
                        // Grup becomes that parent's name; otherwise it becomes the current
                        // group's own name. For example, a product in group 7 whose parent is 3
                        // gets the name of group 3. If Grup_Id matches no loaded group, Grup ends
                        // up null.
                        if (urun.Grup == "" || urun.Grup == null)
                        {
                            var UrunGrup = UrunGruplar.Where(r => r.Id == temp_urun.Grup_Id).Select(a => a.Ust_Grup_Id).FirstOrDefault();
                            if (UrunGrup != null)
                            {
                                urun.Grup = UrunGruplar.Where(r => r.Id == UrunGrup).Select(a => a.Grup_isim).FirstOrDefault();
                            }
                            else
                            {
                                urun.Grup = UrunGruplar.Where(r => r.Id == temp_urun.Grup_Id).Select(a => a.Grup_isim).FirstOrDefault();
                            }
                        }
                        urun.AltGrup = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_ParaBirimi)
                    {
                        urun.Para_Birimi_Adi = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat)
                    {
                        urun.Satis_Fiyat = Translate.ToDoubleMath(Deger, temp_urun.Satis_Fiyat);
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Barkod)
                    {
                        urun.Barkod = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Mensei)
                    {
                        urun.Mensei = Deger;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_UrunAdi)
                    {
                        urun.UrunAdi = Deger;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AlisVergi)
                    {
                        // The parsed value is cast to int, which truncates, so 18.7 would become
                        // 18.
                        urun.Alis_KDV = (int)Translate.ToDoubleMath(Deger, temp_urun.Alis_KDV);
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Vergi)
                    {
                        // Unlike the purchase rate, the sales rate is read with ToInt and is given
                        // no stored fallback.
                        urun.Satis_KDV = (int)Translate.ToInt(Deger);
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_IndirimOran)
                    {
                        urun.Indirim_Oran = Translate.ToDoubleMath(Deger, temp_urun.Indirim_Oran);
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_PluNo)
                    {
                        urun.PLU_No = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_RafNo)
                    {
                        urun.RafNo = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_RafOmru)
                    {
                        urun.Raf_Omru = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Renk)
                    {
                        urun.Renk = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Uretici)
                    {
                        urun.Uretici = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Marka)
                    {
                        urun.Marka = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Beden)
                    {
                        urun.Beden = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Alan1)
                    {
                        urun.Alan1 = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Alan2)
                    {
                        urun.Alan2 = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Alan3)
                    {
                        urun.Alan3 = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Alan4)
                    {
                        urun.Alan4 = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Model)
                    {
                        urun.Model = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_MuhasebeKodu)
                    {
                        urun.MuhasebeKodu = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_En)
                    {
                        urun.En = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Boy)
                    {
                        urun.Boy = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Yukseklik)
                    {
                        urun.Yukseklik = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Hacim)
                    {
                        urun.Hacim = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Agirlik)
                    {
                        urun.Agirlik = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AltGrup)
                    {
                        urun.AltGrup = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_KartTipi)
                    {
                        urun.KartTipi = Deger;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_MinimumStok)
                    {
                        // Like the purchase tax rate, the minimum stock is parsed with the stored
                        // value as second argument and truncated to int.
                        urun.MinimumStok = (int)Translate.ToDoubleMath(Deger, temp_urun.MinimumStok);
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_MaximumStok)
                    {
                        // The fallback here is the stored Maximum_Stok.
                        urun.Maximum_Stok = (int)Translate.ToDoubleMath(Deger, temp_urun.Maximum_Stok);
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AlternatifUrunAdi)
                    {
                        urun.AlternatifUrunAdi = Deger;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_OtomatikIndirim)
                    {
                        // Boolean fields share one rule. Null or empty input gives true, "DOĞRU"
                        // (after ToUpper) gives true, "YANLIŞ" gives false, and any other text is
                        // left to Translate.ToBoolean. The same expression is used for Aktif,
                        // SeriNoTakip, LotTakip, EvrakKontrolAktif and PromosyonAktif.
                        urun.OtomatikIndirimAktif = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_Aktif)
                    {
                        urun.Aktif = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_SeriNoTakip)
                    {
                        urun.SeriNoTakip = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_LotTakip)
                    {
                        urun.LotTakip = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_ResimYolu)
                    {
                        // Text passes through NullToString here; the other text fields get Deger
                        // as is.
                        urun.ResimYolu = Translate.NullToString(Deger);
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_KontrolAktif)
                    {
                        urun.EvrakKontrolAktif = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_PromosyonGrubu)
                    {
                        urun.PromosyonGrubu = Translate.NullToString(Deger); ;
                    }
                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_PromosyonAktif)
                    {
                        urun.PromosyonAktif = Deger != null && Deger.Length > 0 ? (Deger.ToUpper() == "DOĞRU" || (Deger.ToUpper() != "YANLIŞ" && Translate.ToBoolean(Deger))) : true;
                    }

                    if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_ReceteKatsayi)
                    {
                        urun.ReceteKatsayi = Deger != null ? Translate.ToDouble(Deger) : (double?)null; ;
                    }

                    SendProducts.Add(urun);
                    // Each product is wrapped with empty barcode, barcode-unit and unit lists, so
                    // only ProductView carries data into AddOrUpdateAll.
                    SYNCData.Add(new QProductSYNC { BarcodeList = new System.Collections.Generic.List<string>(), BarcodeUnit = new System.Collections.Generic.List<QProductBarcodeUnit>(), ProductUnit = new System.Collections.Generic.List<QProductUnit>(), ProductView = urun });
                }

                // The update list names the edited field. For AltGrup it also names Grup, so the
                // parent group name worked out above goes along with the subgroup.
                System.Collections.Generic.List<string> UpdateOptions = new System.Collections.Generic.List<string>() { topluIslem.AlanAdi };
                if (topluIslem.AlanAdi == Welroria.Localization.Properties.Resources.Sepet_Urun_AltGrup)
                {
                    UpdateOptions.Add(Welroria.Localization.Properties.Resources.Sepet_Urun_Grup);
                }

                // The whole batch is sent in one call, with a newly made WinForms Control passed
                // in. Per-product failures come back in ErrorMessage and do not stop the run.
                QProductAllCommitResult AddorUpdate = URUNLER.AddOrUpdateAll(SYNCData, new Control(), UpdateOptions);
                if (AddorUpdate.ErrorMessage != null)
                {
                    response.ProductsError = AddorUpdate.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLog(ex, "TopluIslemGuncelleme");
                response.ErrorMessage = ex.Message;
            }
            finally
            {
                // Puts the parameter back to false only when this method switched it on. This runs
                // after success, after a caught error and after the empty-list case alike.
                if (!ImportIslemlerdeOncekiVeriyiAl)
                {
                    AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = ImportIslemlerdeOncekiVeriyiAl;
                }
            }
            return response;
        }

        /// <summary>
        /// Sets Satis_KDV to KDV_Oran on every selected product that is found. When
        /// Satis_FiyatDegistir is set, it also rescales Satis_Fiyat so the pre-tax price stays the
        /// same. Errors are reported the same way as in TopluIslemGuncelleme.
        /// </summary>
        static public RTopluIslemResponse TopluKDVGuncelleme(QTopluIslemKDV topluIslem)
        {
            RTopluIslemResponse response = new RTopluIslemResponse();

            response.ErrorMessage = null;
            response.ProductsError = new System.Collections.Generic.List<string>();

            // The same save, force on and restore of ImportIslemlerdeOncekiVeriyiAl as in the
            // general bulk update.
            bool ImportIslemlerdeOncekiVeriyiAl = AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl;
            if (!ImportIslemlerdeOncekiVeriyiAl)
            {
                AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = true;
            }
            try
            {
                if (topluIslem.Urun_Id == null || topluIslem.Urun_Id.Count == 0)
                {
                    throw new Exception("Urun tespit edilemedi. Listede ürün olduğundan emin olun.");
                }

                System.Collections.Generic.List<QProductView> SendProducts = new System.Collections.Generic.List<QProductView>();


                topluIslem.SetMessage("Ürünler bekleniyor...");
                // Products are loaded in one query, and ids with no row are skipped.
                var Urunler = Dao.Query<TBL_URUN>(a => topluIslem.Urun_Id.Contains(a.Id)).ToList();
                int int_UrunSayi = 0;

                System.Collections.Generic.List<QProductSYNC> SYNCData = new System.Collections.Generic.List<QProductSYNC>();
                foreach (TBL_URUN temp_urun in Urunler)
                {
                    int_UrunSayi++;
                    topluIslem.SetMessage(int_UrunSayi.ToString() + "/" + Urunler.Count.ToString());

                    QProductView urun = new QProductView();

                    urun.Id = temp_urun.Id;
                    urun.StokKod = temp_urun.StokKod;

                    if (topluIslem.Satis_FiyatDegistir)
                    {
                        // The tax-inclusive price is divided by the old rate factor and multiplied
                        // by the new one. For example, 118 at 18 moved to 8 gives 118 / 1.18 =
                        // 100, then 100 * 1.08 = 108.
                        urun.Satis_Fiyat = (temp_urun.Satis_Fiyat / (1 + temp_urun.Satis_KDV / (double)100)) * (1 + topluIslem.KDV_Oran / (double)100);
                    }
                    // The new rate is set on every product whether or not the price is rescaled.
                    urun.Satis_KDV = topluIslem.KDV_Oran;

                    SendProducts.Add(urun);
                    SYNCData.Add(new QProductSYNC { BarcodeList = new System.Collections.Generic.List<string>(), BarcodeUnit = new System.Collections.Generic.List<QProductBarcodeUnit>(), ProductUnit = new System.Collections.Generic.List<QProductUnit>(), ProductView = urun });
                }

                // The tax field is always named for update. The sales price is added only when it
                // was recalculated, so it is not sent when it was left unset.
                System.Collections.Generic.List<string> UpdateOptions = new System.Collections.Generic.List<string>() { Welroria.Localization.Properties.Resources.Sepet_Urun_Vergi };
                if (topluIslem.Satis_FiyatDegistir)
                {
                    UpdateOptions.Add(Welroria.Localization.Properties.Resources.Sepet_Urun_SatisFiyat);
                }

                // One call sends every product, and its error list, when not null, becomes
                // ProductsError.
                QProductAllCommitResult AddorUpdate = URUNLER.AddOrUpdateAll(SYNCData, new Control(), UpdateOptions);
                if (AddorUpdate.ErrorMessage != null)
                {
                    response.ProductsError = AddorUpdate.ErrorMessage;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the TopluIslemGuncelleme tag, the same tag the general
                // bulk update uses.
                Logger.WriteLog(ex, "TopluIslemGuncelleme");
                response.ErrorMessage = ex.Message;
            }
            finally
            {
                if (!ImportIslemlerdeOncekiVeriyiAl)
                {
                    AppServices.ParametreService.ImportIslemlerdeOncekiVeriyiAl = ImportIslemlerdeOncekiVeriyiAl;
                }
            }
            return response;
        }
    }

}
