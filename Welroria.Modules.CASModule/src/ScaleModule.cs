/*
 * Writes the product list to a tab-separated scale text file in a fixed directory and passes the
 * same records to the addon export as a DataTable. Export recreates the file, then builds one line
 * per product from fixed-width fields that SetText converts with Translate.ToEnglish and then
 * truncates or pads. A seven-character barcode supplies the flag code from its first two
 * characters, which replaces the scale property's value. An exception inside one product drops the
 * rest of that product's work and the loop moves on to the next.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Scale;
using System.Collections.Generic;
using Welroria.Localization.Properties;
using Welroria.Business.Convert;
using System.IO;
using System.Data;
using Welroria.Services.AddonService;

namespace Welroria.Modules.CASModule
{

    [Export(typeof(IScaleModule))]
    public class ScaleModule : IScaleModule
    {
        /// <summary>
                                       /// Isim Satirina 28 Karakter Sigiyor.
                                       /// </summary>

        #region Private Properties

        string path = "";
        /// <summary>
        /// Directory for the output file; Export appends the file name to it.
        /// </summary>
        string pathd = string.Format("{0}//{1}//", Resources.Directory_Terazi, "CAS");

        #endregion

        #region -IScaleModule Members-

        public QScaleResponse Export(List<QScaleView> productList, QScaleProperty scaleProperty)
        {
            // The path field is reassigned on every call, so it always points at the same file
            // inside this directory.
            path = string.Format("{0}{1}", pathd, "CAS.TXT");

            QScaleResponse response = new QScaleResponse();

            DataTable dtAddon = new DataTable();
            dtAddon.Columns.Add("PluNo");
            dtAddon.Columns.Add("ItemCode");
            dtAddon.Columns.Add("Name1");
            dtAddon.Columns.Add("UPrice");
            dtAddon.Columns.Add("LIFE");
            dtAddon.Columns.Add("ValidDate");
            dtAddon.Columns.Add("Tare");
            dtAddon.Columns.Add("GCode");


            if (!Directory.Exists(pathd))
            {
                Directory.CreateDirectory(pathd);
            }
            // The old file is deleted first, so AppendText starts an empty file and each export
            // replaces the previous one.
            if (File.Exists(path))
                File.Delete(path);

            StreamWriter sw = File.AppendText(path);

            int i = 1;
            string price;
            string barcode;
            int flagCode;
            foreach (QScaleView item in productList)
            {
                try
                {
                    barcode = item.Barkod;
                    flagCode = scaleProperty.ScaleFlagCode;

                    // Example: barcode "2712345" gives flag code 27 and barcode "12345", which
                    // fills the 5-wide field.
                    if (barcode != null && barcode.Length == 7)
                    {
                        flagCode = Translate.ToInt(barcode.Substring(0, 2));
                        barcode = barcode.Substring(2);
                    }

                    string yazi = "";
                    yazi = yazi + SetText(item.Plu_No, 4, false) + "\t";
                    yazi = yazi + SetText(item.Aciklama, 28, false) + "\t";
                    yazi = yazi + SetText("", 28, false) + "\t";
                    // The % specifier multiplies by 100, so 12.5 becomes "000012%50"; removing %
                    // leaves "00001250", the price in hundredths as eight digits.
                    price = item.Satis_Fiyat.ToString("000000%00");
                    yazi = yazi + SetText(price.Replace("%", ""), 8, true) + "\t";
                    yazi = yazi + SetText(item.Raf_Omru, 3, false) + "\t";
                    yazi = yazi + SetText("", 4, false) + "\t";

                    // With a null barcode the field is written blank, so the flag code stays in
                    // its own column on that line.
                    if (barcode != null)
                        yazi = yazi + SetText(barcode, 5, false) + "\t";
                    else
                        yazi = yazi + SetText("", 5, false) + "\t";

                    yazi = yazi + SetText(flagCode.ToString(), 3, false) + "\t";

                    sw.WriteLine(yazi);

                    // The addon row uses the barcode as PLU when Plu_No is empty, and the same
                    // price digits as the file.
                    dtAddon.Rows.Add(
                        item.Plu_No == null || item.Plu_No.Length <= 0 ? barcode ?? "" : item.Plu_No,
                        barcode ?? "",
                        item.Aciklama ?? "",
                        price.Replace("%", ""),
                        "0",
                        "0",
                        "",
                        flagCode.ToString() ?? ""
                    );
                }
                catch { }
                i++;
            }
            sw.Close();

            // Runs after the writer is closed, whether or not individual products failed.
            AddonService.ExportModule.Export(dtAddon, "", new string[] { "" });
            response.Successful = true;
            return response;
        }

        /// <summary>
        /// With Left true the text is padded on the left (right-aligned); otherwise on the right,
        /// so ("ABC", 5, false) gives "ABC  ". Text longer than maxWidth after conversion is cut,
        /// not padded.
        /// </summary>
        private string SetText(string text, int maxWidth, bool Left = true)
        {
            if (text == null)
            {
                text = "";
            }

            text = Translate.ToEnglish(text);

            if (text.Length > maxWidth)
            {
                return text.Substring(0, maxWidth);
            }

            if (!Left)
            {
                return (text.PadRight(maxWidth, ' '));
            }
            else
            {
                return (text.PadLeft(maxWidth, ' '));
            }
        }

        #endregion
    }
}
