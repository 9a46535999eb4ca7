/*
 * Selects active, weighed products from the product store and sends them to an optional scale
 * add-on, reporting the outcome as an integer status code. Export fetches the listed columns,
 * keeps products whose unit asks for a quantity, settles each product's barcode, and keeps only
 * scale-length barcodes. It then maps them into QScaleView rows and passes them to
 * AddonService.ScaleModule together with flag-code and price-format settings. The flag-code
 * setting is read twice: as a list to filter barcodes, and for its first entry to pass to the
 * add-on.
 */
namespace Welroria.Business.ScaleModule
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Welroria.Business.Data;
    using Welroria.Domain.Model;
    using Welroria.Domain.Model.Model.Scale;
    using Welroria.Localization.Properties;
    using Welroria.Services.AddonService;
    using static Welroria.Services.AppServices;
    using Welroria.Services.LoggingService;

    public class ScaleBusiness
    {
        /// <summary>
        /// Returns 0 on success or when the add-on reports failure without a message, 1 when the
        /// product fetch fails, 2 when no scale add-on is loaded, and 3 when the add-on reports an
        /// error with a message or any exception occurs.
        /// </summary>
        public static int Export()
        {
            try
            {
                // Only these columns are requested, so any product field read below must be listed
                // here.
                var colums = new List<string>
                {
                    Resources.Sepet_Urun_StokKod,
                    Resources.Sepet_Urun_PluNo,
                    Resources.Sepet_Urun_Aktif,
                    Resources.Sepet_Urun_AlternatifUrunAdi,
                    Resources.Sepet_Urun_SatisFiyat,
                    Resources.Sepet_Urun_SatisFiyatKdvLi,
                    Resources.Sepet_Urun_RafOmru,
                    Resources.Sepet_Urun_Vergi,
                    Resources.Sepet_Urun_Alan1,
                    Resources.Sepet_Urun_Alan2,
                    Resources.Sepet_Urun_Alan3,
                    Resources.Sepet_Urun_Alan4,
                    Resources.Sepet_Urun_UrunAdi,
                    Resources.Sepet_Urun_Barkod,
                    Resources.Sepet_Urun_Barkodlar,
                    Resources.Sepet_Urun_BirimAdi
                };

                var response = Data.Dapper.URUNLER.Getir("*", colums);

                if (response.Successful)
                {
                    var list = response.Products.Where(a => a.Aktif).ToList();
                    // Keeps product units whose MiktarSor flag is set; products are then matched
                    // to them by unit name.
                    var units = URUN_BIRIMLER.Get().Where(r => r.MiktarSor).Select(r => r.BirimAdi).ToList();

                    list = list.Where(r => units.Contains(r.BirimAdi)).ToList();

                    foreach (var item in list)
                    {
                        // When the main barcode is null or empty, the first entry of the
                        // comma-separated Barkodlar list stands in, e.g. "123,456" gives "123".
                        if (item.Barkod == null || item.Barkod.Length <= 0)
                        {
                            if (item.Barkodlar != null && item.Barkodlar.Length > 0)
                            {
                                item.Barkod = item.Barkodlar.Split(',')[0];
                            }
                        }
                    }

                    var teraziBarkoduFlagKoduBeraber = ParametreService.TeraziBarkoduFlagKoduBeraber;
                    if (teraziBarkoduFlagKoduBeraber)
                    {
                        // In this mode a scale barcode carries a two-character flag prefix, e.g.
                        // with setting "27;28", "2712345" passes and "2912345" is dropped.
                        var flagCodes = ParametreService.ScaleAmountStartingNumber.Split(';');
                        list = list.Where(x => x.Barkod != null && x.Barkod.Length == 7 && flagCodes.Contains(x.Barkod.Substring(0, 2)) && x.PLU_No != "X" && x.Aktif).ToList();
                    }
                    else
                    {
                        // Without a prefix, only five-character barcodes pass; products whose
                        // PLU_No is "X" are dropped in both modes.
                        list = list.Where(x => x.Barkod != null && x.Barkod.Length == 5 && x.PLU_No != "X" && x.Aktif).ToList();
                    }

                    var products = new List<QScaleView>();

                    foreach (var item in list)
                    {
                        // Strips the two-character flag so the add-on gets the five-character
                        // code, e.g. "2712345" becomes "12345".
                        if (teraziBarkoduFlagKoduBeraber && item.Barkod.Length > 4)
                        {
                            item.Barkod = item.Barkod.Substring(2);
                        }

                        // Satis_Fiyat takes the VAT-inclusive sale price and KDV takes the
                        // purchase VAT rate.
                        products.Add(new QScaleView
                        {
                            Aciklama = item.UrunAdi,
                            Alan1 = item.Alan1,
                            Alan2 = item.Alan2,
                            Alan3 = item.Alan3,
                            Alan4 = item.Alan4,
                            Alis_Fiyat = item.Alis_Fiyat,
                            Barkod = item.Barkod,
                            Satis_Fiyat = item.Satis_Fiyat_Kdvli,
                            KDV = item.Alis_KDV,
                            Plu_No = item.PLU_No,
                            Raf_Omru = item.Raf_Omru,
                            Alternatif_Aciklama = item.AlternatifUrunAdi
                        });
                    }

                    if (AddonService.ScaleModule != null)
                    {
                        // The flag code is the first entry of the list, or the single code when
                        // there is no ';'. 27 is used only when the setting is empty.
                        // A non-numeric first entry throws and yields 3.
                        var scaleFlagCode = !string.IsNullOrEmpty(ParametreService.ScaleAmountStartingNumber) ? Convert.ToInt32(ParametreService.ScaleAmountStartingNumber.Split(';')[0]) : 27;

                        var prop = new QScaleProperty()
                        {
                            ScaleFlagCode = scaleFlagCode,
                            PriceFormat = ParametreService.ScaleProductPriceFormat
                        };
                        // Products that survived both filters are handed to the add-on in a single
                        // call.
                        var result = AddonService.ScaleModule.Export(products, prop);

                        if (!result.Successful && !string.IsNullOrEmpty(result.ErrorMessage))
                        {
                            return 3;
                        }
                    }
                    else
                    {
                        return 2;
                    }
                }
                else
                {
                    // A null fetch error message is logged as an empty string.
                    Logger.WriteLog(null, "Export", response.ErrorMessage ?? "");
                    return 1;
                }

                return 0;
            }
            catch (Exception ex)
            {
                // Any exception, including a non-numeric flag setting, is logged and mapped to the
                // same code as an add-on failure.
                Logger.WriteLog(ex, "Export", Resources.Message_IslemBasarisiz);
                return 3;
            }
        }
    }
}
