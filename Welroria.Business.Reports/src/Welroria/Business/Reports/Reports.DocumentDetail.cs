/*
 * Builds the line-item data for one document report, plus two helpers that turn users and branches
 * into "text|id" strings. DocumentDetail resolves the document type from the input's type text,
 * then reads that document's product movement rows. A counting document becomes CountingDetail
 * rows with counted quantities, differences and value columns. Any other type becomes
 * ProductDetail rows with units, lot, serials, prices, tax and optional fuel-transfer data.
 * Exceptions are logged and not rethrown, and both lists are then set on the input object, so a
 * failure returns whatever rows were built before it.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Plasiyer;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Business.Reports.Dapper;
using Model = Welroria.Business.Reports.Dapper.Model;

namespace Welroria.Business.Reports
{
    public partial class Reports
    {
        /// <summary>
        /// Returns a new list on each access, holding the purchase invoice and purchase dispatch
        /// types as integers.
        /// </summary>
        private static List<int> BuyingType
        {
            get
            {
                return new List<int>() { (int)EVRAK_TURLERI.Mal_Alim_Fatura, (int)EVRAK_TURLERI.Mal_Alim_Irsaliye };
            }
        }

        /// <summary>
        /// Builds one entry per user whose Id is above zero, as first name, a space, last name,
        /// then a pipe and the Id; Ad A, Soyad B and Id 7 give "A B|7".
        /// </summary>
        public static List<string> GetUserNameSurName()
        {
            var userList = Dao.Query<TBL_KULLANICI>(x => x.Id > 0).ToList();
            List<string> listUser = new List<string>();

            foreach (var user in userList)
                listUser.Add(string.Format("{0} {1}|{2}", user.Ad, user.Soyad, user.Id.ToString()));

            return listUser;
        }

        /// <summary>
        /// Builds one entry per branch whose Id is above zero as "name|id", in the same form as the
        /// user list.
        /// </summary>
        public static List<string> SubeGetir()
        {
            var subelist = Dao.Query<TBL_SUBE>(x => x.Id > 0).ToList();
            List<string> branchlist = new List<string>();

            foreach (var branch in subelist)
                branchlist.Add(string.Format("{0}|{1}", branch.Sube_Adi, branch.Id.ToString()));

            return branchlist;
        }


        /// <summary>
        /// Needs DocumentType and DocumentId already set on the input, and returns that same
        /// instance with both detail lists replaced.
        /// </summary>
        public static DocumentDetail DocumentDetail(DocumentDetail DocumentInfo)
        {
            var ProductList = new List<ProductDetail>();
            var productOperationList = new List<TBL_URUN_HAREKET>();
            var CountingList = new List<CountingDetail>();

            try
            {
                // The return suffix is removed with its leading space before the lookup, so a
                // return maps to its base type; whether it is a return is checked later with
                // Contains.
                var DocumenType = Welroria.Business.Operation.Document.GetDocument(DocumentInfo.DocumentType.Replace($" {Resources.Iade}", string.Empty));

                if (DocumenType == EVRAK_TURLERI.Sayim)
                {
                    // Also asks for Evrak_Birim and Urun_Hareket_Ozet with each movement, because
                    // the summary rows decide below whether a line is merged or gets its own row.
                    productOperationList = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == DocumentInfo.DocumentId, x => x.Evrak_Birim, x => x.Urun_Hareket_Ozet).ToList();

                    // Groups, warehouses and units are read once here, so each row's names come
                    // from these lists instead of a query per row.
                    var GroupList = Dao.Query<TBL_URUN_GRUP>(a => a.Id > 0).ToList();

                    var DepartmentList = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();

                    var UnitList = Dao.Query<TBL_URUN_BIRIM>(a => a.Id > 0).ToList();

                    foreach (var Transaction in productOperationList)
                    {
                        // If no product matches Urun_Id, Product is null and reading Grup_Id
                        // throws; the outer catch then ends the whole loop.
                        var Product = Welroria.Persistance.Data.Dao.Select<TBL_URUN, Model.QProductBasicDocumentDetail>(x => new Model.QProductBasicDocumentDetail { UrunAdi = x.UrunAdi, Grup_Id = x.Grup_Id }, x => x.Id == Transaction.Urun_Id).FirstOrDefault();

                        string Group = GroupList.Where(x => x.Id == Product.Grup_Id).Select(a => a.Grup_isim).FirstOrDefault();
                        string Unit = UnitList.Where(x => x.Id == Transaction.Evrak_Birim_Id).Select(x => x.BirimAdi).FirstOrDefault();
                        string Department = DepartmentList.Where(x => x.Id == Transaction.Depo_Id).Select(x => x.DepoAd).FirstOrDefault();
                        // The size is queried only when the movement has a Beden_Id, otherwise it
                        // stays empty.
                        string Size = Transaction.Beden_Id != null ? Dao.Select<TBL_URUN_BEDEN, string>(x => x.Beden, x => x.Id == Transaction.Beden_Id).FirstOrDefault() : "";

                        double Difference = 0;
                        double CountingQuantity = 0;

                        // Only the first movement line for a stock code creates a counting row;
                        // later lines with the same code and no summary rows are added to that
                        // row's counted quantity and value columns.
                        if (Transaction.Urun_Hareket_Ozet == null || Transaction.Urun_Hareket_Ozet.Count == 0)
                        {
                            // The match is by stock code only, so it can also find a row added by
                            // the summary branch; the merged row keeps the first line's unit,
                            // warehouse, size and Fark.
                            var ItemCounting = CountingList.Where(x => x.StokKodu == Transaction.StokKodu).FirstOrDefault();
                            if (ItemCounting != null)
                            {
                                // The counted quantity gets the raw amount, while the value
                                // columns use the converted amount; a row with sales value 50 plus
                                // a line of quantity 2 at price 10 becomes 70, leaving aside any
                                // change ToReportPrice makes.
                                ItemCounting.SayimMiktar += Transaction.Evrak_Miktar;
                                var addQuantity = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Evrak_Miktar);
                                ItemCounting.SatisFiyatDeger += Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Fiyat) * addQuantity;
                                ItemCounting.AlisFiyatDeger += Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Maliyet) * addQuantity;
                            }
                            else
                            {
                                CountingQuantity = Transaction.Evrak_Miktar;

                                // The two Farki fields first hold the unit cost and unit price, so
                                // the value columns can be computed from them before they are
                                // turned into differences.
                                var prdct = new CountingDetail
                                {
                                     AlisFiyatFarki = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Maliyet),
                                     Birim = Unit,
                                     Fark = Difference,
                                     SatisFiyatFarki = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Fiyat),
                                     SayimMiktar = CountingQuantity,
                                     StokKodu = Transaction.StokKodu,
                                     UrunAdi = Product.UrunAdi,
                                     Grup = Group,
                                     Depo = Department,
                                     Beden = Size
                                };

                                // CountingQuantity is reused here as the converted quantity for
                                // the value columns; SayimMiktar already holds the raw one.
                                CountingQuantity = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Evrak_Miktar);
                                prdct.SatisFiyatDeger = prdct.SatisFiyatFarki * CountingQuantity;
                                prdct.AlisFiyatDeger = prdct.AlisFiyatFarki * CountingQuantity;

                                // Difference is still 0 on this path, so both difference columns
                                // end as 0; this must follow the value lines above or the values
                                // would be 0 too.
                                prdct.SatisFiyatFarki *= Difference;
                                prdct.AlisFiyatFarki *= Difference;

                                CountingList.Add(prdct);
                            }
                        }
                        else
                        {
                            // The difference is total in minus total out over the summary rows;
                            // rows of 5 in, 0 out and 0 in, 2 out give 3.
                            Difference = Transaction.Urun_Hareket_Ozet.Sum(x => x.Orj_Giris - x.Orj_Cikis);

                            CountingQuantity = Transaction.Evrak_Miktar;

                            // Only the first summary row's lot is used, and the lot number stays
                            // empty when that row has no lot.
                            var LotId = Transaction.Urun_Hareket_Ozet.Select(a => a.LotParti_Id).FirstOrDefault();
                            string LotSerial = LotId != null ? Dao.Select<TBL_URUN_LOTPARTI, string>(a => a.LotNumarasi, a => a.Id == LotId).FirstOrDefault() : "";

                            var prdct = new CountingDetail
                            {
                                AlisFiyatFarki = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Maliyet),
                                Birim = Unit,
                                Fark = Difference,
                                SatisFiyatFarki = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Orj_Fiyat),
                                SayimMiktar = CountingQuantity,
                                StokKodu = Transaction.StokKodu,
                                UrunAdi = Product.UrunAdi,
                                Grup = Group,
                                Depo = Department,
                                Lot = LotSerial,
                                Beden = Size
                            };

                            // With price 10, quantity 4 and Difference 3, SatisFiyatDeger becomes
                            // 40 and SatisFiyatFarki becomes 30.
                            var dgr = Welroria.Business.Convert.Translate.ToReportPrice(Transaction.Evrak_Miktar);
                            prdct.SatisFiyatDeger = prdct.SatisFiyatFarki * dgr;
                            prdct.AlisFiyatDeger = prdct.AlisFiyatFarki * dgr;

                            prdct.SatisFiyatFarki *= Difference;
                            prdct.AlisFiyatFarki *= Difference;

                            // Rows on this path are always added, never merged, but later lines
                            // with no summary rows and the same code are merged into them.
                            CountingList.Add(prdct);

                        }
                    }
                }
                else
                {
                    // Other document types read the movements without the extra related data.
                    productOperationList = Dao.Query<TBL_URUN_HAREKET>(x => x.Evrak_Id == DocumentInfo.DocumentId).ToList();

                    // The currency list is read once so each row's currency name comes from
                    // memory.
                    List<QPriceCurrency> CurrencyList = PARA_BIRIMI.AllRead("");
                    // Fuel data is looked up per row only when at least one fuel transfer settings
                    // row exists.
                    bool FuelTransfer = Dao.Count<TBL_YAKIT_AKTARIM_AYAR>(a => a.Id > 0) > 0;
                    var DepartmentList = Dao.Query<TBL_DEPO>(a => a.Id > 0).ToList();

                    foreach (var Transaction in productOperationList)
                    {
                        // As in the counting path, a missing product makes the member reads below
                        // throw and ends the loop through the catch.
                        var Product = Dao.Select<TBL_URUN, Model.QProductBasicDocumentDetail>(x => new Model.QProductBasicDocumentDetail() { SeriTakip = x.SeriNoTakip, Beden = x.Beden, Grup_Id = x.Grup_Id, UrunAdi = x.UrunAdi, LotTakip = x.LotTakip, MuhasebeKodu = x.MuhasebeKodu }, x => x.Id == Transaction.Urun_Id).FirstOrDefault();
                        string UnitName = Dao.Select<TBL_URUN_BIRIM, string>(x => x.BirimAdi, x => x.Id == Transaction.Evrak_Birim_Id).FirstOrDefault();
                        // The main unit name is queried only when it differs from the document
                        // unit; otherwise the same name is reused.
                        string MainUnitName = Transaction.Evrak_Birim_Id != Transaction.Ana_Birim_Id ? Dao.Select<TBL_URUN_BIRIM, string>(x => x.BirimAdi, x => x.Id == Transaction.Ana_Birim_Id).FirstOrDefault() : UnitName;
                        string LotSerial = "";
                        string Size = "";

                        // A size on the movement takes precedence over the product's own size.
                        if (Transaction.Beden_Id != null)
                            Size = Dao.Select<TBL_URUN_BEDEN, string>(x => x.Beden, x => x.Id == Transaction.Beden_Id).FirstOrDefault();
                        else
                            Size = Product.Beden;

                        // For lot-tracked products the lot comes from the first summary row of
                        // this movement; with no lot id it stays empty.
                        if (Product.LotTakip == true)
                        {
                            var getLotId = Dao.Select<TBL_URUN_HAREKET_OZET, int?>(x => x.LotParti_Id, x => x.Urun_Hareket_Id == Transaction.Id).FirstOrDefault();
                            if (getLotId != null)
                                LotSerial = URUNLER.GetLot(getLotId.Value);
                        }

                        // Purchase types, decided together with the return flag, are priced at
                        // cost; all others at the sale price.
                        var Price = Welroria.Business.Data.EVRAK.DocumentTypePurchase(DocumenType, DocumentInfo.DocumentType.Contains(Resources.Iade)) ? Transaction.Orj_Maliyet : Transaction.Orj_Fiyat;

                        //depo
                        string Department = DepartmentList.Where(x => x.Id == Transaction.Depo_Id).Select(x => x.DepoAd).FirstOrDefault();
                        string Personel = "";
                        string ResponsiblePerson = "";

                        // Salesperson and responsibility centre names stay empty when their ids
                        // are null.
                        if (Transaction.Plasiyer_Id != null)
                            Personel = Dao.Select<TBL_PLASIYER, string>(x => x.Ad + " " + x.Soyad, x => x.Id == Transaction.Plasiyer_Id).FirstOrDefault();

                        if (Transaction.SorumlulukMerkezi_Id != null)
                            ResponsiblePerson = Dao.Select<TBL_SORUMLULUK_MERKEZI, string>(x => x.SorumlulukMerkeziAdi, x => x.Id == Transaction.SorumlulukMerkezi_Id).FirstOrDefault();

                        // Starts empty, so products without serial tracking or without serial rows
                        // get an empty list.
                        List<QProductSerial> Seriler1 = new List<QProductSerial>();
                        if (Product.SeriTakip == true)
                        {
                            var Seriler = Dao.Select<TBL_URUN_SERIHAREKET, int>(x => x.Seri_Id, x => x.Urun_Hareket_Id == Transaction.Id).ToList();
                            if (Seriler.Count > 0)
                            {
                                int sıra = 1;
                                // Serials are numbered from 1 in the order the query returns them;
                                // three serial ids give Ids 1, 2 and 3.
                                Seriler.ForEach(x => { Seriler1.Add(new QProductSerial { Id = sıra, Serial = URUN_SERILER.GetSerialNumber(x) }); sıra++; });
                            }
                        }

                        var prdct = new ProductDetail()
                        {
                            Aciklama = Product.UrunAdi,
                            Barkod = Transaction.Barkod,
                            AnaBirim = MainUnitName,
                            Fiyat = Translate.ToReportPrice(Price),
                            IndirimTutar = Transaction.Iskonto_Tutar,
                            KdvOran = Transaction.Kdv_Oran,
                            KdvTutar = Transaction.Kdv_Tutar,
                            AnaMiktar = Transaction.Ana_Miktar,
                            StokKod = Transaction.StokKodu,
                            LotNumarasi = LotSerial,
                            Depo = Department,
                            SatirAciklama = Transaction.Satir_Aciklama,
                            SorumlulukMerkezi = ResponsiblePerson,
                            Plasiyer = Personel,
                            DovizCinsi = CurrencyList.Where(x => x.Id == Transaction.Doviz_Cinsi_Id).Select(x => x.Para_Birimi_Ad).FirstOrDefault(),
                            Kur = Transaction.Kur,
                            Serials = Seriler1,
                            EvrakBirim = UnitName,
                            EvrakMiktar = Transaction.Evrak_Miktar,
                            Beden = Size,
                            IndirimOranNot = Transaction.Iskonto_Oran,
                            IstisnaKodu = Transaction.KDV_Muafiyet_Kodu,
                            MuhasebeKodu = Product.MuhasebeKodu,
                            Karsilanan_Miktar = Transaction.Karsilanan_Miktar

                        };

                        // For output-type documents, the stored tax-inclusive price is used as is.
                        // Otherwise it is derived from the chosen price and the tax rate, so a
                        // price of 100 at a rate of 18 gives 118. The suffix here is removed
                        // with its leading space, as above.
                        prdct.VergiliFiyat = Welroria.Business.Data.EVRAK.DocumentOutput(Welroria.Business.Operation.Document.GetDocument(DocumentInfo.DocumentType.Replace($" {Resources.Iade}", string.Empty)), DocumentInfo.DocumentType.Contains(Resources.Iade)) == true ? Transaction.Orj_Fiyat_VergiDahil : Translate.ToReportPrice(Price * (1d + Transaction.Kdv_Oran / 100d));

                        // Line totals use the main-unit quantity, not the document quantity; a
                        // price of 12.5 with AnaMiktar 4 gives 50, and the tax-inclusive total
                        // follows the same rule.
                        prdct.Tutar = Welroria.Business.Convert.Translate.ToReportPrice(prdct.Fiyat * prdct.AnaMiktar);
                        prdct.VergiliTutar = Welroria.Business.Convert.Translate.ToReportPrice(prdct.VergiliFiyat * prdct.AnaMiktar);

                        if (FuelTransfer)
                        {
                            // Only the first fuel movement for this line is read, and the fuel
                            // fields are set only when one exists.
                            var FuelTransferControl = Dao.Query<TBL_YAKIT_HAREKET>(a => a.Urun_Hareket_Id == Transaction.Id).FirstOrDefault();
                            if (FuelTransferControl != null)
                            {
                                prdct.Plaka = FuelTransferControl.Plaka;
                                prdct.FiloKodu = FuelTransferControl.Filo_Kodu;
                                prdct.FiloUnvan = FuelTransferControl.Filo_Unvan;
                                prdct.AkaryakitTarih = FuelTransferControl.Tarih;
                            }
                        }

                        ProductList.Add(prdct);  
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged under the method name and swallowed, so the caller still
                // gets the document back.
                Logger.WriteLog(e, "DocumentDetail", e.Message, true);
            }

            // Both lists are assigned even after a failure; the one the document type does not use
            // stays empty.
            DocumentInfo.DocumentProductDetail = ProductList;
            DocumentInfo.DocumentCountingDetails = CountingList;

            return DocumentInfo;
        }



    }
}
