/*
 * Stores string settings under one fixed "Ayar" section of an INI file through the Windows
 * profile-string API, and reading a key also writes it back.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;

namespace Welroria.Services.IniService
{
    public class Ini
    {
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string bölüm, string başlık, string değer, string dosyayolu);

        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string bölüm, string başlık, string bağıntı, StringBuilder düzen, int boyut, string dosyayolu);
        /// <summary>
        /// Resolved once at type initialization: with no current web request the file lives in the
        /// working directory, otherwise under the site root.
        /// </summary>
        private static readonly String FN = HttpContext.Current == null ? Environment.CurrentDirectory + "//Ayar.ini" : HttpContext.Current.Server.MapPath("\\Ayar.ini");
        static void IniWrite(string bölüm, string başlık, string değer)
        {
            WritePrivateProfileString(bölüm, başlık, değer, FN);
        }

        static string IniRead(string bölüm, string başlık)
        {
            StringBuilder buffer = new StringBuilder(255);
            // A missing key returns the empty default, and the 255-character buffer caps how much
            // of a value comes back.
            GetPrivateProfileString(bölüm, başlık, "", buffer, 255, FN);
            return buffer.ToString();
        }

        public static void Yaz(String Name, String Value)
        {
            IniWrite("Ayar", Name, Value);
        }

        public static String Oku(String Name)
        {
            string value = IniRead("Ayar", Name);
            // The write-back stores an absent key with an empty value.
            Yaz(Name, value);
            return value;
        }
    }
}
