/*
 * Builds the label for a report period from a date and start and end hours: a Turkish month name
 * for day reports, otherwise a start-to-end date-time range.
 */
#region User/Namespaces

using Welroria.Business.Convert;
using Welroria.Domain.Model;
using System;
using System.Collections.Generic;

#endregion User/Namespaces

#region Program

namespace Welroria.Business.Reports
{
    /// <summary>
    /// Report operations.
    /// </summary>
    public partial class Reports
    {
        public static LogHandler SetMessage;

        /// <summary>
        /// Rebuilt on each access; index 0 is the first month, so callers subtract one from
        /// DateTime.Month (1 to 12).
        /// </summary>
        private static List<string> Aylar
        {
            get
            {
                return new List<string>() { "Ocak", "Şubat", "Mart", "Nisan", "Mayıs", "Haziran", "Temmuz", "Ağustos", "Eylül", "Ekim", "Kasım", "Aralık" };
            }
        }

        private static string GunSonuTarihFormat(DateTime Tarih, TimeSpan BaslangicSaat, TimeSpan BitisSaat, EReportDateType eReportDateType, DateTime? Tarih2 = default(DateTime?))
        {
            DateTime baslangicSaatiGunSonu = Translate.ToReportDate(Tarih, BaslangicSaat, true);
            DateTime bitisSaatGunSonu;
            // Without a second date, both ends come from the same Tarih.
            if (Tarih2 != null)
                bitisSaatGunSonu = Translate.ToReportDate(Tarih2.Value, BitisSaat, false);
            else
                bitisSaatGunSonu = Translate.ToReportDate(Tarih, BitisSaat, false);



            // A start in March gives Aylar[2]; other report types give "start -->end" in the
            // current culture's short date and time formats.
            if (eReportDateType == EReportDateType.Day)
                return Aylar[baslangicSaatiGunSonu.Month - 1];
            else
                return
                    baslangicSaatiGunSonu.ToShortDateString() + " " + baslangicSaatiGunSonu.ToShortTimeString() + " -->" +
                    bitisSaatGunSonu.ToShortDateString() + " " + bitisSaatGunSonu.ToShortTimeString();
        }
    }
}

#endregion Program
