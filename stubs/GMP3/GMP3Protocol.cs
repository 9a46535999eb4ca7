// Stand-in for the vendor's GMP3 SDK (Beko fiscal register, GMP3 protocol): the controller class
// that 036 BekoModule drives. No device is reached: one register is kept in memory for each fiscal
// id, and every line the register would print is appended to a journal file (the path in the
// environment variable GMP3_JOURNAL, else GMP3Journal.txt in the current folder).
namespace Pridetra.Okc.External
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    public class GMP3Protocol
    {
        private class Receipt
        {
            public int Id;
            public List<Item> Basket;
            public List<Item> Lines = new List<Item>();
            public double Adjustment;
            public double Paid;
            public double Cash;
            public double Card;
            public bool Closed;
            public bool Voided;
            public double Gross { get { return Math.Round(Lines.Sum(x => Math.Round(x.price * x.quantity, 2)), 2); } }
            public double Net { get { return Math.Round(Gross + Adjustment, 2); } }
        }

        private class Device
        {
            public string FiscalId;
            public string Port;
            public int NextReceipt = 1;
            public int ZNo = 1;
            public Receipt Open;
            public Dictionary<int, Receipt> Receipts = new Dictionary<int, Receipt>();
            public List<Receipt> Day = new List<Receipt>();
            public List<KeyValuePair<DateTime, string>> FiscalMemory = new List<KeyValuePair<DateTime, string>>();
            public bool Admin;
        }

        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();
        private static Device lastAdded;
        private static bool serviceStarted;
        private static readonly object journalLock = new object();

        private readonly string fiscalId;

        public GMP3Protocol(string fiscalId)
        {
            this.fiscalId = fiscalId;
        }

        public static ARStatus addDevice(string fiscalId)
        {
            if (string.IsNullOrEmpty(fiscalId))
                return ARStatus.ERROR_NO_DEVICE;
            lock (devices)
            {
                if (!devices.ContainsKey(fiscalId))
                    devices[fiscalId] = new Device { FiscalId = fiscalId };
                lastAdded = devices[fiscalId];
            }
            return ARStatus.ERROR_OK;
        }

        public static ARStatus addSerialPort(string port)
        {
            if (lastAdded == null)
                return ARStatus.ERROR_NO_DEVICE;
            if (string.IsNullOrEmpty(port))
                return ARStatus.ERROR_NO_PORT;
            lastAdded.Port = port;
            return ARStatus.ERROR_OK;
        }

        public static ARStatus startService()
        {
            serviceStarted = true;
            return ARStatus.ERROR_OK;
        }

        private Device Dev
        {
            get
            {
                Device d;
                lock (devices)
                    devices.TryGetValue(fiscalId ?? "", out d);
                return d;
            }
        }

        private ARStatus Ready(out Device d)
        {
            d = Dev;
            if (d == null)
                return ARStatus.ERROR_NO_DEVICE;
            if (d.Port == null || !serviceStarted)
                return ARStatus.ERROR_NOT_PAIRED;
            return ARStatus.ERROR_OK;
        }

        private Receipt Find(Device d, int receiptId)
        {
            Receipt r;
            return d.Receipts.TryGetValue(receiptId, out r) ? r : null;
        }

        /// <summary>
        /// The device ready, then the receipt of that id: ERROR_NO_RECEIPT when there is none, or
        /// when openOnly and it is not the open one.
        /// </summary>
        private ARStatus FindReceipt(int receiptId, bool openOnly, out Device d, out Receipt r)
        {
            r = null;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            r = Find(d, receiptId);
            return r == null || (openOnly && r != d.Open) ? ARStatus.ERROR_NO_RECEIPT : ARStatus.ERROR_OK;
        }

        private static void Print(Device d, params string[] lines)
        {
            string path = Environment.GetEnvironmentVariable("GMP3_JOURNAL");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Environment.CurrentDirectory, "GMP3Journal.txt");
            lock (journalLock)
                File.AppendAllLines(path, lines.Select(x => string.Format("[{0}] {1}", d.FiscalId, x)));
        }

        public ARStatus waitForDevicePaired(int timeoutSeconds)
        {
            // timeoutSeconds is ignored and nothing waits: the answer comes at once from the
            // stored state, where the SDK waits for the register to pair.
            Device d;
            return Ready(out d);
        }

        public string strerror(ARStatus status)
        {
            switch (status)
            {
                case ARStatus.ERROR_OK: return "OK";
                case ARStatus.ERROR_NOT_PAIRED: return "Device not paired";
                case ARStatus.ERROR_NO_DEVICE: return "Device not added";
                case ARStatus.ERROR_NO_PORT: return "No port";
                case ARStatus.ERROR_NOT_LOGGED_IN: return "Not logged in";
                case ARStatus.ERROR_WRONG_PASSWORD: return "Wrong password";
                case ARStatus.ERROR_NO_RECEIPT: return "No such receipt";
                case ARStatus.ERROR_RECEIPT_OPEN: return "A receipt is open";
                case ARStatus.ERROR_NO_BASKET: return "No basket";
                case ARStatus.ERROR_INVALID_ITEM: return "Invalid item";
                case ARStatus.ERROR_INVALID_AMOUNT: return "Invalid amount";
                case ARStatus.ERROR_PAYMENT_FAILED: return "Payment failed";
                default: return "Unknown error " + (int)status;
            }
        }

        public ARStatus loginAdmin(int password)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            // The password is compared with a fixed value rather than one set on the register.
            d.Admin = password == 1234;
            return d.Admin ? ARStatus.ERROR_OK : ARStatus.ERROR_WRONG_PASSWORD;
        }

        public ARStatus loginCashier(int cashierId, string password)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            // cashierId is ignored and the password is compared with a fixed value; no login state
            // is kept, so sales here never depend on this call.
            return password == "1234" ? ARStatus.ERROR_OK : ARStatus.ERROR_WRONG_PASSWORD;
        }

        /// <summary>Returns the new receipt id, -1 while a receipt is open, or an error code.</summary>
        public int beginSaleReceipt()
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return (int)s == -1 ? -2 : (int)s;
            if (d.Open != null)
                return -1;
            Receipt r = new Receipt { Id = d.NextReceipt++ };
            d.Receipts[r.Id] = r;
            d.Open = r;
            Print(d, "FİŞ NO: " + r.Id + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"));
            return r.Id;
        }

        public ARStatus billInfoReceipt(string fiscalId, string serial, int billNumber)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            Print(d, string.Format("FATURA {0}-{1}", serial, billNumber));
            return ARStatus.ERROR_OK;
        }

        public ARStatus advanceInfoReceipt(string taxNo, string customerName, double amount)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            Print(d, string.Format("AVANS {0} {1} {2:0.00}", taxNo, customerName, amount));
            return ARStatus.ERROR_OK;
        }

        private ARStatus PrintLine(Device d, Receipt r, Item item)
        {
            if (item == null || string.IsNullOrEmpty(item.name) || item.quantity <= 0 || item.price < 0)
                return ARStatus.ERROR_INVALID_ITEM;
            r.Lines.Add(item);
            Print(d, string.Format("{0,-20} {1:0.###} x {2:0.00} = {3:0.00} (KISIM {4})", item.name, item.quantity, item.price, Math.Round(item.price * item.quantity, 2), (int)item.section));
            return ARStatus.ERROR_OK;
        }

        public ARStatus printProductItem(Item item)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (d.Open == null)
                return ARStatus.ERROR_NO_RECEIPT;
            return PrintLine(d, d.Open, item);
        }

        public ARStatus createBasket(int receiptId)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, true, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            r.Basket = new List<Item>();
            return ARStatus.ERROR_OK;
        }

        public ARStatus addItem2Basket(int receiptId, Item item)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, false, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (r.Basket == null)
                return ARStatus.ERROR_NO_BASKET;
            if (item == null || string.IsNullOrEmpty(item.name) || item.quantity <= 0 || item.price < 0)
                return ARStatus.ERROR_INVALID_ITEM;
            r.Basket.Add(item);
            return ARStatus.ERROR_OK;
        }

        public ARStatus printProductItems(int receiptId)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, true, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (r.Basket == null)
                return ARStatus.ERROR_NO_BASKET;
            foreach (Item item in r.Basket)
            {
                s = PrintLine(d, r, item);
                if (s != ARStatus.ERROR_OK)
                    return s;
            }
            r.Basket.Clear();
            return ARStatus.ERROR_OK;
        }

        public ARStatus destroyBasket(int receiptId)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, false, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            r.Basket = null;
            return ARStatus.ERROR_OK;
        }

        public ARStatus receiptAdjustment(string text, AdjustmentMode mode, AdjustmentType type, double value, int receiptId)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, true, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            double amount = type == AdjustmentType.ADJUSTMENT_TYPE_PERCENTAGE ? Math.Round(r.Net * value / 100, 2) : value;
            if (amount < 0 || (mode == AdjustmentMode.ADJUSTMENT_MODE_DISCOUNT && amount > r.Net))
                return ARStatus.ERROR_INVALID_AMOUNT;
            r.Adjustment += mode == AdjustmentMode.ADJUSTMENT_MODE_DISCOUNT ? -amount : amount;
            Print(d, string.Format("{0} {1}{2} = {3:0.00}", text, type == AdjustmentType.ADJUSTMENT_TYPE_PERCENTAGE ? "%" : "", value, mode == AdjustmentMode.ADJUSTMENT_MODE_DISCOUNT ? -amount : amount));
            return ARStatus.ERROR_OK;
        }

        public ARStatus receiptSubtotal(int receiptId, ref double subtotal)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, false, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            subtotal = Math.Round(r.Net - r.Paid, 2);
            return ARStatus.ERROR_OK;
        }

        public ARStatus setPaymentTimeout(int seconds)
        {
            // The timeout is ignored; payments here complete at once, with no device wait for it
            // to bound.
            return ARStatus.ERROR_OK;
        }

        /// <summary>A payment that covers what is due closes the receipt (with change for cash).</summary>
        public ARStatus paymentItem(string text, PaymentType type, CurrencyID currency, int receiptId, double amount)
        {
            Device d;
            Receipt r;
            ARStatus s = FindReceipt(receiptId, true, out d, out r);
            if (s != ARStatus.ERROR_OK)
                return s;
            double due = Math.Round(r.Net - r.Paid, 2);
            if (amount <= 0 || (type == PaymentType.PAYMENT_TYPE_CREDITCARD && amount > due))
                return ARStatus.ERROR_INVALID_AMOUNT;
            if (r.Paid == 0)
                Print(d, string.Format("TOPLAM {0:0.00}", r.Net));
            double taken = Math.Min(amount, due);
            r.Paid = Math.Round(r.Paid + taken, 2);
            if (type == PaymentType.PAYMENT_TYPE_CASH)
                r.Cash += taken;
            else
                r.Card += taken;
            Print(d, string.Format("{0} {1:0.00}", text, amount));
            if (r.Paid >= r.Net)
            {
                if (amount > taken)
                    Print(d, string.Format("PARA ÜSTÜ {0:0.00}", amount - taken));
                r.Closed = true;
                d.Open = null;
                d.Day.Add(r);
                Print(d, "MALİ FİŞ SONU");
            }
            return ARStatus.ERROR_OK;
        }

        public ARStatus queryReceiptStatus(int receiptId, ref ReceiptStatus status)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            status.statusCode = Find(d, receiptId) == null ? (int)ARStatus.ERROR_NO_RECEIPT : 0;
            return ARStatus.ERROR_OK;
        }

        public ARStatus getSaleReceiptDetails(int receiptId, ref SaleReceiptDetails details)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            Receipt r = Find(d, receiptId);
            if (r == null || r.Voided)
                return ARStatus.ERROR_NO_RECEIPT;
            details.receiptId = r.Id;
            details.itemCount = r.Lines.Count;
            details.gross_total = r.Gross;
            details.adjustment_total = r.Adjustment;
            details.net_total = r.Net;
            details.paid_total = r.Paid;
            details.closed = r.Closed;
            return ARStatus.ERROR_OK;
        }

        public ARStatus printReceiptVoid()
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (d.Open == null)
                return ARStatus.ERROR_NO_RECEIPT;
            d.Open.Voided = true;
            d.Open = null;
            Print(d, "FİŞ İPTAL");
            return ARStatus.ERROR_OK;
        }

        private string[] Totals(Device d, string title)
        {
            return new[]
            {
                title + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + " Z NO: " + d.ZNo,
                "FİŞ SAYISI " + d.Day.Count,
                string.Format("NAKİT {0:0.00}", d.Day.Sum(x => x.Cash)),
                string.Format("KREDİ {0:0.00}", d.Day.Sum(x => x.Card)),
                string.Format("TOPLAM {0:0.00}", d.Day.Sum(x => x.Net))
            };
        }

        public ARStatus printDailyXReport()
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (!d.Admin)
                return ARStatus.ERROR_NOT_LOGGED_IN;
            Print(d, Totals(d, "X RAPORU"));
            return ARStatus.ERROR_OK;
        }

        public ARStatus printDailyZReport()
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (!d.Admin)
                return ARStatus.ERROR_NOT_LOGGED_IN;
            if (d.Open != null)
                return ARStatus.ERROR_RECEIPT_OPEN;
            string[] lines = Totals(d, "Z RAPORU");
            Print(d, lines);
            d.FiscalMemory.Add(new KeyValuePair<DateTime, string>(DateTime.Today, string.Join(" / ", lines)));
            d.Day.Clear();
            d.ZNo++;
            return ARStatus.ERROR_OK;
        }

        public ARStatus printPastFiscalReportBetweenDates(FiscalReportDate first, FiscalReportDate last)
        {
            Device d;
            ARStatus s = Ready(out d);
            if (s != ARStatus.ERROR_OK)
                return s;
            if (!d.Admin)
                return ARStatus.ERROR_NOT_LOGGED_IN;
            DateTime from = new DateTime(first.year, first.month, first.day);
            DateTime to = new DateTime(last.year, last.month, last.day);
            if (to < from)
                return ARStatus.ERROR_INVALID_AMOUNT;
            Print(d, "MALİ HAFIZA RAPORU " + first + " - " + last);
            Print(d, d.FiscalMemory.Where(x => x.Key >= from && x.Key <= to).Select(x => x.Value).ToArray());
            return ARStatus.ERROR_OK;
        }
    }
}
