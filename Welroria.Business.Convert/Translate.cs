// Written for this build from its callers (no such part was in the first commit; about 60 parts
// call it): the program's value conversions. Numbers are read and written in the Turkish form the
// screens use ("1.234,56"), money and quantities are rounded half away from zero to the digits set
// in the program's parameters, and text is moved between Turkish and plain Latin letters. Every
// method is also an extension method, as the callers use most of them both ways.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Welroria.Services;

namespace Welroria.Business.Convert
{
    public static class Translate
    {
        /// <summary>
        /// The culture of every number this class reads or writes: "," marks the decimals and "."
        /// groups the thousands, whatever culture the machine runs in.
        /// </summary>
        private static readonly CultureInfo Turkish = CultureInfo.GetCultureInfo("tr-TR");

        // The same letter pairs as ParametreService.ToEnglish/ToTurkish, in the same order.
        private static readonly string[] turk = { "ı", "İ", "Ü", "ü", "Ç", "ç", "ş", "Ş", "ğ", "Ğ", "Ö", "ö" };
        private static readonly string[] turkp = { "i", "I", "U", "u", "C", "c", "s", "S", "g", "G", "O", "o" };

        /// <summary>
        /// Dots that only group thousands, as the Turkish culture writes them: "1.234" or
        /// "12.345.678". A lone dot in any other place is a decimal point ("12.5", "0.125").
        /// </summary>
        private static readonly Regex TurkishGrouping = new Regex(@"^[+-]?[1-9]\d{0,2}(\.\d{3})+$");

        #region Text
        /// <summary>
        /// null and DBNull give "", anything else its ToString().
        /// </summary>
        public static string NullToString(this object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            return value.ToString();
        }

        /// <summary>
        /// Turkish letters to plain Latin ones: "Ödeme Şekli" gives "Odeme Sekli". null gives "".
        /// </summary>
        public static string ToEnglish(this string text)
        {
            string converted = text ?? "";
            for (int i = 0; i < turk.Length; i++)
            {
                converted = converted.Replace(turk[i], turkp[i]);
            }
            return converted;
        }

        /// <summary>
        /// The reverse of ToEnglish: every plain letter of a pair becomes its Turkish letter, so
        /// "kisi" gives "kışı". Searches try both forms of a word. null gives "".
        /// </summary>
        public static string ToTurkish(this string text)
        {
            string converted = text ?? "";
            for (int i = 0; i < turkp.Length; i++)
            {
                converted = converted.Replace(turkp[i], turk[i]);
            }
            return converted;
        }

        /// <summary>
        /// The first character of the text, or '\0' when there is none.
        /// </summary>
        public static char ToChar(this object value)
        {
            string text = NullToString(value);
            return text.Length > 0 ? text[0] : '\0';
        }

        /// <summary>
        /// Writes a card name (product, customer fields) in the casing chosen by the
        /// KartBuyukKucukTuru parameter, in the order its description lists them: 0 "Normal", each
        /// word with a capital first letter and the rest small; 1 all capitals; 2 all small. Any
        /// other value keeps the text as typed.
        /// </summary>
        public static string FormatCardName(this string text, int cardNameType)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            switch (cardNameType)
            {
                case 0:
                    char[] letters = text.ToLower(Turkish).ToCharArray();
                    for (int i = 0; i < letters.Length; i++)
                    {
                        if (i == 0 || char.IsWhiteSpace(letters[i - 1]))
                        {
                            letters[i] = char.ToUpper(letters[i], Turkish);
                        }
                    }
                    return new string(letters);
                case 1:
                    return text.ToUpper(Turkish);
                case 2:
                    return text.ToLower(Turkish);
                default:
                    return text;
            }
        }

        /// <summary>
        /// Text made fit for a file name or URL: Turkish letters become Latin ones, and every run of
        /// other characters than letters, digits, '.', '_' and '-' becomes one '-'. For example
        /// "ST01 Çay 1 kg" gives "ST01-Cay-1-kg".
        /// </summary>
        public static string TextToURLText(this string text)
        {
            string latin = ToEnglish(text);
            StringBuilder sb = new StringBuilder(latin.Length);
            foreach (char c in latin)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '.' || c == '_' || c == '-')
                {
                    sb.Append(c);
                }
                else if (sb.Length > 0 && sb[sb.Length - 1] != '-')
                {
                    sb.Append('-');
                }
            }
            return sb.ToString().Trim('-');
        }

        /// <summary>
        /// A phone number in the one form the customer cards keep: digits only, national form with
        /// the leading 0 for Turkish numbers. "(532) 123 45 67", "5321234567" and
        /// "+90 532 123 45 67" all give "05321234567". Other lengths keep their digits as they are.
        /// </summary>
        public static string IsPhoneNumberFormat(this string phone)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in NullToString(phone))
            {
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                }
            }
            string number = digits.ToString();
            if (number.Length == 12 && number.StartsWith("90"))
            {
                return "0" + number.Substring(2);
            }
            if (number.Length == 10 && number[0] != '0')
            {
                return "0" + number;
            }
            return number;
        }

        /// <summary>
        /// The sequence part of an e-invoice number filled to its 9 digits with leading zeros:
        /// prefix (3) + year (4) + sequence (9) make the 16 characters of the number.
        /// </summary>
        public static string InsertEInvoiceZero(this string sequence)
        {
            return NullToString(sequence).PadLeft(9, '0');
        }
        #endregion

        #region Numbers
        /// <summary>
        /// Reads a number. Numbers are taken as they are; text is read in the Turkish form
        /// ("1.234,56"), and also in the invariant form when its marks can only mean that
        /// ("1234.5", "1,234.56"). null, DBNull and text that is no number give 0.
        /// </summary>
        public static double ToDouble(this object value)
        {
            double result;
            return TryGetDouble(value, out result) ? result : 0D;
        }

        /// <summary>
        /// Whether ToDouble can read the value as a number.
        /// </summary>
        public static bool IsDouble(this object value)
        {
            double result;
            return TryGetDouble(value, out result);
        }

        /// <summary>
        /// Whether the text reads as a number in the machine's own culture, the way
        /// System.Convert.ToDouble(string) reads it.
        /// </summary>
        public static bool TryDouble(this string text)
        {
            double result;
            return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out result);
        }

        /// <summary>
        /// A whole number: integer text as it is, other numbers cut to their whole part ("18,5"
        /// gives 18). Values that are no number or do not fit an int give 0.
        /// </summary>
        public static int ToInt(this object value)
        {
            if (value is int)
            {
                return (int)value;
            }
            int result;
            string text = value as string;
            if (text != null && int.TryParse(text.Trim(), NumberStyles.Integer, Turkish, out result))
            {
                return result;
            }
            double number;
            if (!TryGetDouble(value, out number) || double.IsNaN(number) || number >= 2147483648D || number <= -2147483649D)
            {
                return 0;
            }
            return (int)number;
        }

        /// <summary>
        /// true for a true bool, for "true" in any case and for a number other than 0; false for
        /// everything else.
        /// </summary>
        public static bool ToBoolean(this object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            string text = NullToString(value).Trim();
            bool result;
            if (bool.TryParse(text, out result))
            {
                return result;
            }
            double number;
            return TryGetDouble(value, out number) && number != 0;
        }

        /// <summary>
        /// Applies a bulk-update value to a current one. A leading operator works on the current
        /// value ("+5", "-5", "*1,1", "/1,1", as the bulk update screen writes them); a plain number
        /// replaces it. Dividing by 0 keeps the current value.
        /// </summary>
        public static double ToDoubleMath(this string value, double current)
        {
            string text = NullToString(value).Trim();
            if (text.Length > 1 && "+-*/".IndexOf(text[0]) >= 0)
            {
                double operand = ToDouble(text.Substring(1));
                switch (text[0])
                {
                    case '+':
                        return current + operand;
                    case '-':
                        return current - operand;
                    case '*':
                        return current * operand;
                    default:
                        return operand == 0 ? current : current / operand;
                }
            }
            return ToDouble(text);
        }

        private static bool TryGetDouble(object value, out double result)
        {
            result = 0D;
            if (value == null || value is DBNull)
            {
                return false;
            }
            if (value is double)
            {
                result = (double)value;
                return true;
            }
            string text = value as string;
            if (text != null)
            {
                return TryParseNumber(text, out result);
            }
            if (value is IConvertible && !(value is char) && !(value is DateTime))
            {
                try
                {
                    result = System.Convert.ToDouble(value, Turkish);
                    return true;
                }
                catch (FormatException)
                {
                    return false;
                }
                catch (InvalidCastException)
                {
                    return false;
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            return TryParseNumber(value.ToString(), out result);
        }

        private static bool TryParseNumber(string text, out double result)
        {
            string s = text.Trim().Replace(" ", "").Replace("\u00A0", "");
            int comma = s.LastIndexOf(',');
            int dot = s.LastIndexOf('.');
            IFormatProvider format = Turkish;
            // With both marks, the later one holds the decimals. A dot alone is a decimal point
            // unless it groups thousands the Turkish way.
            if ((comma >= 0 && dot > comma) || (comma < 0 && dot >= 0 && !TurkishGrouping.IsMatch(s)))
            {
                format = CultureInfo.InvariantCulture;
            }
            return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, format, out result);
        }
        #endregion

        #region Rounding
        // The digits come from the program's parameters. A negative value marks a parameter that
        // is not set: the main ones (total, price, quantity, grid) then leave the value as it is,
        // the others fall back to the total digits.
        private static int TotalDigits { get { return AppServices.ParametreService.CurrentTotalDigits; } }
        private static int PriceDigits { get { return AppServices.ParametreService.CurrentPriceDigits; } }
        private static int QuantityDigits { get { return AppServices.ParametreService.CurrentQuantityDigits; } }

        private static int OrTotalDigits(int digits)
        {
            return digits < 0 ? TotalDigits : digits;
        }

        /// <summary>
        /// Rounds half away from zero, as money is rounded at the till: 2.675 gives 2.68. The value
        /// goes through decimal so that binary fractions just under the half do not round down.
        /// </summary>
        private static double Round(double value, int digits)
        {
            if (digits < 0 || double.IsNaN(value) || double.IsInfinity(value))
            {
                return value;
            }
            if (digits > 15)
            {
                digits = 15;
            }
            if (Math.Abs(value) < 7.9E27)
            {
                return (double)Math.Round((decimal)value, digits, MidpointRounding.AwayFromZero);
            }
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A money total, rounded to CurrentTotalDigits.
        /// </summary>
        public static double ToTotal(this object value)
        {
            return Round(ToDouble(value), TotalDigits);
        }

        /// <summary>
        /// A price, rounded to CurrentPriceDigits.
        /// </summary>
        public static double ToPrice(this object value)
        {
            return Round(ToDouble(value), PriceDigits);
        }

        /// <summary>
        /// A quantity, rounded to CurrentQuantityDigits.
        /// </summary>
        public static double ToQuantity(this object value)
        {
            return Round(ToDouble(value), QuantityDigits);
        }

        /// <summary>
        /// A line amount of a sale, rounded to CurrentLineTotalDigits.
        /// </summary>
        public static double ToLineTotal(this object value)
        {
            return Round(ToDouble(value), OrTotalDigits(AppServices.ParametreService.CurrentLineTotalDigits));
        }

        /// <summary>
        /// The line total of a sale, rounded to SatirToplamTutarDigits.
        /// </summary>
        public static double ToLineTotal2(this object value)
        {
            return Round(ToDouble(value), OrTotalDigits(AppServices.ParametreService.SatirToplamTutarDigits));
        }

        /// <summary>
        /// A tax amount, rounded to KDVHaneSayisi.
        /// </summary>
        public static double ToTax(this object value)
        {
            return Round(ToDouble(value), OrTotalDigits(AppServices.ParametreService.KDVHaneSayisi));
        }

        /// <summary>
        /// A customer balance, rounded to CustomerBalanceRound.
        /// </summary>
        public static double ToCustomerBalance(this object value)
        {
            return Round(ToDouble(value), OrTotalDigits(AppServices.ParametreService.CustomerBalanceRound));
        }

        /// <summary>
        /// A figure of a report table, rounded to CurrentGridTotalDigits.
        /// </summary>
        public static double ToReportPrice(this object value)
        {
            return Round(ToDouble(value), AppServices.ParametreService.CurrentGridTotalDigits);
        }

        /// <summary>
        /// A price sent to the fiscal register, rounded to CurrentPriceDigits.
        /// </summary>
        public static double ToTaxPriceFormat(this object value)
        {
            return Round(ToDouble(value), PriceDigits);
        }

        /// <summary>
        /// A figure of a purchase document (quantity, price, amount or rate). Purchases keep the
        /// finest of the price, quantity and total precisions, so no purchase figure loses digits
        /// that the same figure keeps in a sale.
        /// </summary>
        public static double ToPriceBuying(this object value)
        {
            return Round(ToDouble(value), Math.Max(PriceDigits, Math.Max(QuantityDigits, TotalDigits)));
        }
        #endregion

        #region Formatting
        private static string Format(double value, int digits, bool fixedDigits)
        {
            if (digits < 0)
            {
                return value.ToString("#,##0.##########", Turkish);
            }
            if (fixedDigits)
            {
                return value.ToString("N" + digits, Turkish);
            }
            return value.ToString(digits == 0 ? "#,##0" : "#,##0." + new string('#', digits), Turkish);
        }

        /// <summary>
        /// A money total as the screens show it: rounded like ToTotal and written with the total
        /// digits and thousands groups, "1.234,50". ToDouble reads it back.
        /// </summary>
        public static string ToTotalToString(this object value)
        {
            return Format(ToTotal(value), TotalDigits, true);
        }

        /// <summary>
        /// A quantity rounded like ToQuantity and written with all quantity digits: "1,500".
        /// </summary>
        public static string ToQuantityFormat(this object value)
        {
            return Format(ToQuantity(value), QuantityDigits, true);
        }

        /// <summary>
        /// A quantity rounded like ToQuantity, written without trailing zeros: "1,5" and "2".
        /// </summary>
        public static string ToQuantityFormat2(this object value)
        {
            return Format(ToQuantity(value), QuantityDigits, false);
        }

        private static readonly string[] Birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
        private static readonly string[] Onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
        private static readonly string[] Binler = { "", "Bin", "Milyon", "Milyar", "Trilyon", "Katrilyon", "Kentilyon" };

        private static string Words(decimal number)
        {
            string words = "";
            for (int group = 0; number > 0; group++)
            {
                int part = (int)(number % 1000);
                number = decimal.Truncate(number / 1000);
                if (part == 0)
                {
                    continue;
                }
                string partWords = (part / 100 == 0 ? "" : (part / 100 == 1 ? "" : Birler[part / 100]) + "Yüz") + Onlar[part / 10 % 10] + Birler[part % 10];
                // One thousand is "Bin", not "BirBin".
                if (group == 1 && part == 1)
                {
                    partWords = "";
                }
                words = partWords + Binler[group] + words;
            }
            return words;
        }

        /// <summary>
        /// An amount in Turkish words, as invoices print it: 1234.56 gives
        /// "BinİkiYüzOtuzDört TL ElliAltı Kr"; an amount with no kuruş has no "Kr" part.
        /// </summary>
        public static string YaziIleTutar(this object total)
        {
            double amount = ToDouble(total);
            if (double.IsNaN(amount) || double.IsInfinity(amount) || Math.Abs(amount) >= 1E21)
            {
                return "";
            }
            decimal value = Math.Round((decimal)Math.Abs(amount), 2, MidpointRounding.AwayFromZero);
            decimal lira = decimal.Truncate(value);
            decimal kurus = (value - lira) * 100;
            string text = (amount < 0 && value > 0 ? "Eksi" : "") + (lira == 0 ? "Sıfır" : Words(lira)) + " TL";
            if (kurus > 0)
            {
                text += " " + Words(kurus) + " Kr";
            }
            return text;
        }

        /// <summary>
        /// Tick counts of a time of day as "HH:mm".
        /// </summary>
        public static string TicksToString(this long ticks)
        {
            return new TimeSpan(ticks).ToString(@"hh\:mm");
        }

        /// <summary>
        /// The reverse of TicksToString: "14:30" (or "14:30:00") gives the ticks of that time of
        /// day. Empty or other text gives null.
        /// </summary>
        public static long? ToTicks(this string text)
        {
            TimeSpan time;
            if (TimeSpan.TryParseExact(NullToString(text).Trim(), new[] { @"h\:mm", @"hh\:mm", @"h\:mm\:ss", @"hh\:mm\:ss" }, CultureInfo.InvariantCulture, out time))
            {
                return time.Ticks;
            }
            return null;
        }

        /// <summary>
        /// The VAT rates of the six tax slots that documents and reports total separately, in slot
        /// order: 0, 1, 8, 18, 10 and 20 percent.
        /// </summary>
        public static List<int> VergiDegerleri()
        {
            return new List<int> { 0, 1, 8, 18, 10, 20 };
        }
        #endregion

        #region Dates
        /// <summary>
        /// A whole day for a date filter: the start of the day (00:00:00) for the start of a range,
        /// its last second (23:59:59) for the end.
        /// </summary>
        public static DateTime ToSQLDate(this DateTime date, bool start = true)
        {
            return start ? date.Date : date.Date.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// The day of the date at the given time of day. An end time of 00:00 stands for the end
        /// of that day.
        /// </summary>
        public static DateTime ToReportDate(this DateTime date, TimeSpan time, bool start)
        {
            if (!start && time == TimeSpan.Zero)
            {
                return date.Date.AddDays(1).AddSeconds(-1);
            }
            return date.Date.Add(time);
        }
        #endregion

        #region Keys and barcodes
        /// <summary>
        /// The character a key press types into a code or amount: digits, letters (capital with
        /// Shift), "\r" for Enter, "+", "-", "*", "/", the numpad decimal key as ",", "," and ".".
        /// Other keys give "". The key is taken from e when it is given.
        /// </summary>
        public static string KeysToString(KeyEventArgs e = null, Keys key = Keys.None)
        {
            Keys keyData = e != null ? e.KeyData : key;
            Keys code = keyData & Keys.KeyCode;
            bool shift = (keyData & Keys.Shift) == Keys.Shift;
            if (code >= Keys.D0 && code <= Keys.D9)
            {
                return shift ? "" : ((char)('0' + (code - Keys.D0))).ToString();
            }
            if (code >= Keys.NumPad0 && code <= Keys.NumPad9)
            {
                return ((char)('0' + (code - Keys.NumPad0))).ToString();
            }
            if (code >= Keys.A && code <= Keys.Z)
            {
                char letter = (char)('A' + (code - Keys.A));
                return (shift ? letter : char.ToLowerInvariant(letter)).ToString();
            }
            switch (code)
            {
                case Keys.Return:
                    return "\r";
                case Keys.Add:
                    return "+";
                case Keys.Subtract:
                case Keys.OemMinus:
                    return "-";
                case Keys.Multiply:
                    return "*";
                case Keys.Divide:
                    return "/";
                case Keys.Decimal:
                case Keys.Oemcomma:
                    return ",";
                case Keys.OemPeriod:
                    return ".";
                case Keys.Space:
                    return " ";
                default:
                    return "";
            }
        }

        /// <summary>
        /// A scanned code without the line ends the scanner sends after it.
        /// </summary>
        public static string TextToBarcodeFormat(this string text)
        {
            return NullToString(text).Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// The length of a scanned code without its line ends.
        /// </summary>
        public static int GetBarcodeLength(this string text)
        {
            return TextToBarcodeFormat(text).Length;
        }

        /// <summary>
        /// Whether the text is made of digits only, as a barcode is (a quantity may have a decimal
        /// mark).
        /// </summary>
        public static bool CheckTextToBarcode(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whether the text is a GTIN (EAN-8, UPC-A, EAN-13 or GTIN-14) with a right check digit.
        /// </summary>
        public static bool IsValidGtin(this string code)
        {
            if (!CheckTextToBarcode(code) || (code.Length != 8 && code.Length != 12 && code.Length != 13 && code.Length != 14))
            {
                return false;
            }
            int sum = 0;
            // From the right, leaving out the check digit, the weights are 3, 1, 3, 1, ...
            for (int i = code.Length - 2, weight = 3; i >= 0; i--, weight = 4 - weight)
            {
                sum += (code[i] - '0') * weight;
            }
            return (10 - sum % 10) % 10 == code[code.Length - 1] - '0';
        }
        #endregion
    }
}
