// Stand-in for the PelvoRia driver of the Pidion/TORSATRA fiscal register (not in the tree): one
// register kept in memory; what it prints is appended to a journal file (the path in the
// environment variable PELVORIA_JOURNAL, else PelvoRiaJournal.txt in the current folder). Like the
// driver, a command refused in the current state throws; payments answer 0 when taken.
namespace MelroBex
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    public class PelvoRia : PelvoRiaInterface
    {
        private static bool connected;
        private static bool open;
        private static int receiptNo, zNo = 1, dayReceipts;
        private static decimal total, paid, lastLine, dayCash, dayCard, dayOther;
        private string unqNum = "";
        private string operatorName = "";

        public int CreditCardResponse_response_code { get; private set; }

        private static string A(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        internal static void Print(params string[] lines)
        {
            string path = Environment.GetEnvironmentVariable("PELVORIA_JOURNAL");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.CurrentDirectory, "PelvoRiaJournal.txt");
            File.AppendAllLines(path, lines);
        }

        private static void Need(bool condition, string message)
        {
            if (!condition)
            {
                Status.LastException = 1;
                throw new InvalidOperationException(message);
            }
            Status.LastException = 0;
        }

        public bool connect() { connected = true; Print("BAĞLANDI"); return true; }
        public bool checkConnectGMP3Coupling() { return connected; }
        public void disConnect() { connected = false; }
        public bool setgmp(bool _gmp3) { return true; }
        public bool setgmp_force(bool _gmp_force) { return true; }
        public int toplama(int sayi1, int sayi2) { return sayi1 + sayi2; }
        public bool setOperatorName(string _operatorName) { operatorName = _operatorName; return true; }
        public string GenerateNewUnqNum() { unqNum = Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper(); return unqNum; }
        public bool setUnqNum(string _unq_rcp_num) { unqNum = _unq_rcp_num; return true; }
        public object getStatus() { return open ? 2 : 1; }

        private void Begin(string header)
        {
            Need(connected, "Yazarkasa bağlı değil");
            Need(!open, "Açık fiş var");
            open = true;
            receiptNo++;
            total = paid = lastLine = 0;
            Print("FİŞ NO: " + receiptNo + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"), header);
        }

        /// <summary>0 when the receipt is open.</summary>
        public int openReceipt(int _saleType, bool defer_print)
        {
            Begin("SATIŞ FİŞİ");
            return 0;
        }

        bool PelvoRiaInterface.openReceipt(int _saleType, bool defer_print)
        {
            return openReceipt(_saleType, defer_print) == 0;
        }

        /// <summary>0 when the invoice is open.</summary>
        public int openInvoice(DateTime _invDate, string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec)
        {
            Begin(string.Format("FATURA {0} {1} {2:dd.MM.yyyy}", _invNum, _clientIdNum, _invDate));
            return 0;
        }

        bool PelvoRiaInterface.openInvoice(DateTime _invDate, string _clientIdNum, string _invNum, int _typeClientIdNum, int _typeFatura, int _typeInvRec)
        {
            return openInvoice(_invDate, _clientIdNum, _invNum, _typeClientIdNum, _typeFatura, _typeInvRec) == 0;
        }

        public bool OpenFoodReceipt(int _saleType, float _price)
        {
            Begin("YEMEK FİŞİ");
            total = (decimal)_price;
            return true;
        }

        public bool AdvanceReceipt(float _Amount, string _clientID, int _type, string _name, string _address, bool defer_print)
        {
            Begin(string.Format("AVANS {0} {1} {2}", _clientID, _name, A((decimal)_Amount)));
            total = Math.Round((decimal)_Amount, 2);
            return true;
        }

        public bool AdvanceReceipt(float _Amount, string _clientID, int _type, string _name, string _address)
        {
            return AdvanceReceipt(_Amount, _clientID, _type, _name, _address, false);
        }

        public float SellItem(string _name, string _prodGroup, string _measure, float _Price, float _Quantity)
        {
            Need(open, "Açık fiş yok");
            Need(paid == 0 && _Quantity > 0 && _Price >= 0 && !string.IsNullOrEmpty(_name), "Geçersiz satır");
            decimal price = Math.Round((decimal)_Price, 2), quantity = Math.Round((decimal)_Quantity, 3);
            lastLine = Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero);
            total += lastLine;
            Print(string.Format("{0,-20} {1} x {2} = {3} (KISIM {4})", _name, quantity.ToString("0.###", CultureInfo.InvariantCulture), A(price), A(lastLine), _prodGroup));
            return (float)lastLine;
        }

        public void SellDep()
        {
            Need(open, "Açık fiş yok");
        }

        public void voidLast()
        {
            Need(open && paid == 0 && lastLine != 0, "Son satır yok");
            total -= lastLine;
            Print("İPTAL " + A(-lastLine));
            lastLine = 0;
        }

        /// <summary>A negative value is a discount, a positive one an addition; in percent of the
        /// last line, or an amount.</summary>
        public float DiscountAddition(int _DeviceDefined, string _name, float _discount_addition, bool _inPercents, bool _onDisplay)
        {
            Need(open && paid == 0, "Açık fiş yok");
            decimal value = _inPercents ? Math.Round(lastLine * (decimal)_discount_addition / 100, 2) : Math.Round((decimal)_discount_addition, 2);
            Need(total + value >= 0, "Geçersiz indirim");
            total += value;
            Print(string.Format("{0} {1}", _name, A(value)));
            return (float)value;
        }

        public decimal TSubtotal(bool print, bool display, int type, bool keep)
        {
            Need(open, "Açık fiş yok");
            return total - paid;
        }

        private int Pay(string name, decimal amount, int kind)
        {
            if (!connected || !open || amount <= 0)
                return 1;
            if (paid == 0)
                Print("TOPLAM " + A(total));
            decimal taken = Math.Min(amount, total - paid);
            paid += taken;
            if (kind == 0) dayCash += taken; else if (kind == 1) dayCard += taken; else dayOther += taken;
            Print(name + " " + A(amount));
            if (amount > taken)
                Print("PARA ÜSTÜ " + A(amount - taken));
            return 0;
        }

        public int payInCash(float _pay)
        {
            return Pay("NAKİT", Math.Round((decimal)_pay, 2), 0);
        }

        public int payWithBankCard(float _pay)
        {
            CreditCardResponse_response_code = Pay("KREDİ KARTI", Math.Round((decimal)_pay, 2), 1);
            return CreditCardResponse_response_code;
        }

        public int processCreditCard()
        {
            return CreditCardResponse_response_code;
        }

        public int payInOther(int type, float _pay)
        {
            return Pay("DİĞER " + type, Math.Round((decimal)_pay, 2), 2);
        }

        public void closeReceipt()
        {
            Need(open && paid >= total, "Ödeme tamamlanmadı");
            Print("MALİ FİŞ SONU");
            open = false;
            dayReceipts++;
        }

        public void closeFRwithBank()
        {
            closeReceipt();
        }

        public bool cancelFR()
        {
            Need(open, "Açık fiş yok");
            Print("FİŞ İPTAL");
            dayCash -= Math.Min(dayCash, paid);
            open = false;
            return true;
        }

        private string[] Totals(string title)
        {
            return new[]
            {
                title + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + " Z NO: " + zNo,
                "FİŞ SAYISI " + dayReceipts,
                "NAKİT " + A(dayCash),
                "KREDİ " + A(dayCard),
                "DİĞER " + A(dayOther)
            };
        }

        public string ZRepData()
        {
            return string.Join(" / ", Totals("Z"));
        }

        public void XReport()
        {
            Need(connected && !open, "Açık fiş var");
            Print(Totals("X RAPORU"));
        }

        public void ZReport()
        {
            Need(connected && !open, "Açık fiş var");
            Print(Totals("Z RAPORU"));
            dayReceipts = 0;
            dayCash = dayCard = dayOther = 0;
            zNo++;
        }

        public void ProductGroupReport() { Need(connected && !open, "Açık fiş var"); Print("KISIM RAPORU"); }
        public void OperatorReport() { Need(connected && !open, "Açık fiş var"); Print("KASİYER RAPORU " + operatorName); }
        public void DailyReceiptReport() { Need(connected && !open, "Açık fiş var"); Print("GÜNLÜK FİŞ RAPORU " + dayReceipts); }

        public void goToBankMenu()
        {
            Need(connected, "Yazarkasa bağlı değil");
            Print("BANKA MENÜSÜ");
        }

        public void getBankList(out string _DefaultBankId, out string _DefaultBankName, out string[] _BanksList)
        {
            _DefaultBankId = "1";
            _DefaultBankName = "BANKA";
            _BanksList = new[] { "1 BANKA" };
        }
    }

    /// <summary>Last error of the register: 0 none, 272 cover open / paper out.</summary>
    public static class Status
    {
        internal static int LastException;

        public static int getStatusLastException()
        {
            return LastException;
        }
    }

    /// <summary>The bank-slip side of the SDK: card payments saved for the receipt.</summary>
    public static class TorsatraSdkLib
    {
        public static readonly List<decimal> SavedPayments = new List<decimal>();

        public static void fb_bank_pay_SavingPayment(decimal amount)
        {
            SavedPayments.Add(amount);
            PelvoRia.Print("KART ÖDEMESİ KAYDEDİLDİ " + amount.ToString("0.00", CultureInfo.InvariantCulture));
        }
    }
}
