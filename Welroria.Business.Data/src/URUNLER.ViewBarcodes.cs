/*
 * Turns product records into display views and handles barcode work for the product list.
 * UrunTableToViewUrun copies a TBL_URUN into a QProductView, converting prices by the
 * ParametreService VAT setting, hiding purchase cost when the caller lacks the cost permission,
 * and optionally loading stock. FBarcodeControl and ScaleBarcodeControl read scanned input as
 * function-key codes or weighed-item barcodes. CreateScaleBarcode builds the reverse: flag prefix,
 * item code, zero-padded amount and an EAN-13 check digit. The remaining methods are small lookups
 * against Dao by Id, stock code or product name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Persistance.Data;
using Welroria.Business.Convert;
using Welroria.Services;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Domain.Model;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        public static QProductView UrunTableToViewUrun(TBL_URUN product, int StoreId, DateTime? reportDate = null, int LotId = -1, string Lot = null, bool StockView = true, QUser User = null)
        {
            QPriceCurrency PriceCur = new QPriceCurrency();
            QProductView view = new QProductView();

            // The cost permission comes from the given user, or from the MaliyetYonetim default
            // when no user is passed.
            KeyValuePair<string, PermissionService.PermissionDetail> Permission;
            if (User != null)
                Permission = PermissionService.GetPermission(PermissionService.Names[20], User.Id, -1);
            else
                Permission = PermissionService.MaliyetYonetim;
            // This zeroes Alis_Fiyat on the passed entity itself, so every purchase-price field
            // derived below reads 0 for callers without Incele.
            if (!Permission.Value.Incele)
                product.Alis_Fiyat = 0;
            view.Grup_Id = product.Grup_Id;
            view.Ana_Grup_Id = product.Grup_Id;
            view.KayitTarih = product.KayitTarih;
            view.GuncellemeTarih = product.GuncellemeTarih;
            view.Birim = product.Birim;
            if (product.Para_Birimi != null)
            {
                PriceCur.AnaParaBirimi = product.Para_Birimi.AnaParaBirimi;
                PriceCur.Para_Birimi_Ad = product.Para_Birimi.ParaBirimAdi;
                PriceCur.Para_Birimi_Kur = product.Para_Birimi.Kur;
                PriceCur.Para_Birim_Sembol = product.Para_Birimi.ParaBirimSembol;
                PriceCur.Id = product.Para_Birimi.Id;
            }
            else
                PriceCur = null;
            view.Maksimum_Satir_Miktar = product.Maksimum_Satir_Miktar;
            view.Onay_Bekleyen_Fiyat = product.Onay_Bekleyen_Fiyat;
            view.Barkod_Guncelleme_Tarih = product.Barkod_Yazdirma_Tarih;
            view.Fiyat_Guncelleme_Tarih = product.Fiyat_GuncellemeTarih;
            view.Maliyet_Guncelleme_Tarih = product.Maliyet_Guncelleme_Tarih;
            view.Mensei = product.Mensei;
            view.ResimYolu = product.ResimYolu;
            view.Id = product.Id;
            view.Satis_KDV = product.Satis_KDV;
            view.Aktif = product.Aktif;
            view.Alan1 = product.Alan1;
            view.Alan2 = product.Alan2;
            view.Alan3 = product.Alan3;
            view.Alan4 = product.Alan4;
            view.KartTipi = GetProductCardName(product.Kart_Turu);

            // When FiyatlarKdvDahil is set, stored prices include VAT and the net price is derived
            // from them; otherwise VAT is added. For example, Alis_Fiyat 118 with Alis_KDV 18
            // gives net 100 and VAT-inclusive 118.
            view.Alis_Fiyat = AppServices.ParametreService.FiyatlarKdvDahil ? product.Alis_Fiyat / (1 + product.Alis_KDV / 100d) : product.Alis_Fiyat;
            view.Alis_Fiyat_Kdvli = AppServices.ParametreService.FiyatlarKdvDahil ? product.Alis_Fiyat : (product.Alis_Fiyat * (1 + product.Alis_KDV / 100d));
            view.AlternatifUrunAdi = product.AlternatifUrunAdi;
            view.Beden = product.Beden;
            view.BirimAdi = view.Birim != null ? view.Birim.BirimAdi : "";
            view.Para_Birimi = PriceCur;
            view.Para_Birimi_Adi = view.Para_Birimi == null ? "" : view.Para_Birimi.Para_Birimi_Ad;
            // A group with a parent is shown as "name|parentId" and a top-level group by name
            // alone.
            view.Grup = product.Grup == null ? "" : (product.Grup.Ust_Grup_Id == null ? product.Grup.Grup_isim : string.Format("{0}|{1}", product.Grup.Grup_isim, product.Grup.Ust_Grup_Id));
            view.GrupSorumlusu = product.Grup != null ? product.Grup.Grup_Sorumlusu : "";
            view.MinimumStok = product.MinimumStok;
            view.Renk = product.Renk;
            view.Satis_Fiyat = product.Satis_Fiyat;
            view.SeriNoTakip = product.SeriNoTakip;
            view.StokKod = product.StokKod;
            view.Barkod = product.Barkod;
            view.Sube = product.Sube != null ? product.Sube.Sube_Adi : "";
            view.UrunAdi = product.UrunAdi;
            view.Alis_KDV = product.Alis_KDV;
            view.Satis_Fiyat_Kdvli = GetPriceTaxInclude(product.Satis_Fiyat, view.Satis_KDV);
            // A LotId of zero or less is passed on as -1. When StockView is false, view.Stok keeps
            // its default.
            if (StockView)
                view.Stok = GetStockAccount(null, StoreId, product, reportDate, null, -1, LotId > 0 ? LotId : -1, -1, null);
            view.Uretici = product.Uretici;
            view.Marka = product.Marka;
            view.Model = product.Model;
            view.RafNo = product.RafNo;
            view.Raf_Omru = product.Raf_Omru;
            view.PLU_No = product.PLU_No;
            view.Maximum_Stok = product.Maximum_Stok;
            view.Puan_Oran = product.Puan_Oran;
            view.Indirim_Oran = product.Indirim_Oran;
            // The discount is a percentage of the sale price: 200 at 10 gives 180.
            view.IndirimliFiyat = view.Satis_Fiyat - view.Indirim_Oran * view.Satis_Fiyat / 100;


            view.LotTakip = product.LotTakip;
            view.NetAlisFiyat = !AppServices.ParametreService.FiyatlarKdvDahil ? product.NetAlisFiyat : product.NetAlisFiyat / (1 + product.Alis_KDV / 100d);
            view.AlisIndirimOran = product.AlisIndirimOran;
            view.MuhasebeKodu = product.MuhasebeKodu;


            view.En = product.En;
            view.Boy = product.Boy;
            view.Yukseklik = product.Yukseklik;
            view.Hacim = product.Hacim;
            view.Agirlik = product.Agirlik;
            view.Barkodlar = "";

            if (product.Urun_Barkodlar != null)
            {
                product.Urun_Barkodlar.ForEach(r =>
                {
                    view.Barkodlar += string.Format("{0},", r.Barkod);
                });

                view.Barkodlar = view.Barkodlar.EndsWith(",") ? view.Barkodlar.Substring(0, view.Barkodlar.Length - 1) : view.Barkodlar;
            }

            if (Translate.NullToString(Lot).Length > 0)
                view.LotNumarasi = Lot.ToString();

            // The sale price is always treated as VAT-inclusive here, regardless of
            // FiyatlarKdvDahil. For example, 120 at 20% VAT gives 100.
            double vat = view.Satis_Fiyat / (1 + view.Satis_KDV / 100d);
            // KarHesaplamaTuru 0 gives markup on cost, and any other value gives margin on the net
            // sale price. With a net sale price of 100 and NetAlisFiyat 80, that is 25 or 20.
            view.KarOrani = ((AppServices.ParametreService.KarHesaplamaTuru == 0 ? (vat - view.NetAlisFiyat) / view.NetAlisFiyat : (vat - view.NetAlisFiyat) / vat) * 100);
            // A null flag counts as enabled.
            view.OtomatikIndirimAktif = product.OtomatikIndirimAktif == null ? true : (bool)product.OtomatikIndirimAktif;
            view.KDVMuafiyetKodu = product.KDV_Muafiyet_Kodu ?? "";
            view.EvrakKontrolAktif = product.Evrak_Kontrol_Aktif;


            // Raf_Omru holds shelf life in days. A positive value sets the expiry to midnight of
            // today plus that many days.
            if (view.Raf_Omru != "" && view.Raf_Omru != null)
            {
                int RoDay = Translate.ToInt(view.Raf_Omru);
                if (RoDay > 0)
                    view.SonKullanmaTarih = DateTime.Now.AddDays(RoDay).Date.Add(new TimeSpan(0, 0, 0));
            }
            return view;
        }

        /// <summary>
        /// When prices already include VAT they pass through unchanged; otherwise VAT is added as a
        /// percentage.
        /// </summary>
        private static double GetPriceTaxInclude(double price, double tax)
        {
            return AppServices.ParametreService.FiyatlarKdvDahil ? price : price * (1 + tax / 100);
        }
        /// <summary>
        /// This is the inverse of GetPriceTaxInclude and strips VAT only when stored prices include
        /// it.
        /// </summary>
        private static double GetPrice(double price, double tax)
        {
            return !AppServices.ParametreService.FiyatlarKdvDahil ? price : price / (1 + tax / 100);
        }
        /// <summary>
        /// The name is matched in upper and lower case against the text as given, and at most 30
        /// matches are returned with the sale price.
        /// </summary>
        public static List<QListBoxUrun> ListBoxSearch(string Ttext)
        {
            return Welroria.Persistance.Data.Dao
              .Query<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(x => x.UrunAdi.ToUpper().Contains(Ttext) || x.UrunAdi.ToLower().Contains(Ttext))
              .Select(x => new QListBoxUrun
              {
                  UrunAdi = x.UrunAdi,
                  StokKod = x.StokKod,
                  Fiyat = x.Satis_Fiyat
              })
              .Take(30)
              .ToList();
        }

        private static int GetCharLength(char c, string text)
        {
            int count = 0;
            foreach (char ch in text)
                if (ch == c)
                    count += 1;
            return count;
        }

        /// <summary>
        /// Two forms are recognised, both only when NumericFKeys is on. The first is input made
        /// only of 'ç' characters. The second is a number with leading zeros whose value stays
        /// under 25 and is at most two digits. Otherwise Successful stays at its default.
        /// </summary>
        public static QFBarcode FBarcodeControl(string Temp)
        {
            QFBarcode response = new QFBarcode();
            if (Temp.Replace("ç", "").Length == 0 && AppServices.ParametreService.NumericFKeys)
            {
                int count = GetCharLength('ç', Temp);
                if (count > 0)
                {
                    int key;
                    // The key is the count when half the count is below 2, else twice the count.
                    // So 1 gives 1, 2 gives 2, 3 gives 3, and 4 gives 8.
                    if ((key = count / 2) < 2)
                    {
                        key = count;
                    }
                    else
                    {
                        key = count * 2;
                    }
                    response.Successful = true;
                    response.F = key.ToString();
                }
            }
            // All leading zeros are stripped, so "007" becomes "7" and is returned as F.
            if (Temp.StartsWith("0") && AppServices.ParametreService.NumericFKeys)
            {
                do
                {
                    Temp = Temp.Substring(1);
                } while (Temp.StartsWith("0"));
                if (Temp.Length < 3 && Welroria.Business.Convert.Translate.ToInt(Temp) < 25)
                {
                    response.Successful = true;
                    response.F = Temp;
                }
            }
            return response;
        }

        public static QScaleBarcode ScaleBarcodeControl(string temp)
        {
            QScaleBarcode response = new QScaleBarcode();
            // Only 13-character input whose first two characters occur in
            // ScaleAmountStartingNumber is parsed; anything else is returned as the barcode
            // unchanged. The Length > 1 test lets Substring run on short input.
            if (temp.Length > 1 && AppServices.ParametreService.ScaleAmountStartingNumber.Contains(temp.Substring(0, 2)) && temp.Length == 13)
            {
                // Characters 7 to 11 are the amount in thousandths. "2712345012508" gives "01250",
                // which is 1.25.
                response.Amount = double.Parse(temp.Substring(7, 5)) / 1000;
                // When the flag code is part of the item code, the first seven characters form the
                // barcode; otherwise positions 2 to 6 do, so the example gives "2712345" or
                // "12345".
                response.Barcode = AppServices.ParametreService.TeraziBarkoduFlagKoduBeraber ? temp.Substring(0, 7) : temp.Substring(2, 5);
                int multiplication = AppServices.ParametreService.TeraziFormatCarpan;
                // Prefixes in the comma-separated list used for weights over 99 kg take the second
                // multiplier instead of TeraziFormatCarpan.
                if (AppServices.ParametreService.DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu.Split(',').Where(a => a == temp.Substring(0, 2)).Count() > 0)
                    multiplication = AppServices.ParametreService.IkinciTeraziFlagCarpan;
                if (multiplication > 1)
                    response.Amount *= multiplication;
            }
            else
            {
                response.Barcode = temp;
            }
            return response;
        }

        /// <summary>
        /// Left-pads to five characters, so "125" becomes "00125". Longer strings are returned as
        /// they are.
        /// </summary>
        private static string TeraziBarkoduSifirDoldur(string temp)
        {
            int len = temp.Length;
            for (int i = 0; i < 5 - len; i++)
            {
                temp = temp.Insert(0, "0");
            }
            return temp;
        }

        /// <summary>
        /// The result is the EAN-13 check digit of the given 12 digits. Digits at odd indexes are
        /// weighted by 3 and digits at even indexes by 1, and the result is the distance to the
        /// next multiple of 10. For example, "271234501250" sums to 45 + 17 = 62, giving 8.
        /// </summary>
        private static int Ean13KontrolBasamagiUret(string barkod)
        {
            List<char> barkodKarakterleri = new List<char>(barkod.ToCharArray());
            int toplam = 0;
            for (int i = 1; i < barkod.Length; i += 2)
                toplam += (int)(char.GetNumericValue(barkodKarakterleri[i]));
            toplam *= 3;
            int toplam2 = 0;
            for (int i = 0; i < barkod.Length; i += 2)
                toplam2 += (int)(char.GetNumericValue(barkodKarakterleri[i]));
            int yekun = toplam + toplam2;
            return (int)((Math.Ceiling(yekun / 10.0) * 10) - yekun);
        }

        public static string CreateScaleBarcode(string temp, double miktar)
        {
            string barkodBasi = "";
            double miktarDuzenli;
            // When the flag code is not part of the item code, the prefix is the first entry of
            // the ';'-separated start numbers. Amounts of 100 or more use the over-99 kg list
            // instead, and "27" is used when the chosen list is empty.
            if (!AppServices.ParametreService.TeraziBarkoduFlagKoduBeraber)
            {
                string[] flagCodes = AppServices.ParametreService.ScaleAmountStartingNumber.Split(';');
                if (miktar >= 100)
                    flagCodes = AppServices.ParametreService.DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu.Split(';');
                if (flagCodes.Length > 0 && flagCodes[0].Length > 0)
                    barkodBasi = flagCodes[0];
                else
                    barkodBasi = "27";
            }
            // A multiplier of 0 keeps the amount as given. Otherwise it is scaled to thousandths,
            // or to hundredths above 99, and then divided by any multiplier over 1. For example,
            // 1.25 with multiplier 1 becomes 1250 and is padded to "01250".
            miktarDuzenli = (AppServices.ParametreService.TeraziFormatCarpan == 0 ? miktar : (miktar * (miktar > 99 ? 100 : 1000)));
            if (AppServices.ParametreService.TeraziFormatCarpan > 1)
            {
                miktarDuzenli = miktarDuzenli / AppServices.ParametreService.TeraziFormatCarpan;
            }
            // Prefix "27", item "12345" and amount "01250" give "271234501250". The check digit
            // then yields "2712345012508".
            string barkod = barkodBasi + temp + TeraziBarkoduSifirDoldur(miktarDuzenli.ToString());
            barkod += Ean13KontrolBasamagiUret(barkod).ToString();
            return barkod;
        }
        /// <summary>
        /// Returns null when no product has this Id.
        /// </summary>
        public static string GetProductCode(int Id)
        {
            return Welroria.Persistance.Data.Dao
             .Select<TBL_URUN, string>(x => x.StokKod, x => x.Id == Id)
             .FirstOrDefault();
        }
        /// <summary>
        /// Returns 0 when no product has this stock code.
        /// </summary>
        public static int GetProductId(string ProductCode)
        {
            return Welroria.Persistance.Data.Dao
              .Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == ProductCode)
              .FirstOrDefault();
        }
        /// <summary>
        /// Sistemde en son oluşturulan ürünün stok kodu bulunur.
        /// </summary>
        public static string GetEndProductCode()
        {
            // The highest Id is taken as the newest product. Null is returned when the table is
            // empty.
            return Welroria.Persistance.Data.Dao
               .Query<TBL_URUN>()
               .OrderByDescending(x => x.Id)
               .Select(x => x.StokKod)
               .FirstOrDefault();
        }
    }
}
