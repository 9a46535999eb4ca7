/*
 * Keeps the company entries held in LocalSettings.CompanyList and answers lookups by company name.
 * Each lookup goes through Read and takes the first entry whose CompanyName equals the given name
 * exactly, case included. Add, Delete and Update change CompanyList itself, call
 * LocalSettings.SaveSettings and show a popup with the outcome. Add and Update also return 0 on
 * success and -1 on failure.
 */
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Welroria.Services.Message;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    public class SIRKETLER
    {
        /// <summary>
        /// ToList builds a new list on every call, so adding to or removing from the result leaves
        /// CompanyList unchanged; Add and Delete change CompanyList directly for that reason.
        /// </summary>
        public static List<DB> Read
        {
            get { return LocalSettings.CompanyList.ToList(); }
        }

        public static List<string> ReadCompanyName
        {
            get { return LocalSettings.CompanyList.Select(x => x.CompanyName).ToList(); }
        }

        /// <summary>
        /// Returns null when no entry has the name. The other string getters below behave the same
        /// way.
        /// </summary>
        public static string GetConnectionString(string companyName)
        {
            return Read.Where(x => x.CompanyName == companyName).Select(x => x.DBConnectionString).FirstOrDefault();
        }

        public static int GetDatabaseType(string companyName)
        {
            // The stored DBType is returned as an int, the same form Update takes and casts back.
            return (int)Read.Where(x => x.CompanyName == companyName).Select(x => x.DBType).FirstOrDefault();
        }

        public static string BulutIpAdresiGetir(string companyName)
        {
            return Read.Where(x => x.CompanyName == companyName).Select(x => x.BulutIpNumarasi).FirstOrDefault();
        }

        public static string BulutGuvenlikAnahtariGetir(string companyName)
        {
            return Read.Where(x => x.CompanyName == companyName).Select(x => x.BulutGuvenlikAnahtari).FirstOrDefault();
        }

        public static string OnlineSirketAdiGetir(string companyName)
        {
            return Read.Where(x => x.CompanyName == companyName).Select(x => x.OnlineSirketAdi).FirstOrDefault();
        }

        public static string ApiURLGetir(string companyName)
        {
            return Read.Where(x => x.CompanyName == companyName).Select(x => x.ApiURLASMX).FirstOrDefault();
        }

        /// <summary>
        /// When a match is found, the entry is removed from CompanyList and the settings are saved
        /// before the success popup. With no match, only the error popup is shown and nothing is
        /// saved.
        /// </summary>
        public static void Delete(string companyName)
        {
            var result = Read.Where(x => x.CompanyName == companyName).FirstOrDefault();

            if (result != null)
            {
                LocalSettings.CompanyList.Remove(result);
                LocalSettings.SaveSettings();
                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili, true);
            }
            else
            {
                WelroriaMessage.PopUpMessage(Resources.ErrorMessage_SirketBulunamadi);
            }
        }

        /// <summary>
        /// Duplicates are checked case-sensitively, so "A" and "a" can both be added. The new entry
        /// gets only its name and connection string; the other fields keep their defaults until
        /// Update sets them.
        /// </summary>
        public static int Add(string companyName, string connectionString)
        {
            var result = Read.Where(x => x.CompanyName == companyName).FirstOrDefault();

            if (result == null)
            {
                LocalSettings.CompanyList.Add(new DB { DBConnectionString = connectionString, CompanyName = companyName });
                LocalSettings.SaveSettings();
                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili, true);

                return 0;
            }
            else
            {
                WelroriaMessage.PopUpMessage(Resources.ErrorMessage_AyniIsimdeSirket);

                return -1;
            }
        }

        /// <summary>
        /// dbName only selects the entry and cannot rename it. Every other field is overwritten,
        /// including with null or empty values. CompanyList is searched directly, so the
        /// assignments change the entry held there.
        /// </summary>
        public static int Update(string dbName, string connectionString, int databaseType, string bulutIpAdresi, string bulutGuvenlikAnahtari, string onlineSirketAdi, string apiURL)
        {
            var result = LocalSettings.CompanyList.Where(x => x.CompanyName == dbName).FirstOrDefault();

            if (result != null)
            {
                result.DBConnectionString = connectionString;
                result.DBType = (DatabaseType)databaseType;
                result.BulutIpNumarasi = bulutIpAdresi;
                result.BulutGuvenlikAnahtari = bulutGuvenlikAnahtari;
                result.OnlineSirketAdi = onlineSirketAdi;
                result.ApiURLASMX = apiURL;
                LocalSettings.SaveSettings();
                WelroriaMessage.PopUpMessage(Resources.PopupBilgi, Resources.Message_IslemBasarili, true);

                return 0;
            }
            else
            {
                WelroriaMessage.PopUpMessage(Resources.ErrorMessage_SirketBulunamadi);

                return -1;
            }
        }
    }
}
