// Stand-in for the Hugin FP300 SDK (not served): the printer object of 058's TaxConnection. One
// register is kept in memory (static, like the device itself), every printed line is written down
// the connection handed to Connect (a SerialPort or a TcpClient; stubs/HuginFP300/device.py keeps
// what arrives), and each call answers "errorCode|statusCode|params..." for the module's CPResponse.
// Error codes: 0 done, 1 bad parameter, 2 no cashier signed in, 3 not allowed in this state
// (the status says which), 7 no connection. Status codes: 1 ready, 2 items, 4 payment, 5 paid and open.
namespace Hugin.POS.CompactPrinter.FP300
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using Hugin.POS.CompactPrinter.FP300.Models;
    using Newtonsoft.Json.Linq;

    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }
        int PrinterBufferSize { get; }
        bool Connect(object connection, DeviceInfo deviceInfo);
        string GetLastLog();
        string CheckPrinterStatus();
        string ClearError();
        string SignInCashier(int id, string password);
        string PrintDocumentHeader();
        string PrintDocumentHeader(int docType, string tckn_vkn, string docSerial, DateTime docDateTime);
        string PrintAdvanceDocumentHeader(string tckn, string name, decimal amount);
        string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable);
        string VoidDepartment(int deptId, string name, decimal quantity);
        string PrintJSONDocumentDeptOnly(string json);
        string PrintPayment(int paymentType, int index, decimal paidTotal);
        string VoidPayment(int index);
        string GetEFTAuthorisation(decimal amount, int installment, string cardNumber);
        string CloseReceipt(bool slipCopy);
        string VoidReceipt();
        string PrintXReport(int target);
        string PrintZReport();
        string PrintEJDetail(int target);
        string PrintPeriodicDateReport(DateTime first, DateTime last, int target, bool detailed);
        string PrintReceiptTotalReport(int target);
        string PrintSystemInfoReport(int target);
        string InterruptReport();
        string OpenDrawer();
    }

    public class CompactPrinter : ICompactPrinter
    {
        private const int Ready = 1, Items = 2, Payment = 4, Paid = 5;

        private static int status = Ready;
        private static int cashier;
        private static int receiptNo;
        private static int zNo = 1;
        private static decimal total, paid, dayCash, dayCard, dayTotal;
        private static int dayReceipts;
        /// <summary>
        /// Z reports are kept only in this process's memory, so they are lost when it ends, unlike
        /// the register's own fiscal memory.
        /// </summary>
        private static readonly List<string> fiscalMemory = new List<string>();

        private Stream stream;
        private string lastLog = "";

        public string FiscalRegisterNo { get; set; }

        public int PrinterBufferSize { get { return 4096; } }

        /// <summary>
        /// The real SDK pairs with the register over the link before it answers true. This stub
        /// only keeps the stream, also takes a bare Stream, and writes one line. deviceInfo is only
        /// checked for null and printed.
        /// </summary>
        public bool Connect(object connection, DeviceInfo deviceInfo)
        {
            if (connection is System.Net.Sockets.TcpClient && ((System.Net.Sockets.TcpClient)connection).Connected)
                stream = ((System.Net.Sockets.TcpClient)connection).GetStream();
            else if (connection is System.IO.Ports.SerialPort && ((System.IO.Ports.SerialPort)connection).IsOpen)
                stream = ((System.IO.Ports.SerialPort)connection).BaseStream;
            else if (connection is Stream)
                stream = (Stream)connection;
            if (stream == null || deviceInfo == null)
                return false;
            Print("ESLESME " + FiscalRegisterNo + " " + deviceInfo.Brand + " " + deviceInfo.TerminalNo);
            return true;
        }

        private static string Amount(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Each line goes out as plain UTF-8 text tagged with FiscalRegisterNo. The real SDK sends
        /// the register its own protocol messages, and the register prints the receipt itself.
        /// </summary>
        private bool Print(params string[] lines)
        {
            if (stream == null)
                return false;
            byte[] data = Encoding.UTF8.GetBytes(string.Join("", lines.Select(x => string.Format("[{0}] {1}\n", FiscalRegisterNo, x))));
            stream.Write(data, 0, data.Length);
            stream.Flush();
            return true;
        }

        private string Answer(int error, params string[] values)
        {
            lastLog = error == 0 ? "" : string.Format("FP300|1.0|{0:dd.MM.yyyy}|{1}|{2}", DateTime.Today, new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().Name, Text(error));
            return string.Join("|", new[] { error.ToString(), status.ToString() }.Concat(values));
        }

        private static string Text(int error)
        {
            switch (error)
            {
                case 1: return "Geçersiz parametre";
                case 2: return "Kasiyer girişi yok";
                case 3: return "Bu durumda işlem yapılamaz";
                case 7: return "Bağlantı yok";
                default: return "Hata " + error;
            }
        }

        /// <summary>Checks the link and the cashier; gives the error code, or 0.</summary>
        private int Check(bool cashierNeeded = true)
        {
            if (stream == null)
                return 7;
            if (cashierNeeded && cashier == 0)
                return 2;
            return 0;
        }

        public string GetLastLog()
        {
            return lastLog;
        }

        public string CheckPrinterStatus()
        {
            return Answer(Check(false));
        }

        /// <summary>
        /// Nothing is cleared, because the stub keeps no error state. The call only reports the
        /// link check and the current status, while the real SDK clears the register's error.
        /// </summary>
        public string ClearError()
        {
            return Answer(Check(false));
        }

        /// <summary>
        /// Any cashier id from 1 to 10 with a non-empty password signs in here. The stub has no
        /// cashier passwords to compare, unlike the register, which rejects a wrong one.
        /// </summary>
        public string SignInCashier(int id, string password)
        {
            int e = Check(false);
            if (e == 0 && (id < 1 || id > 10 || string.IsNullOrEmpty(password)))
                e = 1;
            if (e == 0)
                cashier = id;
            return Answer(e);
        }

        private int Begin(string header)
        {
            int e = Check();
            if (e != 0)
                return e;
            if (status != Ready)
                return 3;
            receiptNo++;
            total = paid = 0;
            status = Items;
            Print("FİŞ NO: " + receiptNo + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm"), header);
            return 0;
        }

        public string PrintDocumentHeader()
        {
            return Answer(Begin("SATIŞ FİŞİ"));
        }

        public string PrintDocumentHeader(int docType, string tckn_vkn, string docSerial, DateTime docDateTime)
        {
            return Answer(Begin(string.Format("{0} {1} {2} {3:dd.MM.yyyy}", docType == 1 ? "FATURA" : docType == 2 ? "E-ARŞİV" : "E-FATURA", docSerial, tckn_vkn, docDateTime)));
        }

        public string PrintAdvanceDocumentHeader(string tckn, string name, decimal amount)
        {
            int e = Begin(string.Format("AVANS {0} {1} {2}", tckn, name, Amount(amount)));
            if (e == 0)
                total = amount;
            return Answer(e);
        }

        private int Sell(int deptId, decimal quantity, decimal price, string name)
        {
            if (status == Ready)
            {
                int b = Begin("SATIŞ FİŞİ");
                if (b != 0)
                    return b;
            }
            if (status != Items)
                return 3;
            if (deptId < 1 || deptId > 8 || quantity <= 0 || price < 0 || string.IsNullOrEmpty(name))
                return 1;
            decimal amount = Math.Round(quantity * price, 2, MidpointRounding.AwayFromZero);
            total += amount;
            Print(string.Format("{0,-20} {1} x {2} = {3} (KISIM {4})", name, quantity.ToString("0.###", CultureInfo.InvariantCulture), Amount(price), Amount(amount), deptId));
            return 0;
        }

        public string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable)
        {
            int e = Check();
            return Answer(e != 0 ? e : Sell(deptId, quantity, price, name));
        }

        public string VoidDepartment(int deptId, string name, decimal quantity)
        {
            int e = Check();
            if (e == 0 && status != Items)
                e = 3;
            if (e == 0)
                Print(string.Format("İPTAL {0} {1}", name, quantity.ToString("0.###", CultureInfo.InvariantCulture)));
            return Answer(e);
        }

        private decimal Adjust(JToken adj, decimal baseAmount)
        {
            if (adj == null || adj.Type == JTokenType.Null)
                return 0;
            int type = (int)adj["Type"];
            decimal value = type == 1 || type == 3 ? Math.Round(baseAmount * (int)adj["percentage"] / 100m, 2) : (decimal)adj["Amount"];
            decimal signed = type >= 2 ? -value : value;
            Print(string.Format("{0} {1}", type >= 2 ? "İNDİRİM" : "ARTIRIM", Amount(signed)));
            return signed;
        }

        /// <summary>A whole receipt as JSON: items (with their adjustments), receipt adjustments,
        /// payments, footer notes; closed at the end when the payments cover it.</summary>
        public string PrintJSONDocumentDeptOnly(string json)
        {
            int e = Check();
            if (e != 0)
                return Answer(e);
            JObject doc;
            try { doc = JObject.Parse(json); }
            catch { return Answer(1); }
            foreach (JToken item in doc["FiscalItems"] ?? new JArray())
            {
                e = Sell((int)item["DeptId"], (decimal)item["Quantity"], (decimal)item["Price"], (string)item["Name"]);
                if (e != 0)
                    return Answer(e);
                total += Adjust(item["Adj"], Math.Round((decimal)item["Quantity"] * (decimal)item["Price"], 2));
            }
            foreach (JToken adj in doc["Adjustments"] ?? new JArray())
                total += Adjust(adj, total);
            foreach (JToken pay in doc["Payments"] ?? new JArray())
            {
                e = Pay((int)pay["Type"], (int)pay["Index"], (decimal)pay["PaidTotal"]);
                if (e != 0)
                    return Answer(e);
            }
            foreach (JToken note in doc["FooterNotes"] ?? new JArray())
                Print((string)note);
            JToken end = doc["EndOfReceiptInfo"];
            if (end != null && (bool)end["CloseReceiptFlag"] && status == Paid)
                return CloseReceipt(false);
            return Answer(0);
        }

        private int Pay(int type, int index, decimal amount)
        {
            if (status != Items && status != Payment)
                return 3;
            if (amount <= 0 || type < 0 || type > 3)
                return 1;
            if (status == Items)
                Print("TOPLAM " + Amount(total));
            decimal due = total - paid;
            decimal taken = Math.Min(amount, due);
            paid += taken;
            if (type == 0)
                dayCash += taken;
            else
                dayCard += taken;
            Print(string.Format("{0} {1}", type == 0 ? "NAKİT" : type == 1 ? "KREDİ KARTI " + index : type == 2 ? "ÇEK" : "DÖVİZ", Amount(amount)));
            if (amount > taken)
                Print("PARA ÜSTÜ " + Amount(amount - taken));
            status = paid >= total ? Paid : Payment;
            return 0;
        }

        public string PrintPayment(int paymentType, int index, decimal paidTotal)
        {
            int e = Check();
            return Answer(e != 0 ? e : Pay(paymentType, index, paidTotal));
        }

        public string VoidPayment(int index)
        {
            int e = Check();
            if (e == 0 && status != Payment && status != Paid)
                e = 3;
            if (e == 0)
            {
                Print("ÖDEME İPTAL");
                dayCash -= Math.Min(dayCash, paid);
                paid = 0;
                status = Items;
            }
            return Answer(e);
        }

        /// <summary>
        /// No bank terminal is asked and cardNumber is ignored. The amount is booked at once as a
        /// card payment at index 1, and the installment count is only echoed back in the answer.
        /// The real SDK gets the authorisation from the card terminal first.
        /// </summary>
        public string GetEFTAuthorisation(decimal amount, int installment, string cardNumber)
        {
            int e = Check();
            return Answer(e != 0 ? e : Pay(1, 1, amount), Amount(amount), installment.ToString());
        }

        public string CloseReceipt(bool slipCopy)
        {
            int e = Check();
            if (e == 0 && status != Paid)
                e = 3;
            if (e == 0)
            {
                Print("MALİ FİŞ SONU");
                dayReceipts++;
                dayTotal += total;
                status = Ready;
            }
            return Answer(e);
        }

        public string VoidReceipt()
        {
            int e = Check();
            if (e == 0 && status != Items)
                e = 3;
            if (e == 0)
            {
                Print("FİŞ İPTAL");
                status = Ready;
            }
            return Answer(e);
        }

        private string[] Totals(string title)
        {
            return new[]
            {
                title + " " + DateTime.Now.ToString("dd.MM.yyyy HH:mm") + " Z NO: " + zNo,
                "FİŞ SAYISI " + dayReceipts,
                "NAKİT " + Amount(dayCash),
                "KREDİ " + Amount(dayCard),
                "TOPLAM " + Amount(dayTotal)
            };
        }

        private string Report(Func<string[]> lines, bool needsReady = true)
        {
            int e = Check();
            if (e == 0 && needsReady && status != Ready)
                e = 3;
            if (e == 0)
                Print(lines());
            return Answer(e);
        }

        public string PrintXReport(int target)
        {
            return Report(() => Totals("X RAPORU"));
        }

        public string PrintZReport()
        {
            string answer = Report(() => Totals("Z RAPORU"));
            if (answer.StartsWith("0|"))
            {
                fiscalMemory.Add(DateTime.Today.ToString("yyyy-MM-dd") + " " + string.Join(" / ", Totals("Z")));
                dayReceipts = 0;
                dayCash = dayCard = dayTotal = 0;
                zNo++;
            }
            return answer;
        }

        public string PrintEJDetail(int target)
        {
            return Report(() => new[] { "EKÜ DETAY", "SON FİŞ NO: " + receiptNo, "Z NO: " + zNo });
        }

        public string PrintPeriodicDateReport(DateTime first, DateTime last, int target, bool detailed)
        {
            return Report(() => new[] { string.Format("MALİ HAFIZA RAPORU {0:dd.MM.yyyy} - {1:dd.MM.yyyy}", first, last) }
                .Concat(fiscalMemory.Where(x => string.CompareOrdinal(x.Substring(0, 10), first.ToString("yyyy-MM-dd")) >= 0 && string.CompareOrdinal(x.Substring(0, 10), last.ToString("yyyy-MM-dd")) <= 0)).ToArray());
        }

        public string PrintReceiptTotalReport(int target)
        {
            return Report(() => Totals("FİŞ TOPLAMLARI"));
        }

        public string PrintSystemInfoReport(int target)
        {
            return Report(() => new[] { "SİSTEM BİLGİ", "MALİ NO: " + FiscalRegisterNo, "MODEL: FP300" });
        }

        /// <summary>
        /// Reports print in one go here, so there is never one running to interrupt. The call only
        /// reports the link check and the status.
        /// </summary>
        public string InterruptReport()
        {
            return Answer(Check(false));
        }

        public string OpenDrawer()
        {
            int e = Check(false);
            if (e == 0)
                Print("ÇEKMECE AÇILDI");
            return Answer(e);
        }
    }
}
