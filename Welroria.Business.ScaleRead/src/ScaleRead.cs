/*
 * Reads weights from a scale over a serial port and turns the raw text into a TERAZI_BILGI result.
 * OpenConnection parses the ScaleReadFormat parameter into a stable-reading marker, words to strip
 * and words that make a reading be skipped. It then opens one serial port, held in a static field
 * that every instance shares. GetQuantity loops: it fetches text from the port, either by polling
 * ReadExisting or by ReadLine depending on the format, then cleans it and parses a numeric token
 * as the weight. It repeats until a number parses or a connection problem ends the call. A port
 * name starting with TEST skips the hardware and produces simulated readings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using Welroria.Infrastructure;
using Welroria.Services.ControlService;
using System.Windows.Forms;
using System.Threading;
using Welroria.Services.LoggingService;
using Welroria.Business.Types;
using System.Text.RegularExpressions;
using Welroria.Business.Convert;
using static Welroria.Services.AppServices;
using System.IO;

namespace Welroria.Business.ScaleRead
{
    public class ScaleRead
    {
        /// <summary>
        /// This is an instance property, but it reads the static port, so it reports the connection
        /// opened by whichever instance last called OpenConnection.
        /// </summary>
        public bool IsScaleConnectionOpen => port != null && port.IsOpen;
        /// <summary>
        /// All instances share this port, and OpenConnection closes and replaces it each time it
        /// runs with an active license.
        /// </summary>
        static SerialPort port = null;
        private static System.Windows.Forms.Control cl = new System.Windows.Forms.Control();
        /// <summary>
        /// Filled from the second pipe-separated field of the format. Each entry is removed from a
        /// reading in its own, lower and upper case before the number is searched for.
        /// </summary>
        static List<string> DeleteWords = new List<string>();
        /// <summary>
        /// Filled from the third field. A reading that contains any of these, ignoring case, is not
        /// parsed, and GetQuantity reads again.
        /// </summary>
        static List<string> EqualWords = new List<string>();
        /// <summary>
        /// First field of the format. A reading that contains it (case-sensitive) is reported as
        /// stable, and the marker is also stripped before the final parse.
        /// </summary>
        static string FixedValue = "S";
        /// <summary>
        /// Stays true until the first successful port open in the process, so only failures before
        /// any success mark an instance as closed.
        /// </summary>
        static bool ilkBaglanti = true;
        static string VeriGonderilecekDeger = "";
        static string space = "";
        static string quantityFormat = "[^0-9.,-]";
        /// <summary>
        /// Last reading taken into parsing. The polling mode uses it to wait for text that differs
        /// from what was already processed.
        /// </summary>
        static string sonData = "";
        static bool seriPortDataLine = false;
        /// <summary>
        /// When true, GetQuantity calls OpenConnection before each read, which closes and reopens
        /// the port.
        /// </summary>
        static bool OkurkenBaglantiAc = false;
        /// <summary>
        /// Set when test.txt exists in the current directory at OpenConnection time. It enables the
        /// staged trace written by TestDataWrite.
        /// </summary>
        static bool testDataFileWrite = false;
        /// <summary>
        /// Counts consecutive empty polls. It is static and is reset only when data arrives, so the
        /// count carries over between GetQuantity calls.
        /// </summary>
        static int bosVeriTest = 0;

        /// <summary>
        /// Set only when opening fails before any success. GetQuantity then returns null instead of
        /// a closed-connection result.
        /// </summary>
        private bool portKapali;
        private byte STX = 2;
        /// <summary>
        /// Used as a token separator when a reading is split.
        /// </summary>
        private byte EXT = 3;

        public ScaleRead()
        {
            portKapali = false;
            this.OpenConnection();
        }

        /// <summary>
        /// Does nothing in test mode or when no port name is configured.
        /// </summary>
        public void OpenConnection()
        {
            if (Welroria.Infrastructure.LocalSettings.ScalePort.Length > 0 && !TEST)
            {
                OkurkenBaglantiAc = Welroria.Services.AppServices.ParametreService.ScaleAfterDataConnectionClose;

                // Matches against the literal text of the parameter. When it is present, reads are
                // done by polling ReadExisting instead of ReadLine.
                seriPortDataLine = Welroria.Services.AppServices.ParametreService.ScaleReadFormat.Contains("u0002s");

                string FormatKarakterleri = Welroria.Services.AppServices.ParametreService.ScaleReadFormat;

                testDataFileWrite = File.Exists(Environment.CurrentDirectory + "/test.txt");

                DeleteWords = new List<string>();
                EqualWords = new List<string>();

                var ayrilds = FormatKarakterleri.Split('|');
                // A format without a non-empty second field falls back to "S|kg": stable marker S,
                // with kg deleted.
                if (ayrilds.Length <= 1 || ayrilds[1].Length <= 0)
                {
                    FormatKarakterleri = "S|kg";
                }

                var ayrild = FormatKarakterleri.Split('|');

                // Quoted tokens stand for characters that cannot be written literally, because
                // comma and pipe are the separators: 'c' means a comma and 'o' means a pipe. Any
                // other quoted token is dropped.
                var dw = ayrild[1].Split(',');
                foreach (var kl in dw)
                {
                    if (kl != null)
                    {
                        if (kl.StartsWith("'"))
                        {
                            string klk = kl.Replace("'", "");
                            if (klk == "c")
                            {
                                DeleteWords.Add(",");
                            }
                            else if (klk == "o")
                            {
                                DeleteWords.Add("|");
                            }
                        }
                        else
                        {
                            DeleteWords.Add(kl);
                        }
                    }

                }

                if (ayrild.Length > 2)
                {
                    var ew = ayrild[2].Split(',');
                    foreach (var kl in ew)
                    {
                        if (kl != null)
                        {
                            EqualWords.Add(kl);
                        }
                    }
                }

                // Example: "S|kg,g|ERR" gives FixedValue S, DeleteWords kg and g, and EqualWords
                // ERR.
                FixedValue = ayrild[0];

                if (ayrild.Length > 3 && ayrild[3].Length > 0)
                {
                    VeriGonderilecekDeger = ayrild[3];
                }

                // Without the license the format is still parsed, but no port is created, so
                // GetQuantity sees no open port.
                if (License.CheckLicense("ScaleModule").ActiveLicense)
                {
                    if (port != null && port.IsOpen)
                    {
                        port.Close();
                    }

                    // Only the port name is set, so baud rate, parity and timeouts keep the
                    // SerialPort defaults.
                    port = new SerialPort();
                    port.PortName = Welroria.Infrastructure.LocalSettings.ScalePort;

                    if (!port.IsOpen)
                    {
                        try
                        {
                            port.Open();
                            ilkBaglanti = false;
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged either way, but only a failure before any
                            // successful open sets portKapali.
                            if (ilkBaglanti)
                            {
                                portKapali = true;
                            }

                            Logger.WriteLog(ex, "ScaleRead", "Terazi ile bağlantı kurulamıyor." + "Mesaj : " + ex.Message, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes the shared port under the same port-name, test-mode and license conditions as
        /// OpenConnection. Close errors are logged, not thrown.
        /// </summary>
        public void CloseConnection()
        {
            if (Welroria.Infrastructure.LocalSettings.ScalePort.Length > 0 && !TEST && License.CheckLicense("ScaleModule").ActiveLicense)
            {
                try
                {
                    if (port != null && port.IsOpen)
                    {
                        port.Close();
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "CloseConnection", "", true);
                }
            }
        }

        /// <summary>
        /// True when the configured port name begins with TEST in any letter case, for example
        /// "test2.5".
        /// </summary>
        static bool TEST
        {
            get
            {
                return Welroria.Infrastructure.LocalSettings.ScalePort != null && Welroria.Infrastructure.LocalSettings.ScalePort.ToUpper().StartsWith("TEST");
            }
        }

        /// <summary>
        /// Appends to terazidata.txt in the working directory, so traces accumulate across runs.
        /// </summary>
        static void TestDataWrite(string data)
        {
            if (testDataFileWrite)
            {
                File.AppendAllText("terazidata.txt", data + Environment.NewLine);
            }
        }

        /// <summary>
        /// Strips the control characters U+0001 through U+0004, which include the STX and EXT
        /// bytes, from polled text.
        /// </summary>
        private static string ClearChar (string text)
        {
            return text.Replace("\u0004", "").Replace("\u0003", "").Replace("\u0002", "").Replace("\u0001", "");
        }
             
        /// <summary>
        /// Returns a filled TERAZI_BILGI when a weight parses, a result with BaglantiKapali set
        /// when the port is not open or goes silent, and a zero unstable result when reading
        /// throws. It returns null when the first open failed or an unexpected error occurs.
        /// </summary>
        public TERAZI_BILGI GetQuantity()
        {
            try
            {
                string reading = "";

                // Each pass first parses the text fetched in the previous pass, then fetches new
                // text. The first pass has nothing to parse and goes straight to reading.
                while (true)
                {
                    //Dışarda doldurulduysa
                    if (reading != null && reading != "")
                    {
                        // Stored before filtering, so the polling mode compares raw incoming text
                        // against it.
                        sonData = reading;

                        TERAZI_BILGI teraziBilgi = new TERAZI_BILGI();
                        teraziBilgi.Sabit = reading.Contains(FixedValue);

                        bool silinebilir = true;

                        // A match leaves quantityWord null, so nothing is returned and the loop
                        // fetches another reading.
                        foreach (var ew in EqualWords)
                        {
                            if (reading.ToLower().Contains(ew.ToLower()))
                            {
                                silinebilir = false;
                                break;
                            }
                        }

                        string quantityWord = null;

                        //gelen veride filtrelenecek hatalı haneleri filtreliyor ordan sonra gramaı buluyor.
                        if (silinebilir)
                        {
                            // With the default format, "S   12.345kg" becomes "S   12.345" after
                            // KG is deleted. After the split, only "12.345" is long enough to be
                            // kept, and that token is chosen.
                            reading = reading.ToUpper();
                            foreach (var stringToDelete in DeleteWords)
                            {
                                reading = reading.Replace(stringToDelete, string.Empty).Replace(stringToDelete.ToLower(), string.Empty).Replace(stringToDelete.ToUpper(), string.Empty);
                            }

                            // Splits on spaces and the EXT character, keeping only tokens of at
                            // least three characters.
                            var qmWrds = reading.Split(' ', (char)EXT)
                              .Select(a => a.Replace(" ", "")).Where(a => a.Length > 2).ToArray();

                            TestDataWrite(reading + "-1");
                            // Takes the first token that has a point or comma and whose
                            // digits-only form passes Translate.IsDouble. If no token qualifies,
                            // the whole cleaned reading is used instead.
                            quantityWord = qmWrds.Where(x => (x.Contains(".") || x.Contains(",")) && Translate.IsDouble(Regex.Replace(x, quantityFormat, "").Replace(" ", "").Replace("\0", ""))).FirstOrDefault();

                            if (quantityWord != null)
                            {
                                TestDataWrite(quantityWord + "-2");
                                quantityWord = Regex.Replace(quantityWord, quantityFormat, "").Replace(" ", "").Replace("\0", "");
                                quantityWord = quantityWord.ToLower();
                                TestDataWrite(quantityWord + "-3");
                            }
                            else
                            {
                                quantityWord = reading;
                            }
                        }

                        //Temizlenenler
                        if (quantityWord != null && silinebilir)
                        {
                            quantityWord = quantityWord.ToString().Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
                            // The point becomes a comma, so double.TryParse, which uses the
                            // current culture, reads "12,345" as 12.345 only where the comma is
                            // the decimal separator.
                            quantityWord = quantityWord.ToString().Replace('.', ',').Replace(FixedValue, "").Replace("\r\n", "").Replace("\n", "").Replace("\r", "");
                            TestDataWrite(quantityWord + "-4");
                            double weight = 0;

                            //Double ise gramajı al.
                            if (double.TryParse(quantityWord, out weight))
                            {
                                teraziBilgi.Gramaj = weight;
                                return teraziBilgi;
                            }
                            else
                            {
                                try
                                {
                                    // A value that does not parse overwrites terazi.txt, write
                                    // errors are ignored, and the loop reads again.
                                    File.WriteAllText("terazi.txt", quantityWord);
                                }
                                catch
                                {

                                }
                            }
                        }

                    }

                    if (port != null && port.IsOpen)
                    {
                        try
                        {
                            // OpenConnection replaces the static port, so the reads below use the
                            // newly opened port.
                            if (OkurkenBaglantiAc)
                            {
                                OpenConnection();
                            }
                            if (seriPortDataLine)
                            {
                                while (true)
                                {
                                    var dt = ClearChar(port.ReadExisting());
                                    // With a 100 ms pause per poll, more than 10 empty polls means
                                    // roughly 1.1 seconds without data before the closed result is
                                    // returned.
                                    Thread.Sleep(100);

                                    if (dt != null && dt.Length > 0)
                                    {
                                        bosVeriTest = 0;
                                        reading = dt;
                                        // Text equal to the last processed reading is ignored and
                                        // polling continues until different text arrives.
                                        if (sonData == "")
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            if(sonData != reading)
                                            {
                                                break;
                                            }
                                        }
                                        
                                    }
                                    else
                                    {
                                        bosVeriTest++;

                                        if (bosVeriTest > 10)
                                        {
                                            TERAZI_BILGI teraziBilgiReturn = new TERAZI_BILGI();
                                            teraziBilgiReturn.BaglantiKapali = true;
                                            teraziBilgiReturn.Sabit = false;
                                            teraziBilgiReturn.Gramaj = 0;
                                            return teraziBilgiReturn;
                                        }
                                    }
                                }

                            }
                            else
                            {
                                if (port != null && port.IsOpen)
                                {
                                    try
                                    {
                                        // Keeps only the part before the first carriage return. A
                                        // read error yields empty text, and the loop tries again.
                                        reading = Regex.Split(port.ReadLine(), "\r")[0];
                                    }
                                    catch
                                    {
                                        reading = "";
                                    }
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from reading or reopening end the call with zero weight and
                            // Sabit false. BaglantiKapali is left at its default.
                            Welroria.Services.LoggingService.Logger.WriteLog(ex, "GetQuantity", "Terazi ile bağlantı koptu.", true);

                            TERAZI_BILGI teraziBilgi = new TERAZI_BILGI();
                            teraziBilgi.Sabit = false;
                            teraziBilgi.Gramaj = 0;

                            return teraziBilgi;
                        }
                    }
                    else
                    {
                        // In test mode the port stays null, because OpenConnection skips it.
                        if (TEST)
                        {
                            Thread.Sleep(1500);
                            // Random.Next(200, 20000) / 1000 gives a weight from 0.2 up to 19.999.
                            double firstQuantity = new Random().Next(200, 20000) / 1000d;

                            // Text after TEST fixes the weight, so "TEST2.5" gives 2.5 if it
                            // parses in the current culture. Otherwise a random value is used.
                            if (Welroria.Infrastructure.LocalSettings.ScalePort.Substring(4).Length > 0)
                            {
                                if (!double.TryParse(Welroria.Infrastructure.LocalSettings.ScalePort.Substring(4), out firstQuantity))
                                {
                                    firstQuantity = new Random().Next(200, 20000) / 1000d;
                                }
                            }
                            // The simulated text carries the default S marker and kg word, so the
                            // next pass parses it as a stable reading.
                            reading = "S " + firstQuantity.ToString().Replace(",", ".") + "kg";
                        }
                        else
                        {
                            // Only an instance whose first open failed returns null here.
                            // Otherwise the caller gets a closed-connection result.
                            if (portKapali)
                            {
                                return null;
                            }

                            TERAZI_BILGI teraziBilgiReturn = new TERAZI_BILGI();
                            teraziBilgiReturn.BaglantiKapali = true;
                            teraziBilgiReturn.Sabit = false;
                            teraziBilgiReturn.Gramaj = 0;
                            return teraziBilgiReturn;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "GetQuantity Terazi", "", true);
                return null;
            }
        }


    }
}
