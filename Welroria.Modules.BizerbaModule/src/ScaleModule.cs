/*
 * Writes a fixed-width product file for a scale, one line per product, after checking the
 * product-send license. A demo license limits the output to the first 20 products. Any existing
 * file is deleted first, so the writer always starts a new file. Each line is built from fields
 * padded by the two helpers, which differ only in fill character. The returned response reports
 * success, or a license error when no active license exists.
 */
using Welroria.Domain.Model.Model.Scale;
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Services.ControlService;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using Welroria.Business.Convert;
using Welroria.Localization.Properties;

namespace Welroria.Modules.BizerbaModule
{
    [Export(typeof(IScaleModule))]
    public class ScaleModule : IScaleModule
    {
        /// <summary>
        /// The leading backslash roots these paths at the current drive, not at the working
        /// directory.
        /// </summary>
        string path = "\\Barkomatik\\Terazi\\Bizerba\\PLU.txt";
        string pathd = "\\Barkomatik\\Terazi\\Bizerba";
        public QScaleResponse Export(List<QScaleView> productList, QScaleProperty scaleProperty)
        {
            QScaleResponse response = new QScaleResponse();
            LicenseResponse licResponse = License.CheckLicense("ScaleProductSendModule");
            if (licResponse.ActiveLicense)
            {
                if (licResponse.DemoLicense)
                    productList = productList.Take(20).ToList();

                if (!Directory.Exists(pathd))
                {
                    Directory.CreateDirectory(pathd);
                }
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                StreamWriter sw = File.AppendText(path);
                foreach (var item in productList)
                {
                    string satir = "";
                    // The % specifier multiplies by 100 and inserts a percent sign, so 12.5 gives
                    // "000012%50"; removing the sign leaves "00001250", which the FIYAT field
                    // left-pads to "0000001250".
                    string fiyatString = item.Satis_Fiyat.ToString("000000%00");
                    string Barkod = item.Barkod;
                    //SCALE FLAG CODE
                    int ScaleFlagCode = scaleProperty.ScaleFlagCode;
                    // A 7-character barcode supplies its own flag code, so "2712345" writes flag
                    // 27 with PLU "12345".
                    if (Barkod.Length == 7)
                    {
                        ScaleFlagCode = Barkod.Substring(0, 2).ToInt();
                        Barkod = Barkod.Substring(2);
                    }

                    // The flag code is written unpadded, so a flag with a different digit count
                    // shifts every later field.
                    satir +=
                        SetTextZero("",8,false)                    // TAPI NO
                        + ScaleFlagCode + SetTextZero(Barkod,5,false)                         // BARKOD (PLU Kodu)
                        + SetTextZero("",10,false)     //       =   4          GTN1 Kodu => GT1
                        + 1                   // Parca Kgr Fiyat Durumu (1=Kgr / 2=Paket Parca)
                                              // Eger 2 ise Decimal 6 basamagi fiyat alaninda gosterilir.
                        + SetTextZero(fiyatString.Replace("%","") ,10, true)  // FIYAT
                        + SetText(item.Aciklama, 18, false)              // URUN ACIKLAMASI
                        + "0010101000000000"; // Genel satir
                                              // BARKOD => BASKI OKUNAMAYINCA YAZILAN NUMARA
                                              // GTN1   => BUYUK TICARI BIRIM FIYATI (PAKET VE PARCA KGR ICIN?)
                    sw.WriteLine(satir);
                }

                sw.Close();

                // Success is only set after the writer is closed and the file is complete.
                response.Successful = true;
            }
            else
            {
                response.Successful = false;
                response.ErrorMessage = Resources.ErrorMessage_LicenseError;
            }
            return response;
        }

        /// <summary>
        /// The text is passed through ToEnglish, cut to maxWidth, or else space-padded; Left pads
        /// on the left, so "Elma" at width 6 with Left false gives "Elma  ".
        /// </summary>
        private string SetText(string text, int maxWidth,bool Left=true)
        {
            text = text.ToEnglish();
            if (text.Length > maxWidth)
            {
                return text.Substring(0, maxWidth);
            }
            if (!Left)
            {
                return text.PadRight(maxWidth,' ');
            }
            else
            {
                return text.PadLeft(maxWidth,' ');
            }
        }
        /// <summary>
        /// Same as SetText but fills with '0', so barcode "123" at width 5 with Left false becomes
        /// "12300".
        /// </summary>
        private string SetTextZero(string text, int maxWidth, bool Left = true)
        {
            text = text.ToEnglish();
            if (text.Length > maxWidth)
            {
                return text.Substring(0, maxWidth);
            }
            if (!Left)
            {
                return text.PadRight(maxWidth, '0');
            }
            else
            {
                return text.PadLeft(maxWidth, '0');
            }
        }
    }
}
