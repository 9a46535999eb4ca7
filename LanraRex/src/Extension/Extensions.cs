/*
 * Converts loosely typed values, such as database fields that may hold null or DBNull, into typed
 * values, parsing and formatting with the en-US culture held in Formatter. The ToNn and ToNonNull
 * methods return a type default (0, false, an empty string or array, DateTime.MinValue) when the
 * value is missing or cannot be converted. The ToNULL methods return null in those cases. Most of
 * them use IsNull as the shared check for missing values, and they swallow conversion exceptions
 * rather than passing them on. A second group joins byte and string lists into text and decodes
 * sbyte lists with the shared ISO-8859-9 encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;


namespace LanraRex.Extension
{
    public static class Extensions
    {
        /// <summary>
        /// A fixed en-US culture makes parsing independent of the machine's culture: "1.5" reads as
        /// one and a half, with "." as the decimal separator and "," as a thousands separator.
        /// </summary>
        public static CultureInfo Formatter = new CultureInfo("en-US");
        public static Encoding ISO8859 = Encoding.GetEncoding("iso-8859-9");
        /// <summary>
        /// Unlike ToNnDouble, this throws on unparsable text, while a null string gives 0.
        /// </summary>
        public static double ToDouble(this string str)
        {
            return Convert.ToDouble(str, Formatter);
        }

        public static decimal ToDecimal(this string str)
        {
            return Convert.ToDecimal(str, Formatter);
        }

        /// <summary>
        /// Null and DBNull both give an empty string, and so does any exception thrown while
        /// formatting.
        /// </summary>
        public static string ToNnString(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return string.Empty;
                }

                return Convert.ToString(value, Formatter);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Only a real null maps to nullStr, while DBNull goes through Convert.ToString. When
        /// nullStr is itself null, a null value also falls through to Convert.ToString, which gives
        /// an empty string.
        /// </summary>
        public static string ToNnString(this object value, string nullStr)
        {
            try
            {
                if (value == null && nullStr != null)
                {
                    return nullStr;
                }
                else
                {
                    return Convert.ToString(value, Formatter);
                }
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Blank or whitespace-only input is rejected before parsing. Otherwise the result is
        /// exactly as lenient as IPAddress.Parse, because any input it accepts counts as an address
        /// and any exception gives false.
        /// </summary>
        public static bool IsIpAddress(this string value)
        {
            try
            {
                if (value.ToNnString().Trim() == string.Empty)
                {
                    return false;
                }

                System.Net.IPAddress address = System.Net.IPAddress.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Numbers convert as non-zero meaning true. Text must read "True" or "False" in any case,
        /// so "1" throws inside Convert.ToBoolean and comes back as false.
        /// </summary>
        public static bool ToNnBool(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return false;
                }
                else
                {
                    return Convert.ToBoolean(value, Formatter);
                }
            }
            catch
            {
                return false;
            }
        }

        public static double ToNnDouble(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return 0;
                }

                return Convert.ToDouble(value, Formatter);
            }
            catch
            {
                return 0.0;

            }
        }

        public static decimal ToNnDecimal(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return decimal.Zero;

                }

                return Convert.ToDecimal(value, Formatter);
            }
            catch
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Null, DBNull and unconvertible input all give null, so a caller cannot tell a missing
        /// value from a bad one.
        /// </summary>
        public static decimal? ToNULLDecimal(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToDecimal(value, Formatter);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Out-of-range input overflows and is caught, so 40000 gives 0 rather than an error.
        /// </summary>
        public static Int16 ToNnInt16(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt16(value, Formatter);
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Negative input such as -1 overflows UInt16 and comes back as 0.
        /// </summary>
        public static UInt16 ToNonNullUInt16(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return 0;
                }
                else
                {
                    return Convert.ToUInt16(value, Formatter);
                }
            }
            catch
            {
                return 0;
            }
        }

        public static UInt32 ToNonNullUInt32(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return 0;
                }
                else
                {
                    return Convert.ToUInt32(value, Formatter);
                }
            }
            catch
            {
                return 0;
            }
        }

        public static byte ToNnByte(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return 0;
                }
                else
                {
                    return Convert.ToByte(value, Formatter);
                }
            }
            catch
            {
                return 0;
            }
        }

        public static byte? ToNULLByte(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToByte(value, Formatter);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// This is a cast, not a conversion: only an actual byte[] passes through, and the same
        /// instance is returned. Any other type, such as a string, throws InvalidCastException and
        /// gives a new empty array.
        /// </summary>
        public static byte[] ToNnByteArray(this object value)
        {
            try
            {
                if (value.IsNull())
                {
                    return new byte[0];
                }
                else
                {
                    return (byte[])value;
                }
            }
            catch
            {
                return new byte[0];
            }
        }


        /// <summary>
        /// No IsNull check is made here. A null value gives 0 through Convert, and DBNull throws
        /// and is caught as 0. Fractional numbers are rounded to even, so 2.5 gives 2, while text
        /// such as "2.5" fails parsing and gives 0.
        /// </summary>
        public static Int32 ToNnInt32(this object value)
        {
            try
            {
                return Convert.ToInt32(value, Formatter);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Math.Round without a mode rounds midpoints to the even neighbour rather than always away
        /// from zero.
        /// </summary>
        public static double Round2Dec(this double value)
        {
            return Math.Round(value, 2);
        }

        public static Int64 ToNnInt64(this object value)
        {
            try
            {
                return Convert.ToInt64(value, Formatter);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Text is read in en-US month-first order. Null gives DateTime.MinValue through Convert,
        /// and DBNull or unparsable text gives the same value through the catch.
        /// </summary>
        public static DateTime ToNnDate(this object value)
        {
            try
            {
                return Convert.ToDateTime(value, Formatter);
            }
            catch
            {
                return DateTime.MinValue;
            }

        }

        /// <summary>
        /// Raises dates below the SQL Server datetime lower bound up to that bound, so
        /// DateTime.MinValue from ToNnDate becomes the year-1753 floor. Later dates pass through
        /// unchanged.
        /// </summary>
        public static DateTime ToSqlNnDate(this DateTime value)
        {
            var CurMinDate = new DateTime(1753, 1, 1);
            try
            {
                return value < CurMinDate ? CurMinDate : value;
            }
            catch
            {
                return CurMinDate;
            }

        }

        public static Int32? ToNULLInt32(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToInt32(value, Formatter);
            }
            catch
            {
                return null;
            }
        }

        public static Int16? ToNULLInt16(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToInt16(value, Formatter);
            }
            catch
            {
                return null;
            }
        }


        public static Int64? ToNULLInt64(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToInt64(value, Formatter);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Turns null into DBNull.Value so it can be sent as a database parameter value. Every
        /// other value, including DBNull itself, is returned as is.
        /// </summary>
        public static object ToDBNULL(this object value)
        {
            try
            {
                if (value == null)
                {
                    return DBNull.Value;
                }

                return value;
            }
            catch
            {
                return DBNull.Value;
            }
        }

        public static DateTime? ToNULLDate(this object value)
        {
            try
            {
                if (value == null || value == DBNull.Value)
                {
                    return null;
                }

                return Convert.ToDateTime(value, Formatter);
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Besides null and DBNull, any value whose en-US text is blank or whitespace-only counts
        /// as empty, because the text is trimmed before the comparison.
        /// </summary>
        public static bool IsNullOrEmpty(this object value)
        {
            try
            {
                if (value == null)
                {
                    return true;
                }

                if (value == DBNull.Value)
                {
                    return true;
                }

                if (value.ToNnString().Trim() == string.Empty)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This is the missing-value test the ToNn methods call before converting.
        /// </summary>
        public static bool IsNull(this object value)
        {
            try
            {
                if (value == null)
                {
                    return true;
                }

                if (value == DBNull.Value)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// A null array gives null, whereas the list overload turns a null or empty list into an
        /// empty string.
        /// </summary>
        public static String ToStringContent(this byte[] value, String seperator)
        {

            if (value == null) return null;

            return value.ToList().ToStringContent(seperator);
        }

        public static String ToStringContent(this List<byte> value, String seperator)
        {

            if (value == null || value.Count == 0) return string.Empty;

            // Each byte is written as its decimal number, so {1, 2, 255} joined with "," gives
            // "1,2,255".
            return string.Join(seperator, value.ToArray());
        }



        public static String ToStringContent(this List<string> value, String seperator)
        {

            if (value == null || value.Count == 0) return string.Empty;

            return string.Join(seperator, value.ToArray());
        }

        /// <summary>
        /// This is a plain static wrapper, callable without extension syntax.
        /// </summary>
        public static string ConvertSByteTostring(List<sbyte> Dizi)
        {
            return Dizi.SByteTostring();
        }

        /// <summary>
        /// Each sbyte is reinterpreted as its unsigned bit pattern before decoding, so -1 becomes
        /// byte 255. Decoding the result with ISO-8859-9 gives one character per byte.
        /// </summary>
        public static string SByteTostring(this List<sbyte> Dizi)
        {
            if (Dizi == null) return null;

            // The buffer is sized to the list count, so each position is filled by the loop in
            // order.
            Byte[] Bytes = new Byte[Dizi.Count];
            uint Sayi = 0;

            try
            {
                foreach (sbyte sb in Dizi)
                {
                    Bytes[Sayi] = Convert.ToByte(sb & 0xFF);
                    Sayi++;
                }
            }
            catch (Exception ex)
            {
                // A conversion error is only logged. Decoding still goes ahead with whatever bytes
                // were filled, and unfilled positions stay zero.
                Console.WriteLine("SByteTostring Error : " + ex.Message);
            }

            return Extensions.ISO8859.GetString(Bytes);
        }
    }
}
