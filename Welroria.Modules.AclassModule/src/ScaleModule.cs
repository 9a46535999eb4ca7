/*
 * Writes the product list as fixed-width text lines into a PLU file under a fixed folder,
 * replacing any earlier file, then starts an external scale program with the "auto" argument if it
 * is installed. Each line is built field by field, and SetText runs every field through
 * Translate.ToEnglish before cutting or padding it to a set width. ProgramFilesx86 supplies the
 * folder the program path is built on. The response is marked successful whenever no exception is
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.IO;
using Welroria.Business.Convert;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Scale;

namespace Welroria.Modules.AclassModule
{
    [Export(typeof(IScaleModule))]
    public class ScaleModule : IScaleModule
    {
        /// <summary>
        /// These paths start with a backslash and no drive letter, so they resolve against the root
        /// of the current drive.
        /// </summary>
        private string path = @"\Barkomatik\Terazi\Aclass\PLU.txt";
        private string pathd = @"\Barkomatik\Terazi\Aclass";

        public QScaleResponse Export(List<QScaleView> productList, QScaleProperty scaleProperty)
        {
            QScaleResponse response = new QScaleResponse();
            if (!Directory.Exists(pathd))
            {
                Directory.CreateDirectory(pathd);
            }
            // Deleting first makes AppendText below start a fresh file instead of adding to the
            // last export.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            StreamWriter sw = File.AppendText(path);
            foreach (var item in productList)
            {
                string xsatir = "";

                // A 7-character Barkod is written as is; any other length gets ScaleFlagCode in
                // front and a space after, e.g. flag 27 and "12345" give "2712345 ".
                if (item.Barkod.Length == 7)
                {
                    xsatir += item.Barkod;
                }
                else
                {
                    xsatir += scaleProperty.ScaleFlagCode.ToString();

                    xsatir = xsatir + item.Barkod + " ";
                }

                // Only this field is left-aligned; every later field is right-aligned.
                xsatir += SetText(item.Aciklama, 25, false);
                var xfiyat = item.Satis_Fiyat.ToString(scaleProperty.PriceFormat);
                xsatir += SetText(xfiyat.Replace("%", ""), 10);
                // Null fields are skipped entirely, not padded, so the columns after them shift
                // left.
                if (item.Alan1 != null)
                {
                    xsatir += SetText(item.Alan1, 10);
                }
                if (item.Alan2 != null)
                {
                    xsatir += SetText(item.Alan2, 10);
                }
                if (item.Alan3 != null)
                {
                    xsatir += SetText(item.Alan3, 10);
                }
                if (item.Alan4 != null)
                {
                    xsatir += SetText(item.Alan4, 10);
                }
                if (item.Raf_Omru != null)
                {
                    xsatir += SetText(item.Raf_Omru, 10);
                }
                if (item.Plu_No != null)
                {
                    xsatir += SetText(item.Plu_No, 6);
                }
                if (item.Alternatif_Aciklama != null)
                {
                    xsatir += SetText(item.Alternatif_Aciklama, 25);
                }

                sw.WriteLine(xsatir);
            }
            sw.Close();

            var uygulama = ProgramFilesx86() + "\\Perkon\\PerkonScale.exe";
            if (File.Exists(uygulama))
            {
                Process.Start(uygulama, "auto");
            }

            response.Successful = true;
            return response;
        }

        private string SetText(string text, int maxWidth, bool Left = true)
        {
            text = Translate.ToEnglish(text);
            // Text longer than maxWidth is cut, e.g. 30 characters at width 25 keeps the first 25;
            // shorter text is padded, and with Left true "12,50" at width 10 becomes five spaces
            // then "12,50".
            if (text.Length > maxWidth)
            {
                return text.Substring(0, maxWidth);
            }
            else if (!Left)
            {
                return text.PadRight(maxWidth, ' ');
            }
            return text.PadLeft(maxWidth, ' ');
        }

        public string ProgramFilesx86()
        {
            // An 8-byte IntPtr means a 64-bit process, and PROCESSOR_ARCHITEW6432 is set for a
            // 32-bit process on 64-bit Windows; in both cases the x86 folder exists.
            if (8 == IntPtr.Size || !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }
    }
}
