/*
 * Packs a receipt-print request into 19 bytes: z_no, receipt_no and eku_no as 6-byte fields at
 * offsets 0, 6 and 12, then receipt_type.
 */
namespace BankComm {
    public class print_rcpt_req {
        public byte receipt_type;
        public uint z_no;
        public uint receipt_no;
        public string eku_no = string.Empty;
        public print_rcpt_req() {
        }
        /// <summary>
        /// Two decimal digits go into each byte, first digit in the high nibble, so "12" becomes
        /// 0x12 (18). Twelve padded digits fill six bytes.
        /// </summary>
        private void WriteBcd(string digits, byte[] buffer, int offset) {
            for (int i = 0; i < digits.Length; i += 2) {
                buffer[offset + i / 2] = (byte)(byte.Parse(digits.Substring(i, 1)) * 16 + byte.Parse(digits.Substring(i + 1, 1)));
            }
        }
        public byte[] ToBinary() {
            byte[] result = new byte[19];
            WriteBcd(z_no.ToString().PadLeft(12, '0'), result, 0);
            WriteBcd(receipt_no.ToString().PadLeft(12, '0'), result, 6);
            WriteBcd(eku_no.PadLeft(12, '0'), result, 12);
            result[18] = receipt_type;
            return result;
        }
    }
}
