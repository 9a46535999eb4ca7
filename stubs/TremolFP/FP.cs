// Stand-in for the Tremol FP fiscal printer library (not served). One printer kept in memory; what
// it prints is appended to a journal file (the path in the environment variable TREMOL_JOURNAL,
// else TremolJournal.txt in the current folder). Like the library, a command refused in the current
// state throws FPException.
namespace Tremol.FP
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    public enum SaleType
    {
        FiscalReceiptWithUnporal = 0,
        InvoiceWithoutVAT = 1,
        AdvanceReceipt = 2
    }

    public enum DepFreePrice
    {
        None = 0
    }

    public enum DiscAddType
    {
        Discount = 0,
        Addition = 1
    }

    public class TPayType
    {
        public int Number;
    }

    public class InvInfo
    {
        public string clientIdNum;
        public DateTime inv_date;
        public string invNum;
        public decimal invSum;
        public decimal invVATSum;
        public char typeClientIdNum;
        public char typeFatura;
        public char typeInvRec;
    }

    public class AdvanceInfo
    {
        public decimal amount;
        public string clientID;
        public char type;
        public string name;
        public string address;
    }

    public class FoodInfo
    {
        public decimal amount;
    }

    public class BillInfo
    {
        public string billNum;
    }

    public class Article
    {
        public string Name;
        public string Group;
        public int Vat;
        public string Barcode;

        public Article(string name, string group, int vat, string barcode)
        {
            Name = name;
            Group = group;
            Vat = vat;
            Barcode = barcode;
        }
    }

    public class DepInfo
    {
        public int Number;
        public string Name;
        public decimal Price;
        public DepFreePrice FreePrice;

        public DepInfo(int number, string name, decimal price, DepFreePrice freePrice)
        {
            Number = number;
            Name = name;
            Price = price;
            FreePrice = freePrice;
        }
    }

    public class FPException : Exception
    {
        public FPException(string message) : base(message) { }
    }

    public class FP
    {
        private bool connected;
        private bool open;
        private int receiptNo, zNo = 1, dayReceipts;
        private decimal total, paid, lastLine, dayCash, dayCard;
        private string bankSlips = "";

        public string Port { get; private set; }

        public bool IsOpenFiscalReceipt { get { return open; } }

        private static string A(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static void Print(params string[] lines)
        {
            string path = Environment.GetEnvironmentVariable("TREMOL_JOURNAL");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.CurrentDirectory, "TremolJournal.txt");
            File.AppendAllLines(path, lines);
        }

        private void Need(bool condition, string message)
        {
            if (!connected)
                throw new FPException("Yazıcı bağlı değil");
            if (!condition)
                throw new FPException(message);
        }

        /// <summary>Opens the link on the given port (COMn or an address).</summary>
        public void Connect(string port)
        {
            if (string.IsNullOrEmpty(port))
                throw new FPException("Port yok");
            Port = port;
            connected = true;
        }

        public void Disconnect()
        {
            connected = false;
        }

        private void Begin(string header)
        {
            Need(!open, "Açık fiş var");
            open = true;
            receiptNo++;
            total = paid = lastLine = 0;
            Print("FİŞ NO: " + receiptNo + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"), header);
        }

        public void TOpenReceipt(SaleType saleType, bool a, bool b, InvInfo invoice, string uniqueNumber)
        {
            TOpenReceipt(saleType, a, b, invoice, null, null, null, uniqueNumber);
        }

        public void TOpenReceipt(SaleType saleType, bool a, bool b, InvInfo invoice, FoodInfo food, AdvanceInfo advance, BillInfo bill, string uniqueNumber)
        {
            if (saleType == SaleType.AdvanceReceipt)
            {
                Need(advance != null, "Avans bilgisi yok");
                Begin(string.Format("AVANS {0} {1} {2}", advance.clientID, advance.name, A(advance.amount)));
                total = advance.amount;
            }
            else if (invoice != null)
                Begin(string.Format("FATURA {0} {1} {2:dd.MM.yyyy} TİP {3}", invoice.invNum, invoice.clientIdNum, invoice.inv_date, invoice.typeFatura));
            else
                Begin("SATIŞ FİŞİ" + (string.IsNullOrEmpty(uniqueNumber) ? "" : " " + uniqueNumber));
        }

        private void Sell(string name, string group, decimal price, decimal quantity)
        {
            Need(open && paid == 0, "Açık fiş yok");
            Need(quantity > 0 && price >= 0 && !string.IsNullOrEmpty(name), "Geçersiz satır");
            lastLine = Math.Round(price * quantity, 2, MidpointRounding.AwayFromZero);
            total += lastLine;
            Print(string.Format("{0,-20} {1} x {2} = {3} (KISIM {4})", name, quantity.ToString("0.###", CultureInfo.InvariantCulture), A(price), A(lastLine), group));
        }

        public void TSellItem(Article article, decimal price, decimal quantity)
        {
            Sell(article.Name, article.Group, price, quantity);
        }

        public void TSellDep(DepInfo dep, decimal price, decimal quantity)
        {
            Sell(dep.Name, dep.Number.ToString(), price, quantity);
        }

        public void TVoidLast()
        {
            Need(open && paid == 0 && lastLine != 0, "Son satır yok");
            total -= lastLine;
            Print("İPTAL " + A(-lastLine));
            lastLine = 0;
        }

        /// <summary>A signed amount (or percent of the last line): negative lowers the total.</summary>
        public void TDiscountAddition(DiscAddType type, string text, decimal value, bool inPercent, bool onDisplay)
        {
            Need(open && paid == 0, "Açık fiş yok");
            decimal amount = inPercent ? Math.Round(lastLine * value / 100, 2) : value;
            Need(total + amount >= 0, "Geçersiz indirim");
            total += amount;
            Print(string.Format("{0} {1}", text, A(amount)));
        }

        public decimal TSubtotal(bool print, bool display, int type, bool keep)
        {
            Need(open, "Açık fiş yok");
            return total - paid;
        }

        /// <summary>Pay type 0 is cash; any other number a card/other payment.</summary>
        public void TPayment(TPayType payType, decimal amount, bool noChange)
        {
            Need(open && amount > 0, "Ödeme yapılamaz");
            if (paid == 0)
                Print("TOPLAM " + A(total));
            decimal taken = Math.Min(amount, total - paid);
            paid += taken;
            if (payType.Number == 0) dayCash += taken; else dayCard += taken;
            Print(string.Format("{0} {1}", payType.Number == 0 ? "NAKİT" : "ÖDEME " + payType.Number, A(amount)));
            if (amount > taken)
                Print("PARA ÜSTÜ " + A(amount - taken));
        }

        /// <summary>Pays what is still due in cash, then closes the receipt.</summary>
        public void CloseReceiptInCash()
        {
            Need(open, "Açık fiş yok");
            if (paid < total)
                TPayment(new TPayType { Number = 0 }, total - paid, false);
            Print("MALİ FİŞ SONU");
            open = false;
            dayReceipts++;
        }

        /// <summary>Bank slips handed over for printing after the receipt.</summary>
        public void SendBankSlips(string slips)
        {
            bankSlips += slips;
        }

        public void TForcePrintBankSellerRcps()
        {
            Need(!open, "Açık fiş var");
            if (bankSlips.Length > 0)
                Print(bankSlips.TrimEnd('\n').Split('\n'));
            bankSlips = "";
        }

        public void CancelFiscalReceipt()
        {
            Need(open, "Açık fiş yok");
            Print("FİŞ İPTAL");
            dayCash -= Math.Min(dayCash, paid);
            open = false;
        }

        public void OpenCashDrawer()
        {
            Need(true, "");
            Print("ÇEKMECE AÇILDI");
        }

        private string[] Totals(string title)
        {
            return new[]
            {
                title + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + " Z NO: " + zNo,
                "FİŞ SAYISI " + dayReceipts,
                "NAKİT " + A(dayCash),
                "KREDİ " + A(dayCard)
            };
        }

        /// <summary>X report (false) or Z report (true).</summary>
        public void ReportDaily(bool zero)
        {
            Need(!open, "Açık fiş var");
            Print(Totals(zero ? "Z RAPORU" : "X RAPORU"));
            if (zero)
            {
                dayReceipts = 0;
                dayCash = dayCard = 0;
                zNo++;
            }
        }

        /// <summary>Z report; answers the closed report's number and totals.</summary>
        public string ReportDaily2()
        {
            string[] lines = Totals("Z RAPORU");
            ReportDaily(true);
            return string.Join(";", lines.Skip(1));
        }
    }
}
