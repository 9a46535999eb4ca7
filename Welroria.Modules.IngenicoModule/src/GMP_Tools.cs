/*
 * Converts between .NET strings and single-byte text with Turkish letters and the euro sign. The
 * SetEncoding overloads use the platform's ISO-8859-9 decoder. GetBytesFromString and
 * GetStringFromBytes apply their own fixed character-to-byte table, in opposite directions, and
 * use a 0 byte as the end marker. A byte array from GetBytesFromString can be passed straight to
 * GetStringFromBytes, which reads only up to that terminator.
 */
using System;
using System.Text;

namespace Welroria.Modules.IngenicoModule
{
    class GMP_Tools
    {
        public static string SetEncoding(byte[] bytes)
        {
            // Decodes as ISO-8859-9. The whole array is decoded, so trailing 0 bytes become
            // '\0' characters.
            return Encoding.GetEncoding("iso-8859-9").GetString(bytes);
        }

        /// <summary>
        /// Decodes only len bytes starting at index. A range that runs past the end of the array
        /// throws instead of being clipped.
        /// </summary>
        public static string SetEncoding(byte[] bytes,int index,int len)
        {
            return Encoding.GetEncoding("iso-8859-9").GetString(bytes,index,len);
        }

        /// <summary>
        /// A null str throws on str.Length. An empty string gives the one-byte array {0}.
        /// </summary>
        public static byte[] GetBytesFromString(string str)
        {
            // One byte is reserved beyond the characters for the 0 terminator, so the result is
            // always str.Length + 1 long.
            byte[] byt = new byte[str.Length + 1];
            int j = 0;
            foreach(char ch in str)
            {
                if (ch == 'Ğ')
                {
                    byt[j] = 208;
                }
                else if(ch == 'Ü')
                {
                    byt[j] = 220;
                }
                else if(ch == 'Ş')
                {
                    byt[j] = 222;
                }
                else if(ch == 'İ')
                {
                    byt[j] = 221;
                }
                else if (ch == 'Ö')
                {
                    byt[j] = 214;
                }
                else if (ch == 'Ç')
                {
                    byt[j] = 199;
                }
                else if (ch == 'I')
                {
                    byt[j] = 73;
                }
                else if (ch == 'ğ')
                {
                    byt[j] = 240;
                }
                else if (ch == 'ü')
                {
                    byt[j] = 252;
                }
                else if (ch == 'ş')
                {
                    byt[j] = 254;
                }
                else if (ch == 'i')
                {
                    byt[j] = 105;
                }
                else if (ch == 'ö')
                {
                    byt[j] = 246;
                }
                else if (ch == 'ç')
                {
                    byt[j] = 231;
                }
                else if (ch == 'ı')
                {
                    byt[j] = 253;
                }
                else if (ch == '€')
                {
                    byt[j] = 128;
                }
                else
                {
                    // Characters not in the table keep their code as the byte, e.g. 'A' becomes
                    // 65. Any such character above 255, e.g. '₺', makes Convert.ToByte throw
                    // OverflowException.
                    byt[j] = Convert.ToByte(ch);
                }
                j++;


            }
            // Writes the terminator that GetStringFromBytes stops on.
            byt[j] = 0;
            return byt;

        }

        /// <summary>
        /// The table is the reverse of the one in GetBytesFromString, so a table letter
        /// round-trips, e.g. 'ş' to 254 and back.
        /// </summary>
        public static string GetStringFromBytes(byte[] byt)
        {
            string str = "";
            // Stops at the first 0 byte or at the end of the array, whichever comes first. Bytes
            // after an embedded 0 are ignored.
            for (int i = 0; i < byt.Length && byt[i] != 0; i++)
            {
                if (byt[i] == 208)
                {
                    str += "Ğ";
                }
                else if (byt[i] == 220)
                {
                    str += "Ü";
                }
                else if (byt[i] == 222)
                {
                    str += "Ş";
                }
                else if (byt[i] == 221)
                {
                    str += "İ";
                }
                else if (byt[i] == 214)
                {
                    str += "Ö";
                }
                else if (byt[i] == 199)
                {
                    str += "Ç";
                }
                else if (byt[i] == 73)
                {
                    str += "I";
                }
                else if (byt[i] == 240)
                {
                    str += "ğ";
                }
                else if (byt[i] == 252)
                {
                    str += "ü";
                }
                else if (byt[i] == 254)
                {
                    str += "ş";
                }
                else if (byt[i] == 105)
                {
                    str += "i";
                }
                else if (byt[i] == 246)
                {
                    str += "ö";
                }
                else if (byt[i] == 231)
                {
                    str += "ç";
                }
                else if (byt[i] == 253)
                {
                    str += "ı";
                }
                else if (byt[i] == 128)
                {
                    str += "€";
                }
                else
                {
                    // Other bytes become the char with the same code, e.g. 65 becomes 'A'. An
                    // untabled character such as 'Ð' (208) is written as byte 208 and therefore
                    // comes back as 'Ğ'.
                    str += (char)byt[i];
                }
            }
            return str;

        }
    }
}
