/*
 * Drives plug-ins loaded by file name through IImport: fiscal registers, scales that write PLU
 * files or tables, attendance and turnstile devices, a serial keyboard, caller-id lines and a
 * scale reader. Register tests go through WithRegister, which swaps LocalSettings.CashRegisterPOS
 * and a journal variable and always restores them. What the module printed is read back from the
 * journal file and compared line by line. Device tests start a python device script, wait for it
 * and kill it in finally. Tests on forms reach private fields and handlers by reflection through
 * Field and GetMethod, and pump the message loop with DoEvents under time limits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welroria.Domain;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Scale;
using Welroria.Domain.Model.Model.TaxRegister;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// Device plug-ins of a single slot (ITax, IScaleModule), each loaded by file through the
    /// loader as a try of another installed module does, driven against its stand-in device.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// The name is 28 characters long. Beko cuts it to its first 20 ("Tam Yağlı Beyaz Peyn"),
        /// while the Pidion, Tremol and Hugin receipts print it whole.
        /// </summary>
        const string LongName = "Tam Yağlı Beyaz Peynir 500 g";

        /// <summary>A sale as the basket hands it to the register: two lines paid in cash (and by card).</summary>
        static Ticket Sale(double discountRate = 0, double card = 0)
        {
            // The empty strings keep the ticket's text fields from being null when a module reads
            // them.
            var ticket = new Ticket
            {
                InvoiceNumber = "", TaxNo = "", CustomerName = "", CustomerAddress = "", UserName = "Admin",
                InvoiceType = InvoiceType.ReceiptInfo, PaymentList = new List<TaxPayment>()
            };
            // Line one is 2 × 12.50 = 25.00. Its Discount is 25 × rate / 100, so Sale(10) takes
            // 2.50 off it.
            ticket.TicketItems.Add(new TicketItem { ProductCode = "100", ProductName = LongName, ProductQuantity = 2, Price = 12.5, DepartmanId = 1, TaxRate = 8,
                DiscountRate = discountRate, Discount = 25 * discountRate / 100 });
            ticket.TicketItems.Add(new TicketItem { ProductCode = "110", ProductName = "Ekmek", ProductQuantity = 1, Price = 5, DepartmanId = 2, TaxRate = 1 });
            // The cash part is the ticket Total less the card part, rounded to 2 places. For
            // Sale(10, 20) that is 27.50 − 20 = 7.50 in cash and 20 by card. For Sale() the whole
            // 30.00 is cash.
            ticket.AddPayment(Math.Round(ticket.Total - card, 2), TaxPaymentType.Nakit);
            if (card > 0)
                ticket.AddPayment(card, TaxPaymentType.Kredi);
            return ticket;
        }

        /// <summary>
        /// Loads the register module by file with its stand-in journal in a file of its own, with
        /// the register entry of the settings; both are put back afterwards. Behind the licence gate
        /// (the TaxModule licence that some modules ask for before connecting).
        /// </summary>
        static void WithRegister(string module, string journalVariable, Action<ITax, string> test, string fiscalId = "BK10000001", string address = "/dev/ttyS9")
        {
            LicenseGate.Full();
            // The module is named by a bare file name, which resolves against the current
            // directory, so that directory is set to the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // GetTempFileName creates an empty file, which is what lets the tests assert that
            // nothing was printed before connecting.
            string journal = Path.GetTempFileName();
            var settings = LocalSettings.CashRegisterPOS;
            if (journalVariable != null)
                Environment.SetEnvironmentVariable(journalVariable, journal);
            LocalSettings.CashRegisterPOS = new Tax { FiscalId = fiscalId, IpAdress = address };
            ITax register = null;
            try
            {
                // Single throws unless the module exposes exactly one ITax.
                register = new IImport(module).TaxModule.Single();
                test(register, journal);
            }
            finally
            {
                // register stays null when loading failed, so only a loaded register is closed.
                // Settings, the variable and the journal file are restored even when the test
                // throws.
                if (register != null)
                    register.CloseConnection();
                LocalSettings.CashRegisterPOS = settings;
                if (journalVariable != null)
                    Environment.SetEnvironmentVariable(journalVariable, null);
                File.Delete(journal);
            }
        }

        static string N(double value)
        {
            // "0.00" follows the current culture. Expectations built with N (for example N(12.5))
            // therefore match whichever decimal separator the module prints in, unlike the literal
            // "12.50" in the other receipts.
            return value.ToString("0.00");
        }

        [Fact]
        public void BekoRefusesASaleBeforeConnectingThenPrintsTheLinesAndCashPaymentAndClosesTheReceipt()
        {
            WithRegister("Welroria.Modules.BekoModule.dll", "GMP3_JOURNAL", (register, journal) =>
            {
                // Before OpenConnection the sale must fail with the connection error, and the
                // still-empty journal shows that nothing reached the device.
                var refused = register.ApplyPOS(Sale());
                Assert.False(refused.Successful);
                Assert.StartsWith(Resources.ErrorMessage_YazarkasaBaglantiHatasi, refused.ErrorMesssage);
                Assert.Equal("", File.ReadAllText(journal));

                var connected = register.OpenConnection();
                Assert.True(connected.Successful, connected.ErrorMesssage);
                // A cashier logs in with the password given, not with the register's default one.
                Assert.False(register.Login(new LoggedItem { User = "1", Pass = "4321" }).Successful);
                var sold = register.ApplyPOS(Sale());
                Assert.True(sold.Successful, sold.ErrorMesssage);

                // The register takes names of up to 20 letters; the receipt is paid and ended.
                var printed = File.ReadAllLines(journal).Select(x => x.Replace("[BK10000001] ", "")).ToList();
                // The journal is new for this test, so the first receipt is number 1.
                Assert.StartsWith("FİŞ NO: 1 ", printed[0]);
                // Names are padded or cut to 20 columns, followed by a space: "Ekmek" plus 15
                // spaces, then " 1". The long name is cut to "Tam Yağlı Beyaz Peyn".
                Assert.Equal(new[]
                {
                    "Tam Yağlı Beyaz Peyn 2 x " + N(12.5) + " = " + N(25) + " (KISIM 1)",
                    "Ekmek                1 x " + N(5) + " = " + N(5) + " (KISIM 2)",
                    "TOPLAM " + N(30),
                    Resources.Nakit + " " + N(30),
                    "MALİ FİŞ SONU"
                }, printed.Skip(1));
            });
        }

        [Fact]
        public void BekoZReportAfterASaleCountsTheReceiptAndItsCashAndStartsANewDay()
        {
            // A fiscal id of its own, BK20000002, keeps this day's counters apart from the other
            // Beko tests.
            WithRegister("Welroria.Modules.BekoModule.dll", "GMP3_JOURNAL", (register, journal) =>
            {
                Assert.True(register.OpenConnection().Successful);
                Assert.True(register.ApplyPOS(Sale()).Successful);
                var z = register.ReportZ();
                Assert.True(z.Successful, z.ErrorMesssage);
                Assert.True(register.ReportX().Successful);

                var printed = File.ReadAllLines(journal).Select(x => x.Replace("[BK20000002] ", "")).ToList();
                // The Z header and its next four lines give one receipt: 30.00 in cash, 0.00 by
                // card, 30.00 in total.
                var zReport = printed.SkipWhile(x => !x.StartsWith("Z RAPORU")).Take(5).ToList();
                Assert.EndsWith("Z NO: 1", zReport[0]);
                Assert.Equal(new[] { "FİŞ SAYISI 1", "NAKİT " + N(30), "KREDİ " + N(0), "TOPLAM " + N(30) }, zReport.Skip(1));
                // The X report after the Z already shows Z NO 2 with no receipts, so the Z closed
                // the day and started a new one.
                var xReport = printed.SkipWhile(x => !x.StartsWith("X RAPORU")).Take(5).ToList();
                Assert.EndsWith("Z NO: 2", xReport[0]);
                Assert.Equal("FİŞ SAYISI 0", xReport[1]);
            }, "BK20000002");
        }

        [Fact]
        public void PidionRefusesASaleBeforeConnectingThenSellsTheLinesWithTheLineDiscountAndCloses()
        {
            WithRegister("Welroria.Modules.PidionModuleTORSATRA.dll", "PELVORIA_JOURNAL", (register, journal) =>
            {
                var refused = register.ApplyPOS(Sale());
                Assert.False(refused.Successful);
                Assert.StartsWith(Resources.ErrorMessage_YazarkasaBaglantiHatasi, refused.ErrorMesssage);
                Assert.Equal("", File.ReadAllText(journal));

                var connected = register.OpenConnection();
                Assert.True(connected.Successful, connected.ErrorMesssage);
                // 10 % off the first line (25.00): the register and the ticket both come to 27.50.
                var ticket = Sale(10);
                Assert.Equal(27.5, ticket.Total, 2);
                var sold = register.ApplyPOS(ticket);
                Assert.True(sold.Successful, sold.ErrorMesssage);

                // Everything before the "FİŞ NO:" line is dropped, and Skip(1) drops that line
                // too, so comparison starts at the receipt type.
                var printed = File.ReadAllLines(journal).SkipWhile(x => !x.StartsWith("FİŞ NO:")).ToList();
                // The line discount prints as its own "İndirim" line after the item, for 25.00 ×
                // 10 % = 2.50. Only names of 20 or fewer characters, like "Ekmek", are padded to
                // 20 columns.
                Assert.Equal(new[]
                {
                    "SATIŞ FİŞİ",
                    LongName + " 2 x 12.50 = 25.00 (KISIM 1)",
                    "İndirim " + LongName + " -2.50",
                    "Ekmek                1 x 5.00 = 5.00 (KISIM 2)",
                    "TOPLAM 27.50",
                    "NAKİT 27.50",
                    "MALİ FİŞ SONU"
                }, printed.Skip(1));
            });
        }

        /// <summary>
        /// The Hugin module against its register stand-in (stubs/HuginFP300/device.py) on
        /// 127.0.0.1:4444, where the module connects by TCP; the test reads what it printed.
        /// </summary>
        static void WithHugin(Action<ITax, Func<List<string>>> test)
        {
            // A null journal variable means no environment variable is set. The journal path and
            // port 4444 are passed to the script instead, and the address is 127.0.0.1.
            WithRegister("Welroria.Modules.HuginV3Module.dll", null, (register, journal) =>
            {
                // The script path climbs three folders from the test output folder.
                var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                    $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "HuginFP300", "device.py")}\" \"{journal}\" 4444") { UseShellExecute = false });
                try
                {
                    // One second gives the script time to listen before the module connects.
                    System.Threading.Thread.Sleep(1000);
                    test(register, () =>
                    {
                        System.Threading.Thread.Sleep(500);
                        // Each read waits 500 ms for the device to write, then drops everything up
                        // to and including the first "] " of each line. A line without "] " loses
                        // only its first character, because IndexOf gives −1 and the Substring
                        // starts at 1.
                        return File.ReadAllLines(journal).Select(x => x.Substring(x.IndexOf("] ") + 2)).ToList();
                    });
                }
                finally
                {
                    // The connection is closed before the device is killed.
                    register.CloseConnection();
                    device.Kill();
                }
            }, address: "127.0.0.1");
        }

        [Fact]
        public void HuginRefusesASaleBeforeConnectingThenPrintsTheLinesAndPaymentsAndRunsXAndZ()
        {
            WithHugin((register, printed) =>
            {
                var refused = register.ApplyPOS(Sale());
                Assert.False(refused.Successful);
                // Hugin reports a closed connection with this exact message, checked with Equal
                // rather than the StartsWith used for the other registers.
                Assert.Equal(Resources.ErrorMessage_YazarkasaBaglantisiKapali, refused.ErrorMesssage);

                Assert.True(register.OpenConnection().Successful);
                Assert.True(register.Login(new LoggedItem()).Successful);
                // Sale(10, 20) comes to 27.50: 7.50 in cash and 20.00 by card.
                var sold = register.ApplyPOS(Sale(10, 20));
                Assert.True(sold.Successful, sold.ErrorMesssage);
                Assert.Equal(new[]
                {
                    "SATIŞ FİŞİ",
                    LongName + " 2 x 12.50 = 25.00 (KISIM 1)",
                    "İNDİRİM -2.50",
                    "Ekmek                1 x 5.00 = 5.00 (KISIM 2)",
                    "TOPLAM 27.50",
                    "NAKİT 7.50",
                    "KREDİ KARTI 1 20.00",
                    new string(("DordaRen-" + register.GetType().GetField("Version").GetValue(null)).Take(18).ToArray()),
                    "MALİ FİŞ SONU"
                }, printed().SkipWhile(x => !x.StartsWith("FİŞ NO:")).Skip(1));

                // The X report shows the day so far; the Z report closes it with the same totals.
                Assert.True(register.ReportX().Successful);
                Assert.True(register.ReportZ().Successful);
                Assert.True(register.ReportX().Successful);
                var lines = printed();
                // The indices of all " RAPORU " lines are taken, the last three kept in their
                // order (X, Z, X of this test), and each is taken with its four following lines.
                var report = Enumerable.Range(0, lines.Count).Where(i => lines[i].Contains(" RAPORU ")).Reverse().Take(3).Reverse()
                    .Select(i => lines.Skip(i).Take(5).ToList()).ToList();
                Assert.StartsWith("Z RAPORU", report[1][0]);
                // The Z report carries the same figures as the X before it, header aside, with
                // card sales of 20.00.
                Assert.Equal(report[0].Skip(1), report[1].Skip(1));
                Assert.Contains("KREDİ 20.00", report[1]);
                // The X after the Z is all zero, so the Z closed the day.
                Assert.Equal(new[] { "FİŞ SAYISI 0", "NAKİT 0.00", "KREDİ 0.00", "TOPLAM 0.00" }, report[2].Skip(1));
            });
        }

        [Fact]
        public void TremolSellsTheLinesWithTheLineDiscountPrintsTheCardSlipAfterTheReceiptAndRunsXAndZ()
        {
            // This Tremol run loads PidionTaxModule.dll and writes its journal through
            // TREMOL_JOURNAL.
            WithRegister("Welroria.Modules.PidionTaxModule.dll", "TREMOL_JOURNAL", (register, journal) =>
            {
                Assert.StartsWith(Resources.ErrorMessage_YazarkasaBaglantiHatasi, register.ApplyPOS(Sale()).ErrorMesssage);
                Assert.True(register.OpenConnection().Successful);
                var sold = register.ApplyPOS(Sale(10, 20));
                Assert.True(sold.Successful, sold.ErrorMesssage);
                Assert.True(register.ReportX().Successful);
                Assert.True(register.ReportZ().Successful);

                var printed = File.ReadAllLines(journal).ToList();
                Assert.StartsWith("SATIŞ FİŞİ ", printed[1]);
                Assert.Equal(new[]
                {
                    LongName + " 2 x 12.50 = 25.00 (KISIM 1)",
                    "İndirim " + LongName + " -2.50",
                    "Ekmek                1 x 5.00 = 5.00 (KISIM 2)",
                    "TOPLAM 27.50",
                    "NAKİT 7.50",
                    "ÖDEME 1 20.00",
                    "MALİ FİŞ SONU",
                    "BANKA SLİP 1 BANKA KARTI 20.00"
                }, printed.Skip(2).Take(8));
                Assert.Equal(new[] { "FİŞ SAYISI 1", "NAKİT 7.50", "KREDİ 20.00" }, printed.Skip(11).Take(3));
                Assert.StartsWith("Z RAPORU", printed[14]);
                Assert.Equal(printed.Skip(11).Take(3), printed.Skip(15).Take(3));
            });
        }

        [Fact]
        public void TheBasketsDiscountsReachTheRegistersAsAmountsOffTheReceipt()
        {
            // Beko: the line discounts and the document's own discount, summed into one amount off.
            WithRegister("Welroria.Modules.BekoModule.dll", "GMP3_JOURNAL", (register, journal) =>
            {
                // Sale(10) has 2.50 off its first line. TotalDiscount adds 2.50 more, so the
                // receipt comes to 30 − 5 = 25.
                var ticket = Sale(10);
                ticket.TotalDiscount = 2.5;
                // The cash payment is set by hand to the 25.00 the register will total, since Sale
                // put in 27.50.
                ticket.PaymentList[0].Total = 25;
                Assert.True(register.OpenConnection().Successful);
                var sold = register.ApplyPOS(ticket);
                Assert.True(sold.Successful, sold.ErrorMesssage);
                // Skip(3) passes the header and the two item lines. Beko prints one discount line,
                // "İNDİRİM 5 = " and −5.00 in the current culture.
                Assert.Equal(new[] { "İNDİRİM " + 5 + " = " + N(-5), "TOPLAM " + N(25), Resources.Nakit + " " + N(25), "MALİ FİŞ SONU" },
                    File.ReadAllLines(journal).Skip(3).Select(x => x.Replace("[BK30000003] ", "")));
            }, "BK30000003");

            // Hugin: a document discount of 1.00 that the basket spread over the lines by their
            // share (25 : 5, so shares of more than two decimals) goes out as one receipt discount.
            WithHugin((register, printed) =>
            {
                var ticket = Sale();
                // The line shares are 25/30 ≈ 0.8333 and 5/30 ≈ 0.1667, which sum to 1.00, both at
                // a rate of 100/30 ≈ 3.33 %. Cash is set to 30 − 1 = 29.
                ticket.TicketItems[0].Discount = 25 / 30.0;
                ticket.TicketItems[1].Discount = 5 / 30.0;
                ticket.TicketItems.ForEach(x => x.DiscountRate = 100 / 30.0);
                ticket.PaymentList[0].Total = 29;
                Assert.True(register.OpenConnection().Successful);
                Assert.True(register.Login(new LoggedItem()).Successful);
                Assert.True(register.ApplyPOS(ticket).Successful);
                // The three lines after "Ekmek" must be one −1.00 discount and a total of 29.00,
                // not two rounded line discounts.
                Assert.Equal(new[] { "İNDİRİM -1.00", "TOPLAM 29.00", "NAKİT 29.00" },
                    printed().SkipWhile(x => !x.StartsWith("Ekmek")).Skip(1).Take(3));
            });
        }

        [Fact]
        public void AclassWritesThePluFileAnewWithFixedWidthLinesAndTurkishLettersFolded()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Single throws unless the module exposes exactly one scale module.
            var scale = new IImport("Welroria.Modules.AclassModule.dll").ScaleModule.Single();
            // As ScaleBusiness sends them with the default parameters: flag code 27, price "000.00".
            var property = new QScaleProperty { ScaleFlagCode = 27, PriceFormat = "000.00" };
            var cheese = new QScaleView { Barkod = "12345", Aciklama = "Kaşar Peyniri Tam Yağlı Özel", Satis_Fiyat = 12.5, Plu_No = "12", Raf_Omru = "7" };
            var milk = new QScaleView { Barkod = "2800042", Aciklama = "Çiğ Süt", Satis_Fiyat = 1234.56, Alternatif_Aciklama = "İnek Sütü" };

            Assert.True(scale.Export(new List<QScaleView> { milk }, property).Successful);
            // The second export's file holds only its own two rows, with milk no longer first, so
            // each export writes the file anew.
            Assert.True(scale.Export(new List<QScaleView> { cheese, milk }, property).Successful);

            // The path as the module names it; prices in the program's Turkish culture.
            var lines = File.ReadAllLines(@"\Barkomatik\Terazi\Aclass\PLU.txt");
            // With flag 27, the five-digit barcode becomes "2712345" plus a space, while a
            // seven-digit one stays as it is. The name is folded and cut to 25 columns ("Kaşar …
            // Ö" becomes "…O"). The price is 10 columns with a comma ("012,50"), life 10 columns,
            // PLU 6 columns. Milk's alternative name fills 25 columns.
            Assert.Equal(new[]
            {
                "2712345 " + "Kasar Peyniri Tam Yagli O" + "    012,50" + "         7" + "    12",
                "2800042" + "Cig Sut                  " + "   1234,56" + "                Inek Sutu"
            }, lines);
        }
        [Fact]
        public void BizerbaWritesThePluFileWithTheFlagOfASevenDigitBarcodeAndThePriceInKurus()
        {
            LicenseGate.Full();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Unlike the Aclass module, this one is loaded only after the licence is opened with
            // LicenseGate.Full.
            var scale = new IImport("Welroria.Modules.BizerbaModule.dll").ScaleModule.Single();
            var cheese = new QScaleView { Barkod = "12345", Aciklama = "Kaşar Peyniri Tam Yağlı Özel", Satis_Fiyat = 12.5 };
            var milk = new QScaleView { Barkod = "2800042", Aciklama = "Çiğ Süt", Satis_Fiyat = 1234.56 };
            Assert.True(scale.Export(new List<QScaleView> { cheese, milk }, new QScaleProperty { ScaleFlagCode = 27, PriceFormat = "000.00" }).Successful);

            // Tare no, flag and PLU, GTIN, kilo price flag, price, name, the general line.
            Assert.Equal(new[]
            {
                "00000000" + "2712345" + "0000000000" + "1" + "0000001250" + "Kasar Peyniri Tam " + "0010101000000000",
                "00000000" + "2800042" + "0000000000" + "1" + "0000123456" + "Cig Sut           " + "0010101000000000"
            }, File.ReadAllLines(@"\Barkomatik\Terazi\Bizerba\PLU.txt"));
        }

        [Fact]
        public void TheCasScalesWriteTheirPluTextAndHandTheirTableToTheChosenExport()
        {
            TestDatabase.Enable();
            Assert.True(Welroria.Business.Operation.LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var products = new List<QScaleView>
            {
                new QScaleView { Barkod = "12345", Aciklama = "Beyaz Peynir", Satis_Fiyat = 12.5, Plu_No = "12", Raf_Omru = "7" },
                new QScaleView { Barkod = "2800042", Aciklama = "Süt", Satis_Fiyat = 1234.56, Alan2 = "2" }
            };
            // Each module hands its table to the export the user picks: CSV, which writes CSV.csv
            // (an empty title, the "--" mark, the column names, the rows).
            List<string> Export(string module)
            {
                // Each call loads the module afresh. The timer, created on this thread, ticks
                // while Export waits on the option list and clicks its CSV button.
                var scale = new IImport(module).ScaleModule.Single();
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Each tick clicks CSV on every open option list. Single throws if a list
                        // lacks exactly one button with that text.
                        foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<Welroria.Controls.OptionControl.DynamicOptionsList>().ToList())
                            ((System.Windows.Forms.Control)Field(f, "panelOptions")).Controls.OfType<System.Windows.Forms.Button>().Single(x => x.Text == "CSV").PerformClick();
                    };
                    timer.Start();
                    Assert.True(scale.Export(products, new QScaleProperty { ScaleFlagCode = 27 }).Successful);
                }
                // The CSV file is read from the current directory with code page 28591, which
                // keeps "Süt" as written.
                return File.ReadAllLines("CSV.csv", System.Text.Encoding.GetEncoding(28591)).ToList();
            }

            // CL3000: department, PLU (the barcode less its first digit; for a seven-digit barcode,
            // its item code), type (Alan2 "2": by piece), item code (the last five digits of a
            // seven-digit barcode), name, price, life.
            Assert.Equal(new[] { "1;2345;1;12345;Beyaz Peynir;00001250;7", "1;42;2;00042;Süt;00123456;" },
                Export("Welroria.Modules.CASCL3000Module.dll").Skip(3).Take(2));

            // CAS: the tab-separated PLU text in Terazi/CAS, and the table: PLU no (else the item
            // code), item code, name, price, life, valid date, tare, flag.
            var table = Export("Welroria.Modules.CASModule.dll");
            // Milk has no Plu_No, so its item code 00042 stands in the first column. Its flag is
            // 28, the first two digits of its barcode, rather than the 27 passed in.
            Assert.Equal(new[] { "12;12345;Beyaz Peynir;00001250;0;0;;27", "00042;00042;Süt;00123456;0;0;;28" }, table.Skip(3).Take(2));
            // The text file folds "Süt" to "Sut", while the CSV keeps it. Each field is padded to
            // its width and followed by a tab: PLU 4, name 28, an empty 28, price 8, life 3, an
            // empty 4, item code 5, flag 3. Milk's PLU field stays blank.
            Assert.Equal(new[]
            {
                "12  \tBeyaz Peynir                \t" + new string(' ', 28) + "\t00001250\t7  \t    \t12345\t27 \t",
                "    \tSut                         \t" + new string(' ', 28) + "\t00123456\t   \t    \t00042\t28 \t"
            }, File.ReadAllLines(Path.Combine("Terazi", "CAS", "CAS.TXT")));
        }

        [Fact]
        public void AttendanceEventsReadFromTheHikvisionDeviceArePairedIntoTheReport()
        {
            TestDatabase.Enable();
            Assert.True(Welroria.Business.Operation.LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The device stand-in with today's punches of user 1: in, out, and a door event that
            // is not a punch (minor 1).
            string day = DateTime.Today.ToString("yyyy-MM-dd"), events = Path.GetTempFileName();
            // Each line gives the user, a timestamp and the event code. Only the 08:00 and 17:30
            // codes become the entry and exit asserted below.
            File.WriteAllLines(events, new[] { "1 " + day + "T08:00:00 75", "1 " + day + "T12:00:00 1", "1 " + day + "T17:30:00 38" });
            int port = 18089;
            // The events file and port are passed on the command line, and the script is given a
            // second to listen.
            var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "HikvisionDevice", "device.py")}\" --port {port} --events \"{events}\"") { UseShellExecute = false });
            try
            {
                System.Threading.Thread.Sleep(1000);
                // The turnstile's IP field carries the address with its port, followed by two more
                // comma-separated values.
                Welroria.Services.AppServices.Workspace.Add(new Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE { Adi = "Kapı", IP = $"127.0.0.1:{port},admin,12345", Aktif = true });
                Welroria.Services.AppServices.Workspace.CommitChanges();
                using (var report = new Welroria.Modules.PDKSReportModule.PDKSReport())
                {
                    report.Show();
                    // The private menu handler that reads the devices is called directly.
                    var read = typeof(Welroria.Modules.PDKSReportModule.PDKSReport).GetMethod("dETAYLIÜRÜNFLİTRELEMEToolStripMenuItem_Click",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // The date dialog, taken with its own default (today), is the only one shown.
                    Assert.Single(Dialogs.Answer(() => read.Invoke(report, new object[] { null, EventArgs.Empty })));
                    // The report is queried afterwards for today alone. User 1's pair must hold
                    // 08:00 as entry and 17:30 as exit, with the 12:00 event left out.
                    var result = Welroria.Business.Data.Dapper.KULLANICI_PARMAKIZI.PDKSRaporGetir(
                        new Welroria.Business.Data.Dapper.Model.KULLANICI_PARMAKIZI.QPDKSRaporGetir { BaslangicTarih = DateTime.Today, BitisTarih = DateTime.Today });
                    Assert.Null(result.HataMesaj);
                    var pass = result.Rapor.Single(x => x.KullaniciId == 1);
                    Assert.Equal(DateTime.Today.AddHours(8), pass.GirisTarih);
                    Assert.Equal(DateTime.Today.AddHours(17.5), pass.CikisTarih);
                }
            }
            finally
            {
                device.Kill();
                File.Delete(events);
            }
        }

        [Fact]
        public void TheAttendanceReportListsOnlyTheUserChosenWithF7()
        {
            TestDatabase.Enable();
            Assert.True(Welroria.Business.Operation.LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            var workspace = Welroria.Services.AppServices.Workspace;
            var admin = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(x => x.Id == 1);
            // Both users share the admin's till, depot and branch, so they fall within the same
            // report.
            var users = new[] { "Veli", "Ali" }.Select(name => new Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI { Ad = name, Soyad = "Kaya", KullaniciAdi = name, Sifre = "7", Kasa_Id = admin.Kasa_Id, Depo_Id = admin.Depo_Id, Sube_Id = admin.Sube_Id, Kullanici_Guid = Guid.NewGuid() }).ToList();
            workspace.Add(users);
            Assert.True(workspace.CommitChanges());
            // A pass of each today (another test's passes are of user 1).
            foreach (var user in users)
                workspace.Add(new Welroria.Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI_PDKS_HAREKET { Guid = Guid.NewGuid(), Kullanici_Id = user.Id, Tarih = DateTime.Today.AddHours(9), Giris = true, Terminal_Id = LocalSettings.Terminal.TerminalId, Sube_Id = admin.Sube_Id });
            Assert.True(workspace.CommitChanges());
            using (var report = new Welroria.Modules.PDKSReportModule.PDKSReport())
            {
                report.Show();
                var key = typeof(Welroria.Modules.PDKSReportModule.PDKSReport).GetMethod("Form_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // F7 opens the user picker, answered with "Veli Kaya". F1 then runs the report,
                // and the form is disabled while it runs.
                QuickSaleCommandTests.Answering(() => key.Invoke(report, new object[] { report, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F7) }), QuickSaleCommandTests.Pick("Veli Kaya"));
                key.Invoke(report, new object[] { report, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.F1) });
                var until = DateTime.Now.AddSeconds(20);
                // The form is polled for up to 20 s until it is enabled again, pumping messages so
                // the report can finish.
                while (!report.Enabled && DateTime.Now < until)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                var rows = (List<Welroria.Domain.Model.Model.Fingerprint.QPDKSRaporDB>)Field(report, "Rapor");
                // Only Veli's row and the TOPLAM row remain. Ali's pass and user 1's passes are
                // filtered out.
                Assert.Equal(new[] { "Veli Kaya", "TOPLAM" }, rows.Select(x => x.AdiSoyadi));
            }
        }

        [Fact]
        public void TheTurnstileServerChargesAMembersPassOpensTheDoorAndRefusesTheOneOverTheDailyLimit()
        {
            TestDatabase.Enable();
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var workspace = Welroria.Services.AppServices.Workspace;
            // The member's card number is matched against Barkod "5001".
            workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T5001", Unvan = "Üye Ali", Barkod = "5001", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
            // Mode 2: counted against the limit, then charged with the pass product.
            workspace.Add(new Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE { Adi = "Giriş", IP = "127.0.0.1", Aktif = true, Calisma_Sekli = 2, Gecis_StokKodu = "100", Maksimum_Gecis = 1 });
            Assert.True(workspace.CommitChanges());

            string journal = Path.GetTempFileName(), folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The server runs once a machine: it counts the processes named as it is. The test
            // runner is not, so a placeholder process by that name stands for this instance.
            Directory.CreateDirectory(folder);
            File.Copy("/bin/sleep", Path.Combine(folder, "Welroria.Modules.ZKTecoServer"));
            // The placeholder sleeps for 120 s, long enough to outlast the test, and is killed in
            // finally.
            var instance = System.Diagnostics.Process.Start(Path.Combine(folder, "Welroria.Modules.ZKTecoServer"), "120");
            // The terminal stand-in reads card 5001 two seconds after the server connects.
            var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "zkemkeeper", "device.py")}\" --card 5001 --after 2 --journal \"{journal}\"") { UseShellExecute = false });
            try
            {
                System.Threading.Thread.Sleep(1000);
                var type = typeof(Welroria.Modules.ZKTecoServer.zkTekoForm);
                using (var form = new Welroria.Modules.ZKTecoServer.zkTekoForm())
                {
                    form.Show();
                    ((System.Windows.Forms.ComboBox)Field(form, "metroComboSirket")).SelectedItem = TestDatabase.CompanyName;
                    var until = DateTime.Now.AddSeconds(20);
                    // The loop waits up to 20 s for the first pass of card 5001 to be logged,
                    // pumping messages meanwhile.
                    while (Welroria.Persistance.Data.Dao.Count<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE_HAREKET>(x => x.KartNo == "5001") == 0 && DateTime.Now < until)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    var customer = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(x => x.Barkod == "5001");
                    var price = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Urun.TBL_URUN>(x => x.StokKod == "100").Satis_Fiyat;
                    // Single expects exactly one document for the member, the charge for the pass.
                    // Its total is the price of product 100 to 2 places.
                    var sale = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK>(x => x.Cari_Id == customer.Id);
                    Assert.Equal("Giriş  turnikesi ile geçiş", sale.Aciklama);
                    Assert.Equal(price, sale.Toplam_Tutar, 2);
                    Assert.Contains("UNLOCK 1", File.ReadAllLines(journal));

                    // The same card again the same day: over the limit of one, no charge, door shut.
                    type.GetMethod("axCZKEM1_OnHIDNum", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 5001 });
                    var list = (System.Windows.Forms.ListBox)Field(form, "listBox1");
                    Assert.Equal("Turnike Geçiş Sayısı Aşıldı. ", list.Items[0]);
                    Assert.Equal(1, Welroria.Persistance.Data.Dao.Count<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE_HAREKET>(x => x.KartNo == "5001"));
                    Assert.Equal(1, File.ReadAllLines(journal).Count(x => x.StartsWith("UNLOCK")));

                    // "DEMO" in the door time reads card 123 at the first turnstile (this one; another
                    // test may have added its own), with no terminal to unlock: the pass is charged
                    // and logged, and nothing throws.
                    workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T123", Unvan = "Üye Demo", Barkod = "123", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
                    Assert.True(workspace.CommitChanges());
                    ((List<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE>)Field(form, "Turnikeler")).RemoveAll(x => x.Adi != "Giriş");
                    ((System.Windows.Forms.Control)Field(form, "txtKapiSuresi")).Text = "DEMO";
                    // The assert follows the Text change directly, with no waiting, so setting
                    // "DEMO" must log card 123 before the setter returns.
                    Assert.Equal(1, Welroria.Persistance.Data.Dao.Count<Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE_HAREKET>(x => x.KartNo == "123"));

                    // A member of a group with its own pass product passes; the next card at the
                    // same turnstile is charged with the turnstile's own product.
                    var group = new Welroria.Infrastructure.Data.Model.Turnike.TBL_TURNIKE_GRUP { Adi = "Grup", Gecis_StokKodu = "150", Gecis_Miktar = 5 };
                    workspace.Add(group);
                    Assert.True(workspace.CommitChanges());
                    workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T5002", Unvan = "Üye Grup", Barkod = "5002", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true, Turnike_Grup_Id = group.Id });
                    workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T5003", Unvan = "Üye Veli", Barkod = "5003", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
                    Assert.True(workspace.CommitChanges());
                    // KapiAc is called for 5002, the group member, then 5003.
                    foreach (int card in new[] { 5002, 5003 })
                        type.GetMethod("KapiAc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, card, "127.0.0.1" });
                    var next = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(x => x.Barkod == "5003");
                    var charged = Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK>(x => x.Cari_Id == next.Id);
                    // 5003's document line has stock code 100, the turnstile's own product, not
                    // the group's 150 used for the card before it.
                    Assert.Equal("100", Welroria.Persistance.Data.Dao.Single<Welroria.Infrastructure.Data.Model.Hareket.TBL_URUN_HAREKET>(x => x.Evrak_Id == charged.Id).StokKodu);

                    // Card 987 is the member whose barcode has it behind leading zeros, not the one
                    // whose barcode only drops to it with its inner zeros removed.
                    workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T90807", Unvan = "Üye Başka", Barkod = "90807", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
                    workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = "T000987", Unvan = "Üye Sıfırlı", Barkod = "000987", Alan2 = "G", Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
                    Assert.True(workspace.CommitChanges());
                    type.GetMethod("KapiAc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, 987, "127.0.0.1" });
                    // Only T000987 has a document, matched on the whole number behind the zeros.
                    Assert.Equal(new[] { "T000987" }, new[] { "T90807", "T000987" }.Where(code => Welroria.Persistance.Data.Dao.Count<Welroria.Infrastructure.Data.Model.Hareket.TBL_EVRAK>(x => x.Cari.CariKod == code) > 0));
                }
            }
            finally
            {
                // The device script may already have exited, so it is killed only while it still
                // runs.
                if (!device.HasExited) device.Kill();
                instance.Kill();
                // The placeholder folder is deleted with its copy of sleep.
                Directory.Delete(folder, true);
                File.Delete(journal);
            }
        }

        [Fact]
        public void TheSerialKeyboardSavesItsPortAndTypesWhatArrives()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A pseudo-terminal fails Mono's serial-port open (no modem lines), so the program's
            // own "TEST" port, which reads "100" and a line break each tick, stands for the device.
            using (var keyboard = new DordaRen.COMKlavye.frmCOMKlavye())
            {
                keyboard.Show();
                ((System.Windows.Forms.Control)Field(keyboard, "metroPort")).Text = "TEST";
                ((System.Windows.Forms.Control)Field(keyboard, "metroPortHizi")).Text = "9600";
                // The private save handler writes the port and speed to the ini keys read back
                // below.
                typeof(DordaRen.COMKlavye.frmCOMKlavye).GetMethod("btnKaydet_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(keyboard, new object[] { null, EventArgs.Empty });
                Assert.Equal("TEST", Welroria.Services.IniService.Ini.Oku("COMKlavye-PORT"));
                Assert.Equal("9600", Welroria.Services.IniService.Ini.Oku("COMKlavye-PORTHizi"));

                var list = (System.Windows.Forms.ListBox)Field(keyboard, "lstBarkodDetay");
                var until = DateTime.Now.AddSeconds(10);
                // The list is polled for up to 10 s until the TEST port's first reading arrives.
                while (list.Items.Count == 0 && DateTime.Now < until)
                {
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal("100" + Environment.NewLine, list.Items[0]);
                // Minimized, so the data was typed as keys too (Xvfb has no window manager to
                // name an active window that receives them).
                Assert.Equal(System.Windows.Forms.FormWindowState.Minimized, keyboard.WindowState);
                // Saved with the speed box empty, and opened again with that setting.
                ((System.Windows.Forms.Control)Field(keyboard, "metroPortHizi")).Text = "";
                typeof(DordaRen.COMKlavye.frmCOMKlavye).GetMethod("btnKaydet_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(keyboard, new object[] { null, EventArgs.Empty });
                Assert.Equal("", Welroria.Services.IniService.Ini.Oku("COMKlavye-PORTHizi"));
                // A new form is built with the empty speed setting and disposed at once. The
                // constructor must not throw.
                new DordaRen.COMKlavye.frmCOMKlavye().Dispose();
            }
        }

        [Fact]
        public void TheScaleReadsAStableWeightFromItsTestPort()
        {
            // A pseudo-terminal fails Mono's serial-port open, so the code's own "TEST<weight>"
            // port stands for the scale: the weight in the culture's form, read as "S 1.25kg" (stable).
            var port = LocalSettings.ScalePort;
            // "TEST1,25" carries the weight 1.25 written with a comma.
            LocalSettings.ScalePort = "TEST1,25";
            try
            {
                var weight = new Welroria.Business.ScaleRead.ScaleRead().GetQuantity();
                Assert.True(weight.Sabit);
                // Gramaj must be 1.25 to 3 places, and Sabit marks the reading as stable.
                Assert.Equal(1.25, weight.Gramaj, 3);
            }
            finally
            {
                // The scale port setting is put back even when the asserts fail.
                LocalSettings.ScalePort = port;
            }
        }

        /// <summary>
        /// A customer with the number is saved; on the quick-sale screen, a call of that number
        /// (rung by ring) selects the customer in the basket. install runs once the plug-ins are loaded.
        /// </summary>
        static void CallSelectsTheCustomer(string code, string number, Action ring, Action install = null)
        {
            TestDatabase.Enable();
            Assert.True(Welroria.Business.Operation.LoginOperation.TryLogin("1", "Admin"));
            TestDatabase.LoadPlugins();
            // The customer's Telefon holds the number in the form IsPhoneNumberFormat returns, not
            // as raw digits.
            var phone = Welroria.Business.Convert.Translate.IsPhoneNumberFormat(number);
            var workspace = Welroria.Services.AppServices.Workspace;
            workspace.Add(new Welroria.Infrastructure.Data.Model.Cari.TBL_CARI { CariKod = code, Unvan = "Arayan Müşteri", Telefon = phone, Sube_Id = 1, Para_Birimi_Id = 1, Sorumlu_Id = 1, Durum = true });
            Assert.True(workspace.CommitChanges());
            // install runs before the sale form is built, so a module swapped in here is already
            // in its slot when the form starts.
            install?.Invoke();
            using (var sale = new Welroria.Modules.QuickSaleModule.SaleViewForm())
            {
                sale.Show();
                System.Windows.Forms.Application.DoEvents();
                ring();
                // SelectedBasket is private, so it is read by reflection. The basket's customer
                // code is then polled for up to 10 s while messages are pumped.
                var basket = (Welroria.Business.Basket.Basket)typeof(Welroria.Modules.QuickSaleModule.SaleViewForm)
                    .GetProperty("SelectedBasket", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(sale);
                for (var until = DateTime.Now.AddSeconds(10); basket.GetCustomerCode != code && DateTime.Now < until; )
                    System.Windows.Forms.Application.DoEvents();
                Assert.Equal(code, basket.GetCustomerCode);
                // The private Closing field is set to true before Close is called.
                typeof(Welroria.Modules.QuickSaleModule.SaleViewForm).GetField("Closing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(sale, true);
                sale.Close();
            }
        }

        [Fact]
        public void ACallOnTheCallerIdDeviceSelectsTheCallingCustomerOnTheQuickSaleScreen()
        {
            // The caller-id device stand-in rings with the number, as the device does on a call.
            CallSelectsTheCustomer("T0532", "05321234567", () => Axcidv5callerid.AxCIDv5.Ring("05321234567"));
        }

        /// <summary>
        /// 057 in the caller-id slot, its COMPort a pseudo-terminal of the device stand-in
        /// (stubs/HuginCallerId/device.py); Mono's SerialPort opens it with ptymodem.c preloaded,
        /// as .ci/run runs this class.
        /// </summary>
        [Fact]
        public void ACallOnTheHuginCallerIdSerialLineSelectsTheCallingCustomerOnTheQuickSaleScreen()
        {
            // The port path includes the process id, so concurrent runs get separate paths.
            string port = Path.Combine(Path.GetTempPath(), "hugincallerid-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "HuginCallerId", "device.py")}\" \"{port}\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // The script prints the port path on its first output line. Reading it waits until the
            // script is ready and checks that it chose the path given.
            Assert.Equal(port, device.StandardOutput.ReadLine());
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var module = new IImport("Welroria.Modules.HuginCallerIdModule.dll").CallerIdModule.Single();
            // The module's settings are reached through its own assembly by reflection, and the
            // COMPort value is kept so it can be put back.
            var settings = module.GetType().Assembly.GetType("Welroria.Modules.HuginCallerIdModule.Settings1").GetProperty("Default").GetValue(null);
            var comPort = settings.GetType().GetProperty("COMPort");
            var setPort = comPort.GetValue(settings);
            // ExtensionService's private static callerIdModule field holds the module the sale
            // screen uses.
            var slot = typeof(ExtensionService).GetField("callerIdModule", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object installed = null;
            try
            {
                comPort.SetValue(settings, port);
                // The sale screen opens 057 at its start; polls with nothing on the line leave the
                // screen free (they do not wait for a call), and a call sent later is read.
                CallSelectsTheCustomer("T0533", "05331234567", () =>
                {
                    // The call is written to the script 3 s later on another thread, after the
                    // screen has started polling an idle line.
                    System.Threading.Tasks.Task.Delay(3000).ContinueWith(t =>
                    {
                        device.StandardInput.WriteLine("05331234567");
                        device.StandardInput.Flush();
                    });
                    // Messages are pumped for 700 ms. The loop ends within 2 s only if no poll on
                    // the empty line holds the thread.
                    var free = System.Diagnostics.Stopwatch.StartNew();
                    for (var until = DateTime.Now.AddMilliseconds(700); DateTime.Now < until; )
                        System.Windows.Forms.Application.DoEvents();
                    Assert.True(free.ElapsedMilliseconds < 2000);
                }, () =>
                {
                    // The module already in the slot is kept before this one replaces it.
                    installed = slot.GetValue(null);
                    slot.SetValue(null, module);
                });
            }
            finally
            {
                // Stopping the module comes first. The slot is restored only if install saved a
                // module from it, and the COMPort is put back and saved.
                module.StopCallerId();
                if (installed != null)
                    slot.SetValue(null, installed);
                comPort.SetValue(settings, setPort);
                ((System.Configuration.ApplicationSettingsBase)settings).Save();
                // Closing standard input lets the script end. It is killed if it is still running
                // after 5 s.
                device.StandardInput.Close();
                if (!device.WaitForExit(5000)) device.Kill();
            }
        }

        [Fact]
        public void TheZKTecoModuleReadsTheTerminalsPunchesOfTheDatesAsEntriesAndExits()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string day = DateTime.Today.ToString("yyyy-MM-dd"), logs = Path.GetTempFileName(), journal = Path.GetTempFileName();
            // enrollNo, date and time, verify mode, in/out mode (0 in, 1 out); one punch of yesterday.
            File.WriteAllLines(logs, new[] { "7 " + day + " 17:30:00 1 1", "7 " + day + " 08:00:00 1 0", "7 " + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 09:00:00 1 0" });
            var device = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3",
                $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "zkemkeeper", "device.py")}\" --logs \"{logs}\" --journal \"{journal}\"") { UseShellExecute = false });
            try
            {
                System.Threading.Thread.Sleep(1000);
                var module = new IImport("Welroria.Modules.ZKTecoModule.dll").PDKSModule.Single();
                // The range runs from today to tomorrow, so only today's two punches are read.
                var report = module.RaporOlustur(new QPDKSCihazBilgi { IPNumarasi = new List<string> { "127.0.0.1" }, Baslangic_Tarih = DateTime.Today, Bitis_Tarih = DateTime.Today.AddDays(1) });
                Assert.Null(report.HataMesaj);
                // The report comes back in time order, 08:00 then 17:30, with in mode 0 as an
                // entry and 1 as an exit, and with yesterday's punch left out.
                Assert.Equal(new[] { DateTime.Today.AddHours(8), DateTime.Today.AddHours(17.5) }, report.Rapor.Select(x => x.Tarih));
                Assert.Equal(new bool?[] { true, false }, report.Rapor.Select(x => x.Giris));
                Assert.All(report.Rapor, x => Assert.Equal("7", x.Kullanici_Kodu));
            }
            finally
            {
                if (!device.HasExited) device.Kill();
                File.Delete(logs);
                File.Delete(journal);
            }
        }

        static object Field(object form, string name)
        {
            // Reads a non-public instance field by name. A wrong name makes GetField return null,
            // so the call throws.
            return form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }
    }
}
