/*
 * Turns a product list into a table of scale records and passes it to the addon export service.
 * Each product becomes one row holding a PLU number, a type flag, a product code, a name, a price
 * written as whole hundredths and a shelf life. A product whose row throws is skipped.
 */
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Scale;
using Welroria.Services.AddonService;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.IO;
using Welroria.Localization.Properties;

namespace Welroria.Modules.CASCL3000Module
{
    [Export(typeof(IScaleModule))]
    public class ScaleModule : IScaleModule
    {
        /// <summary>
        /// The export folder under the localized scale directory resource, with a "CAS" subfolder;
        /// Export creates it if it is missing.
        /// </summary>
        private string pathd = string.Format("{0}//{1}//", Resources.Directory_Terazi, "CAS");

        public QScaleResponse Export(List<QScaleView> productList, QScaleProperty scaleProperty)
        {
            QScaleResponse response = new QScaleResponse();
            DataTable dataTable = new DataTable();

            dataTable.Columns.Add("1.Kısım No");
            dataTable.Columns.Add("2.PLU No");
            dataTable.Columns.Add("4.PLU Tipi");
            dataTable.Columns.Add("11.ÜrünKodu");
            dataTable.Columns.Add("10.İsim");
            dataTable.Columns.Add("6.Fiyat");
            dataTable.Columns.Add("SKT");

            if (!Directory.Exists(pathd))
            {
                Directory.CreateDirectory(pathd);
            }

            int index = 1;
            foreach (var p in productList)
            {
                try
                {


                    int plu = 0;
                    string barcode = p.Barkod;
                    int scaleFlagCode = scaleProperty.ScaleFlagCode;

                    // A 7-character barcode keeps only its last five characters as the product
                    // code, so "2712345" becomes "12345".
                    if (barcode.Length == 7)
                    {
                        Translate.ToInt(barcode.Substring(0, 2));
                        barcode = barcode.Substring(2, 5);
                    }
                    // The PLU comes from the shortened product code for a 7-character barcode,
                    // otherwise from Barkod minus its first character. If that text is not a
                    // number that fits, the product's position in the list is used.
                    if (!(int.TryParse(barcode == p.Barkod ? p.Barkod.Substring(1) : barcode, out plu)))
                    {
                        plu = index;
                    }
                    // The % in the format multiplies by 100, so 12.5 becomes "000012%50"; removing
                    // the % when the row is added leaves "00001250".
                    string fiyat = p.Satis_Fiyat.ToString("000000%00");

                    string tur = "1";
                    // The PLU type is "2" only when Alan2 is exactly "2"; otherwise it is "1".
                    if (p.Alan2 != null && p.Alan2.Length > 0 && p.Alan2 == "2")
                        tur = "2";
                    dataTable.Rows.Add("1", plu, tur, barcode ?? "", p.Aciklama ?? "", fiyat.Replace("%", ""), p.Raf_Omru ?? "");


                }
                catch
                {

                }
                // The index advances even for a skipped product, so the fallback PLU always
                // matches the product's 1-based position in the list.
                index++;
            }
            AddonService.ExportModule.Export(dataTable, "", new string[] { "" });

            // Success is reported whatever number of rows were added.
            response.Successful = true;

            return response;
        }




        /// <summary>
        /// Converts the text with Translate.ToEnglish, then cuts it to maxWidth or pads it with
        /// spaces; with Left set, "AB" at width 5 becomes "   AB".
        /// </summary>
        private string SetText(string text, int maxWidth, bool Left = true)
        {
            if (text == null)
                text = "";

            text = Translate.ToEnglish(text);

            string rText = "";
            if (text.Length > maxWidth)
            {
                rText = text.Substring(0, maxWidth);
            }
            else
            {
                if (Left)
                    rText = text.PadLeft(maxWidth, ' ');
                else
                    rText = text.PadRight(maxWidth, ' ');
            }

            return rText;
        }
    }
}
