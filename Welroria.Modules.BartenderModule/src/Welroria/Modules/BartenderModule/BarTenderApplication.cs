/*
 * Holds one shared BarTender application and builds the alternative design paths that Print.cs
 * looks for beside a base design file.
 */
using System;
using System.Text.RegularExpressions;

namespace Welroria.Modules.BartenderModule
{
    public class BarTenderApplication
    {
        static BarTender.Application application;

        #region Properties
        public static BarTender.Application OpenApplication
        {
            get
            {
                if (application == null)
                    application = new BarTender.Application();
                return application;
            }
        } 
        #endregion

        /// <summary>
        /// Split treats ".btw" as a regular expression where '.' matches any character; element 0
        /// is the text before the first match, or the whole URL if none. Example: D:\l\shelf.btw
        /// gives D:\l\shelf.
        /// </summary>
        public static string ApplicationURLToFileName(string URL)
        {
            return Regex.Split(URL, ".btw")[0];
        }

        public static string ColumnDesignURL(string URL, string colName, string value)
        {
            return String.Format("{0}-{1}-{2}.btw", ApplicationURLToFileName(URL), colName, value);
        }

        public static string ColumnDesignURL(string URL, string colName, string value, int uzunluk)
        {
            return String.Format("{0}-{1}-{2}-{3}.btw", ApplicationURLToFileName(URL), colName, value, uzunluk);
        } 

        public static string BarcodeDesignURL(string URL, int barcodeLength)
        {
            return ApplicationURLToFileName(URL) + barcodeLength + ".btw";
        }

        /// <summary>
        /// A barcodeLength of 0 omits the number: D:\l\shelf.btw gives D:\l\shelfturkiye.btw, or
        /// D:\l\shelf13turkiye.btw for 13.
        /// </summary>
        public static string BarcodeDesignYerliUretimURL(string URL, int barcodeLength)
        {
            return ApplicationURLToFileName(URL) + (barcodeLength == 0 ? "" : barcodeLength.ToString()) + "turkiye.btw";
        }

        /// <summary>
        /// Each read starts a new BarTender instance and stores it in the shared field, so
        /// OpenApplication afterwards returns it; any exception yields false.
        /// </summary>
        public static bool Exiting
        {
            get
            {
                try
                {
                    application = new BarTender.Application();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
