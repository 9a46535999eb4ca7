using System;
using System.Globalization;
using BankCommPC;
using Welroria.Domain.Model;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;

namespace Welroria.Modules.PidionTaxModule
{
    /// <summary>
    /// The one link to the Tremol fiscal printer and its bank terminal, shared by POS and TaxDetai
    /// (written for this build: the first commit uses the class but does not hold it). The port is
    /// LocalSettings.CashRegisterPOS.IpAdress.
    /// </summary>
    public static class Connection
    {
        public static Tremol.FP.FP fp;
        public static Bank bank;
        internal static Ticket SelectedTicket = null;

        public static bool IsConnect
        {
            get { return fp != null; }
        }

        public static bool OpenConnection()
        {
            try
            {
                var printer = new Tremol.FP.FP();
                printer.Connect(LocalSettings.CashRegisterPOS.IpAdress);
                fp = printer;
                bank = new Bank(fp);
                return true;
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "OpenConnection", Resources.ErrorMessage_YazarkasaBaglantiHatasi);
                return false;
            }
        }

        public static void CloseConnection()
        {
            if (fp != null)
                fp.Disconnect();
            fp = null;
            bank = null;
        }

        /// <summary>Null while the printer is linked, else the reason it is not.</summary>
        public static string ErrMessage()
        {
            return IsConnect ? null : Resources.ErrorMessage_YazarkasaBaglantisiKapali;
        }

        public static bool IsOpenFiscal()
        {
            return fp.IsOpenFiscalReceipt;
        }

        /// <summary>
        /// A new unique receipt number, or null when the setting leaves it to the printer's memory.
        /// </summary>
        public static string GetUniqueReceiptNumber()
        {
            if (Settings.Default.UniqueNumarayiHafizadanAl)
                return null;
            return DateTime.Now.ToString("yyyyMMddHHmmssfff");
        }

        /// <summary>Reads a number written with either decimal mark.</summary>
        public static decimal str2dec(string text)
        {
            return decimal.Parse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A card payment through the bank terminal; once approved it is paid on the open receipt
        /// (pay type 1) and its slip waits in the bank buffer.
        /// </summary>
        public static bool fb_bank_pay(decimal amount, bool creditCard)
        {
            if (!bank.Pay(amount, creditCard))
                return false;
            fp.TPayment(new Tremol.FP.TPayType { Number = 1 }, amount, false);
            return true;
        }
    }
}
