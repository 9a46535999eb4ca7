/*
 * Parses a device response into receiveResult and holds the two-byte tags that GMP3Helper also
 * uses. convert first finds the ResultRoot tag anywhere in the response and copies out the block
 * it announces. It then walks that block entry by entry, each made of a two-byte tag, one length
 * byte and the value, and decodes known tags into the result field. The result object is reused
 * across calls and never cleared, so fields whose tags are absent keep earlier values.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace MelroBex.Banka
{
    public class Receive
    {
        /// <summary>
        /// These tags must match the device protocol. GMP3Helper builds requests with the same
        /// arrays, so editing one changes both building and parsing.
        /// </summary>
        public byte[] ResultRoot = { 0xBB, 0xFF };
        public byte[] BankInfo = { 0xA1, 0xB2 };
        public byte[] PAN = { 0xA1, 0xB3 };
        public byte[] IsOnline = { 0xA1, 0xB4 };
        public byte[] SwipeMode = { 0xA1, 0xB5 };
        public byte[] BankRefNo = { 0xA1, 0xB6 };
        public byte[] Instalment = { 0xA1, 0xB7 };
        public byte[] SequenceNumber = { 0xA1, 0xB8 };
        public byte[] DiscountApplied = { 0xC1, 0xB1 };
        public byte[] ERROR = { 0xEE, 0xEE };

        public byte[] Amount = new byte[] { 0xA1, 0xB1 };
        public byte[] MerchantPass = new byte[] { 0xB1, 0xB1 };
        public receiveResult result = new receiveResult();
        private static Dictionary<char, int> hexdecval = new Dictionary<char, int>
        {
            { '0',0 },{ '1',1 },{ '2',2 },
            { '3',3 },{ '4',4 },{ '5',5 },
            { '6',6 },{ '7',7 },{ '8',8 },
            { '9',9 },{ 'a',10 },{ 'b',11 },
            { 'c',12 },{ 'd',13 },{ 'e',14 },
            { 'f',15 }
        };

        /// <summary>
        /// Reads digits from the rightmost with weight 16 to the power i, so "1A" gives 10*1 + 1*16
        /// = 26. A character outside 0-9 and a-f throws KeyNotFoundException from the dictionary
        /// lookup.
        /// </summary>
        private static decimal HexToDec(string hex)
        {
            decimal decval = new decimal(0);
            hex = hex.ToLower();
            for (int i = 0; i < hex.Length; i++)
            {
                var c = hex[hex.Length - 1 - i];
                decval += (decimal)(hexdecval[c] * (int)Math.Pow(16, i));
            }

            return decval;
        }
        /// <summary>
        /// Joins each byte's decimal text and parses the result, so {1, 12} gives "112" and then
        /// 112. An empty array makes int.Parse throw FormatException.
        /// </summary>
        private int byteToInt(byte[] byteValue)
        {
            var readableValue = "";

            for (int i = 0; i < byteValue.Length; i++)
            {
                readableValue = readableValue + Convert.ToString(byteValue[i]);
            }

            return int.Parse(readableValue);
        }
        /// <summary>
        /// Returns true whenever parsing completes; failures surface as exceptions, not as false.
        /// </summary>
        public bool convert(byte[] response)
        {
            try
            {
                byte[] buffer = new byte[2] { 0xBB, 0xFF };
                var send = (byte[])null;
                // Stops at the first ResultRoot match. The length at i + 2 is one byte, so the
                // inner block holds at most 255 bytes.
                for (int i = 0; i < response.Length - 1; i++)
                {
                    System.Buffer.BlockCopy(response, i, buffer, 0, 2);
                    var responseHex = BitConverter.ToString(response);
                    var rootHex = BitConverter.ToString(this.ResultRoot);
                    if (buffer.SequenceEqual(this.ResultRoot))
                    {
                        int len = Convert.ToInt32(response[i + 2]);
                        send = new byte[len];
                        System.Buffer.BlockCopy(response, i + 3, send, 0, len);
                        break;
                    }
                }

                var send1 = (byte[])null;
                // Each branch adds len + 2 and the loop adds 1, so i moves len + 3 bytes to the
                // next tag. For example, the SequenceNumber entry A1 B8 02 x y advances 5. Unknown
                // tags are skipped the same way.
                for (int i = 0; i < send.Length; i++)
                {
                    System.Buffer.BlockCopy(send, i, buffer, 0, 2);
                    int len = Convert.ToInt32(send[i + 2]);

                    var pp = BitConverter.ToString(buffer);
                    send1 = new byte[len];
                    System.Buffer.BlockCopy(send, i + 3, send1, 0, len);
                    if (buffer.SequenceEqual(this.BankInfo))
                    {
                        result.BankInfo = Encoding.ASCII.GetString(send1, 0, send1.Length);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.PAN))
                    {
                        result.PAN = Encoding.ASCII.GetString(send1, 0, send1.Length);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.IsOnline))
                    {
                        // ToBoolean yields true when the first value byte is non-zero.
                        result.IsOnline = BitConverter.ToBoolean(send1, 0);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.SwipeMode))
                    {
                        // Only the first value byte is kept as the swipe mode.
                        result.SwipeMode = send1[0];
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.BankRefNo))
                    {
                        result.BankRefNo = Encoding.ASCII.GetString(send1, 0, send1.Length);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.Instalment))
                    {
                        result.Instalment = byteToInt(send1);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.SequenceNumber))
                    {
                        var t = IOHelper.GetFromBCD(send1);
                        result.SequenceNumber = t;
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.DiscountApplied))
                    {
                        result.DiscountApplied = BitConverter.ToBoolean(send1, 0);
                        i = i + len + 2;
                    }
                    else if (buffer.SequenceEqual(this.ERROR))
                    {
                        result.ERROR = Encoding.ASCII.GetString(send1, 0, send1.Length);
                        i = i + len + 2;
                    }
                    else
                    {
                        i = i + len + 2;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
